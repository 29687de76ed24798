using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public partial class CPageStyleTextElement : IDisposable
	{
		internal unsafe IDRS.CPageStyleTextElement* m_pPageStyleTextElement;
		private void DisposeManaged()
		{
			this.DisposeNative();
		}
		public unsafe bool IsUnderlined
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.flo(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fmb(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsBold
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.flp(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fmc(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsItalic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.flq(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fmd(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsDropCapital
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.flr(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fme(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsSuperscript
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.fls(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fmf(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsSubscript
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.flt(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fmg(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsUnderlineStart
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.flu(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fmh(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool IsUnderlineEnd
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.flv(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				int nativeValue;
				if (!value)
				{
					nativeValue = 0;
				}
				else
				{
					nativeValue = 1;
				}
				Module1.fmi(this.m_pPageStyleTextElement, nativeValue);
				GC.KeepAlive(this);
			}
		}
		public unsafe eTextDirection TextDirection
		{
			get
			{
				eTextDirection result;
				try
				{
					result = (eTextDirection)Module1.flw(this.m_pPageStyleTextElement);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.fmj(this.m_pPageStyleTextElement, (IDRS.CTextProperties.TEXT_DIRECTION)value);
				GC.KeepAlive(this);
			}
		}
		public unsafe int Baseline
		{
			get
			{
				int result;
				try
				{
					result = Module1.fma(this.m_pPageStyleTextElement);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.fmn(this.m_pPageStyleTextElement, value);
				GC.KeepAlive(this);
			}
		}
		public unsafe CPageStyleFont PageStyleFont
		{
			set
			{
				Module1.fmk(this.m_pPageStyleTextElement, value.m_pUnmanagedObject);
				GC.KeepAlive(this);
			}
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
