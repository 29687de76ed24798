/*
 * Holds the native text-element pointer that CPageTextElement's properties pass to Module1.
 * Dispose() calls Dispose(true) and then suppresses finalization. Both branches of Dispose(bool)
 * end in DisposeNative.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public partial class PageTextElementBase : IDisposable
	{
		internal unsafe IDRS.CPageTextElement* m_pUnmanagedObject;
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
		internal unsafe IDRS.CPageTextElement* GetUnmanagedObject()
		{
			return this.m_pUnmanagedObject;
		}
	}
}
