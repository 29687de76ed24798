using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    /// <summary>
    /// An image handled by the engine (the source and target of the image processing classes).
    /// </summary>
    public class CImage : IDisposable
    {
        internal unsafe IDRS.CImage* m_pUnmanagedObject;

        public unsafe CImage()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CImage>();
        }

        private unsafe void CloseAndReleaseMemory()
        {
            Module1.Release(ref m_pUnmanagedObject);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            CloseAndReleaseMemory();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
