/*
 * Holds the native style-font pointer shared with CPageStyleFont. Dispose() calls Dispose(true)
 * and then GC.SuppressFinalize, so no finalizer runs afterwards. Both dispose paths end in
 * DisposeNative; the true one gets there through DisposeManaged.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public partial class PageStyleFontBase : IDisposable
	{
		internal unsafe IDRS.CPageStyleFont* m_pUnmanagedObject;
		private void DisposeManaged()
		{
			this.DisposeNative();
		}
		internal unsafe IDRS.CPageStyleFont* GetUnmanagedObject()
		{
			return this.m_pUnmanagedObject;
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
	}
}
