/*
 * Presents a native IDRS stream pointer as a .NET Stream. Position is read and set through Seek,
 * and Flush does nothing. Disposal on either path only clears the stored pointer and does not
 * release the native stream.
 */
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	internal partial class CSystemStreamHelper : Stream
	{
		internal unsafe IDRS.CStream* m_pobjUnmanagedObject;
		public unsafe CSystemStreamHelper(IDRS.CStream* pargUnmanagedObject)
		{
			this.m_pobjUnmanagedObject = pargUnmanagedObject;
		}
		private void DisposeManaged()
		{
			this.DisposeNative();
		}
		private unsafe void DisposeNative()
		{
			this.m_pobjUnmanagedObject = null;
		}
		public override long Position
		{
			get
			{
				// A zero offset from the current position moves nothing, so Seek simply returns
				// the current offset.
				return this.Seek(0L, SeekOrigin.Current);
			}
			set
			{
				this.Seek(value, SeekOrigin.Begin);
			}
		}
		public override void Flush()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeManaged();
				}
				finally
				{
					// This runs in finally, so the base Stream is still disposed if clearing the
					// pointer throws.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					this.DisposeNative();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
