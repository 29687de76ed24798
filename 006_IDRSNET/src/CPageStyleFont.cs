/*
 * Wraps a native style-font object. Each property passes the pointer held by PageStyleFontBase to
 * a matching Module1 getter or setter. Each then calls GC.KeepAlive, so the wrapper cannot be
 * finalized while native code is still using that pointer. Disposal runs an empty local step, then
 * the base Dispose in finally.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public class CPageStyleFont : PageStyleFontBase
	{
		internal unsafe CPageStyleFont(IDRS.CPageStyleFont* objUnmanaged) : base(objUnmanaged)
		{
		}
		public CPageStyleFont()
		{
		}
		private void DisposeManaged()
		{
		}
		private void DisposeNative()
		{
		}
		public unsafe int FontSize
		{
			get
			{
				int result;
				try
				{
					result = Module1.GetStyleFontSize(this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetStyleFontSize(this.m_pUnmanagedObject, value);
				GC.KeepAlive(this);
			}
		}
		public unsafe int FontStretch
		{
			get
			{
				int result;
				try
				{
					result = Module1.GetStyleFontStretch(this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetStyleFontStretch(this.m_pUnmanagedObject, value);
				GC.KeepAlive(this);
			}
		}
		public unsafe CPageFont PageFont
		{
			set
			{
				// PageFont is write-only. Only the value's m_pPageFont pointer is passed on, so a
				// null value throws NullReferenceException before the native call is made.
				Module1.SetStyleFontPageFont(this.m_pUnmanagedObject, value.m_pPageFont);
				GC.KeepAlive(this);
			}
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
