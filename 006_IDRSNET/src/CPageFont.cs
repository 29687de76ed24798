/*
 * Wraps a native page font and exposes its names, style flags and family type through Module1
 * calls. Names are converted from native strings by ConversionUtils, and booleans cross as 1 for
 * true and 0 for false. Getters keep the wrapper reachable with GC.KeepAlive until the native call
 * returns. Both dispose paths end in DisposeNative: directly when disposing is false, and through
 * DisposeManaged when it is true.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public partial class CPageFont : IDisposable
	{
		internal unsafe IDRS.CPageFont* m_pPageFont;
		private void DisposeManaged()
		{
			this.DisposeNative();
		}
		public unsafe string FontFamilyName
		{
			get
			{
				string name;
				try
				{
					name = ConversionUtils.ConvertIdrsCstrToString(Module1.GetPageFontFamilyName(this.m_pPageFont));
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return name;
			}
		}
		public unsafe string FontPostcriptName
		{
			get
			{
				string name;
				try
				{
					name = ConversionUtils.ConvertIdrsCstrToString(Module1.GetPageFontPostcriptName(this.m_pPageFont));
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return name;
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
					result = (Module1.GetPageFontIsBold(this.m_pPageFont) == 1);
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
				// Sets the native flag to 1 or 0. The setters of IsBold, IsItalic and IsAsian
				// write straight to the native font.
				Module1.SetPageFontIsBold(this.m_pPageFont, value ? 1 : 0);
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
					result = (Module1.GetPageFontIsItalic(this.m_pPageFont) == 1);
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
				Module1.SetPageFontIsItalic(this.m_pPageFont, value ? 1 : 0);
			}
		}
		public unsafe bool IsAsian
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.GetPageFontIsAsian(this.m_pPageFont) == 1);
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
				Module1.SetPageFontIsAsian(this.m_pPageFont, value ? 1 : 0);
			}
		}
		public unsafe eFontFamilyType FamilyType
		{
			get
			{
				eFontFamilyType result;
				try
				{
					// Read-only; the native family type is cast by number to eFontFamilyType.
					result = (eFontFamilyType)Module1.GetPageFontFamilyType(this.m_pPageFont);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing true, the call goes through DisposeManaged, which itself only calls
			// DisposeNative.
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
