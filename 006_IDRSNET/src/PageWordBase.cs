/*
 * Holds the native word pointer behind CPageWord. The public Dispose() calls the virtual
 * Dispose(true) and then GC.SuppressFinalize. The true path goes through DisposeManaged to
 * DisposeNative; the false path calls DisposeNative directly.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public partial class PageWordBase : IDisposable
	{
		internal unsafe IDRS.CPageWord* m_pUnmanagedObject;
		private void DisposeManaged()
		{
			this.DisposeNative();
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
			}
			else
			{
				this.DisposeNative();
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		internal unsafe IDRS.CPageWord* GetUnmanagedObject()
		{
			return this.m_pUnmanagedObject;
		}
	}
}
