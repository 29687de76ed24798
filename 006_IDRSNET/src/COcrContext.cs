/*
 * Wraps two native OCR settings objects. COcrContextAdvancedParameters holds a pointer to native
 * advanced parameters and turns each property into a Module1 getter or setter call, mapping
 * booleans to 1 and 0 and enums by numeric value. COcrContext does the same on its native context
 * pointer, cast to the OCR context type. Each accessor calls GC.KeepAlive after the native call so
 * the wrapper stays reachable until it returns. Disposing the parameters calls ReleaseResources on
 * either flag, and disposing the context always reaches base.Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	public partial class COcrContextAdvancedParameters : IDisposable
	{
		/// <summary>
		/// The native advanced parameters that every property of this class reads and writes.
		/// </summary>
		unsafe internal IDRS.COcrContextAdvancedParameters*
			m_pOcrContxtAdvPar;
		/// <summary>
		/// Takes the same release path as Dispose.
		/// </summary>
		private void Destroy()
		{
			ReleaseResources();
		}
		public unsafe bool SeparateCharacters
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = Module1.GetSeparateCharacters(this.m_pOcrContxtAdvPar) == 1;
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
				Module1.SetSeparateCharacters(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool EnableCleanupRectangles
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = Module1.GetEnableCleanupRectangles(this.m_pOcrContxtAdvPar) == 1;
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
				Module1.SetEnableCleanupRectangles(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool ReadAlternativeSolutions
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = Module1.GetReadAlternativeSolutions(this.m_pOcrContxtAdvPar) == 1;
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
				Module1.SetReadAlternativeSolutions(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool FormatKeepDotLeaders
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = Module1.GetFormatKeepDotLeaders(this.m_pOcrContxtAdvPar) == 1;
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
				Module1.SetFormatKeepDotLeaders(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool FavorTextOverLayout
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = Module1.GetFavorTextOverLayout(this.m_pOcrContxtAdvPar) == 1;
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
				Module1.SetFavorTextOverLayout(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe int FinePitch
		{
			get
			{
				int result;
				try
				{
					// The native value is unsigned. In the default unchecked context the cast
					// reinterprets the bits, so a stored 4294967295 reads as -1, and setting -1
					// sends 4294967295.
					result = (int)Module1.GetFinePitch(this.m_pOcrContxtAdvPar);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetFinePitch(this.m_pOcrContxtAdvPar, (uint)value);
				GC.KeepAlive(this);
			}
		}
		public unsafe eSegmentationFilter SegmentationFilter
		{
			get
			{
				eSegmentationFilter result;
				try
				{
					// Enum values cross by number, so the managed and native filter enums must
					// keep the same numeric values.
					result =
						(eSegmentationFilter)Module1.GetSegmentationFilter(this.m_pOcrContxtAdvPar);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.SetSegmentationFilter(this.m_pOcrContxtAdvPar, (IDRS.IDRS_SEGMENTATION_FILTER)value);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool AdjustAnalysisForCameraImages
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				try
				{
					result = Module1.GetAdjustAnalysisForCameraImages(this.m_pOcrContxtAdvPar) == 1;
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
				Module1.SetAdjustAnalysisForCameraImages(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Both branches call ReleaseResources, so the result does not depend on disposing.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseResources();
			}
			else
			{
				ReleaseResources();
			}
		}
		public void Dispose()
		{
			// Passes true, then tells the GC that finalization is no longer needed for this
			// object.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class COcrContext : CBaseContext
	{
		/// <summary>
		/// Destroy and ReleaseResources do no work here; the context's cleanup runs through
		/// base.Dispose.
		/// </summary>
		private void Destroy()
		{
		}
		private void ReleaseResources()
		{
		}
		public unsafe eTextDirection TextDirection
		{
			get
			{
				eTextDirection result;
				try
				{
					result =
						(eTextDirection)Module1.GetOcrTextDirection((IDRS.COcrContext*)this.
							m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				// The managed direction value is cast by number to the native text direction type.
				Module1.SetOcrTextDirection((IDRS.COcrContext*)this.m_pUnmanagedObject,
					(IDRS.CTextProperties.TEXT_DIRECTION)value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Write-only. null clears the native user lexicon. Any other string, including an empty
		/// one, is copied into a null-terminated UTF-16 buffer and passed as a ushort pointer.
		/// </summary>
		public unsafe string UserLexicon
		{
			set
			{
				if (value == null)
				{
					Module1.ClearUserLexicon((IDRS.COcrContext*)this.m_pUnmanagedObject);
				}
				else
				{
					IntPtr intPtr =
						Marshal.StringToHGlobalUni(value);
					try
					{
						Module1.SetUserLexicon((IDRS.COcrContext*)this.m_pUnmanagedObject, (ushort*)intPtr);
					}
					finally
					{
						// The buffer is freed as soon as SetUserLexicon returns, so the pointer is
						// valid only for the duration of that call.
						Marshal.FreeHGlobal(intPtr);
					}
				}
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// TextType, TextSpacing and CharactersPerInch are read-only here and expose values held by
		/// the native context.
		/// </summary>
		public unsafe eTextType TextType
		{
			get
			{
				eTextType result;
				try
				{
					result =
						(eTextType)Module1.GetOcrTextType((IDRS.COcrContext*)this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
		}
		public unsafe eTextSpacing TextSpacing
		{
			get
			{
				eTextSpacing result;
				try
				{
					result =
						(eTextSpacing)Module1.GetOcrTextSpacing((IDRS.COcrContext*)this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
		}
		public unsafe int CharactersPerInch
		{
			get
			{
				int result;
				try
				{
					// The native count is unsigned and is cast to int.
					result = (int)Module1.GetOcrCharactersPerInch((IDRS.COcrContext*)this.m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
		}
		public unsafe eTextFontSet TextFontSet
		{
			get
			{
				eTextFontSet result;
				try
				{
					result =
						(eTextFontSet)Module1.GetOcrTextFontSet((IDRS.COcrContext*)this.
							m_pUnmanagedObject);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				// Unlike the other setters, this one calls GC.KeepAlive in finally, so it also
				// runs when the native setter throws.
				try
				{
					Module1.SetOcrTextFontSet((IDRS.COcrContext*)this.m_pUnmanagedObject,
						(IDRS.CTextProperties.IDRS_FONT_SET)value);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}
		/// <summary>
		/// Counts the languages by walking the sequence once: an empty sequence gives 0 and three
		/// languages give 3. A null argLanguages throws when GetEnumerator is called.
		/// </summary>
		private int GetListCount(
			IEnumerable<IDRSNET.Language> argLanguages)
		{
			int result;
			IEnumerator<IDRSNET.Language> enumerator =
				argLanguages.GetEnumerator();
			result = 0;
			if (enumerator.MoveNext())
			{
				do
				{
					result = result + 1;
				}
				while (enumerator.MoveNext());
			}
			return result;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing true, base.Dispose(true) runs from the finally block after the empty
			// try.
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// The return inside try does not skip finally, so base.Dispose(false) still runs
				// before the method exits.
				try
				{
					return;
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
