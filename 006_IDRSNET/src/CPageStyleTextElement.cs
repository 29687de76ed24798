/*
 * Exposes the style flags, text direction, baseline and font of a native text element as .NET
 * properties. Every accessor passes m_pPageStyleTextElement to a matching Module1 getter or
 * setter, so this class reads and writes native state directly and caches none of it. Booleans
 * cross as integers: setters send 1 or 0, and getters treat only 1 as true. Disposal goes through
 * Dispose(bool) and ends in DisposeNative on either path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public partial class CPageStyleTextElement : IDisposable
	{
		/// <summary>
		/// Pointer to the native element that every property reads and writes.
		/// </summary>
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
					// Only an exact 1 counts as true, so a native value of 2 reads as false here.
					result = (Module1.GetTextStyleIsUnderlined(this.m_pPageStyleTextElement) == 1);
				}
				finally
				{
					// This runs in finally so the wrapper stays reachable until the native call
					// returns, even if the call throws; otherwise the object could be collected
					// while its pointer is still in use.
					GC.KeepAlive(this);
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Sends true as 1 and false as 0, matching the getter's == 1 test, so a value that
				// is written reads back the same.
				Module1.SetTextStyleIsUnderlined(this.m_pPageStyleTextElement, value ? 1 : 0);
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
					result = (Module1.GetTextStyleIsBold(this.m_pPageStyleTextElement) == 1);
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
				Module1.SetTextStyleIsBold(this.m_pPageStyleTextElement, value ? 1 : 0);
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
					result = (Module1.GetTextStyleIsItalic(this.m_pPageStyleTextElement) == 1);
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
				Module1.SetTextStyleIsItalic(this.m_pPageStyleTextElement, value ? 1 : 0);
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
					result = (Module1.GetTextStyleIsDropCapital(this.m_pPageStyleTextElement) == 1);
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
				Module1.SetTextStyleIsDropCapital(this.m_pPageStyleTextElement, value ? 1 : 0);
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
					result = (Module1.GetTextStyleIsSuperscript(this.m_pPageStyleTextElement) == 1);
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
				Module1.SetTextStyleIsSuperscript(this.m_pPageStyleTextElement, value ? 1 : 0);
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
					result = (Module1.GetTextStyleIsSubscript(this.m_pPageStyleTextElement) == 1);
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
				Module1.SetTextStyleIsSubscript(this.m_pPageStyleTextElement, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// This flag is read and written independently of IsUnderlineEnd and IsUnderlined; no
		/// accessor here changes one flag when another is set.
		/// </summary>
		public unsafe bool IsUnderlineStart
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = (Module1.GetTextStyleIsUnderlineStart(this.m_pPageStyleTextElement) == 1);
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
				Module1.SetTextStyleIsUnderlineStart(this.m_pPageStyleTextElement, value ? 1 : 0);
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
					result = (Module1.GetTextStyleIsUnderlineEnd(this.m_pPageStyleTextElement) == 1);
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
				Module1.SetTextStyleIsUnderlineEnd(this.m_pPageStyleTextElement, value ? 1 : 0);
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
					// Casts the native integer straight to eTextDirection, so the two enums must
					// share numeric values. An unknown native value gives an unnamed enum value
					// rather than an error.
					result = (eTextDirection)Module1.GetTextStyleTextDirection(this.m_pPageStyleTextElement);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				// Casts back to the native TEXT_DIRECTION enum by numeric value, with no range
				// check.
				Module1.SetTextStyleTextDirection(this.m_pPageStyleTextElement, (IDRS.CTextProperties.TEXT_DIRECTION)value);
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
					result = Module1.GetTextStyleBaseline(this.m_pPageStyleTextElement);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetTextStyleBaseline(this.m_pPageStyleTextElement, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Write-only. The native element receives the font's own pointer, so a null value throws
		/// NullReferenceException before the native call is made.
		/// </summary>
		public unsafe CPageStyleFont PageStyleFont
		{
			set
			{
				Module1.SetTextStylePageStyleFont(this.m_pPageStyleTextElement, value.m_pUnmanagedObject);
				GC.KeepAlive(this);
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches end in DisposeNative: true goes through DisposeManaged, which calls
			// it, while false calls it directly.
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
