/*
 * Adapts a native stream to System.IO.Stream by forwarding length, seek, read and write to Module1
 * calls. It reports itself as readable, seekable and writable whatever the native stream supports.
 */
using System.IO;

namespace IDRSNET
{
    internal partial class CSystemStreamHelper
    {
        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override unsafe long Length
        {
            get { return Module1.StreamLength(m_pobjUnmanagedObject); }
        }

        public override unsafe long Seek(long offset, SeekOrigin origin)
        {
            // SeekOrigin is passed as its integer value: Begin 0, Current 1, End 2.
            return Module1.StreamSeek(m_pobjUnmanagedObject, offset, (int)origin);
        }

        public override unsafe void SetLength(long value)
        {
            Module1.StreamSetLength(m_pobjUnmanagedObject, value);
        }

        public override unsafe int Read(byte[] buffer, int offset, int count)
        {
            // Pins the buffer so the native code can work at p + offset without the array moving
            // during the call.
            fixed (byte* p = buffer)
            {
                return (int)Module1.StreamRead(m_pobjUnmanagedObject, p + offset, (uint)count);
            }
        }

        public override unsafe void Write(byte[] buffer, int offset, int count)
        {
            fixed (byte* p = buffer)
            {
                Module1.StreamWrite(m_pobjUnmanagedObject, p + offset, (uint)count);
            }
        }
    }
}
