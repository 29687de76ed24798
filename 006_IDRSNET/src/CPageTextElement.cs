/*
 * Wraps a native text element, exposing its text, language and confidence, plus setters for
 * bounding polygon and style. Every accessor passes the base's native pointer to a Module1
 * function. It then calls GC.KeepAlive, keeping the wrapper alive until the call has returned.
 * Disposal chains an empty local step into the base Dispose.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public class CPageTextElement : PageTextElementBase
	{
		internal unsafe CPageTextElement(IDRS.CPageTextElement* objUnmanaged) : base(objUnmanaged)
		{
		}
		private void DisposeManaged()
		{
		}
		private void DisposeNative()
		{
		}
		public unsafe CPolygon BoundingPolygon
		{
			set
			{
				// Write-only. The value's m_pPolygon field is read, so passing null throws before
				// anything reaches native code.
				Module1.SetTextElementBoundingPolygon(this.m_pUnmanagedObject, value.m_pPolygon);
				GC.KeepAlive(this);
			}
		}
		public unsafe string TextValue
		{
			get
			{
				string result;
				try
				{
					// Getter only: the text cannot be changed through this wrapper.
					result = ConversionUtils.ConvertIdrsCWstrToString(Module1.GetTextElementTextValue(this.m_pUnmanagedObject));
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
		}
		public unsafe Language TextLanguage
		{
			get
			{
				Language result;
				try
				{
					// Language and IDRS_LANGUAGE are cast to each other directly, so their numeric
					// values must match. A native value with no named Language member still
					// converts, as an unnamed enum value.
					result = (Language)Module1.GetTextElementLanguage(this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetTextElementLanguage(this.m_pUnmanagedObject, (IDRS.IDRS_LANGUAGE)value);
				GC.KeepAlive(this);
			}
		}
		public unsafe CPageStyleTextElement Style
		{
			set
			{
				Module1.SetTextElementStyle(this.m_pUnmanagedObject, value.m_pPageStyleTextElement);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Held as a byte, so the range is 0 to 255. The setter forwards the value without any
		/// check of its own.
		/// </summary>
		public unsafe byte ConfidenceLevel
		{
			get
			{
				byte result;
				try
				{
					result = Module1.GetTextElementConfidenceLevel(this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetTextElementConfidenceLevel(this.m_pUnmanagedObject, value);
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
