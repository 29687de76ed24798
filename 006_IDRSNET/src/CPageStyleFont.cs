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
					result = Module1.fnl(this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.fnn(this.m_pUnmanagedObject, value);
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
					result = Module1.fnm(this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.fno(this.m_pUnmanagedObject, value);
				GC.KeepAlive(this);
			}
		}
		public unsafe CPageFont PageFont
		{
			set
			{
				Module1.frb(this.m_pUnmanagedObject, value.m_pPageFont);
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
