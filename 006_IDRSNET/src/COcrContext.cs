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
		unsafe internal IDRS.COcrContextAdvancedParameters*
			m_pOcrContxtAdvPar;
		private void Destroy()
		{
			ReleaseResources();
		}
		public unsafe bool SeparateCharacters
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				sbyte result;
				try
				{
					bool enabled = Module1.ezq(this.m_pOcrContxtAdvPar) == 1;
					result = (sbyte)(enabled ? 1 : 0);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ezj(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool EnableCleanupRectangles
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				sbyte result;
				try
				{
					bool enabled = Module1.ezr(this.m_pOcrContxtAdvPar) == 1;
					result = (sbyte)(enabled ? 1 : 0);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ezk(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool ReadAlternativeSolutions
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				sbyte result;
				try
				{
					bool enabled = Module1.ezs(this.m_pOcrContxtAdvPar) == 1;
					result = (sbyte)(enabled ? 1 : 0);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ezl(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool FormatKeepDotLeaders
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				sbyte result;
				try
				{
					bool enabled = Module1.ezt(this.m_pOcrContxtAdvPar) == 1;
					result = (sbyte)(enabled ? 1 : 0);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ezm(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool FavorTextOverLayout
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				sbyte result;
				try
				{
					bool enabled = Module1.ezw(this.m_pOcrContxtAdvPar) == 1;
					result = (sbyte)(enabled ? 1 : 0);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ezp(this.m_pOcrContxtAdvPar, value ? 1 : 0);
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
					result = (int)Module1.ezu(this.m_pOcrContxtAdvPar);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.ezn(this.m_pOcrContxtAdvPar, (uint)value);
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
					result =
						(eSegmentationFilter)Module1.ezv(this.m_pOcrContxtAdvPar);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
			set
			{
				Module1.ezo(this.m_pOcrContxtAdvPar, (IDRS.IDRS_SEGMENTATION_FILTER)value);
				GC.KeepAlive(this);
			}
		}
		public unsafe bool AdjustAnalysisForCameraImages
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				sbyte result;
				try
				{
					bool enabled = Module1.ezx(this.m_pOcrContxtAdvPar) == 1;
					result = (sbyte)(enabled ? 1 : 0);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ezy(this.m_pOcrContxtAdvPar, value ? 1 : 0);
				GC.KeepAlive(this);
			}
		}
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
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public partial class COcrContext : CBaseContext
	{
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
						(eTextDirection)Module1.far((IDRS.COcrContext*)this.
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
				Module1.fae((IDRS.COcrContext*)this.m_pUnmanagedObject,
					(IDRS.CTextProperties.TEXT_DIRECTION)value);
				GC.KeepAlive(this);
			}
		}
		public unsafe string UserLexicon
		{
			set
			{
				if (value == (string)null)
				{
					Module1.fan((IDRS.COcrContext*)this.m_pUnmanagedObject);
				}
				else
				{
					char* chPtr;
					IntPtr intPtr =
						Marshal.StringToHGlobalUni(value);
					try
					{
						chPtr = (char*)intPtr.ToPointer();
						Module1.fam((IDRS.COcrContext*)this.m_pUnmanagedObject, (ushort*)chPtr);
					}
					finally
					{
						Marshal.FreeHGlobal(intPtr);
					}
				}
				GC.KeepAlive(this);
			}
		}
		public unsafe eTextType TextType
		{
			get
			{
				eTextType result;
				try
				{
					result =
						(eTextType)Module1.faq((IDRS.COcrContext*)this.m_pUnmanagedObject);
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
						(eTextSpacing)Module1.fas((IDRS.COcrContext*)this.m_pUnmanagedObject);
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
					result = (int)Module1.fat((IDRS.COcrContext*)this.m_pUnmanagedObject);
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
						(eTextFontSet)Module1.fhg((IDRS.COcrContext*)this.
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
				try
				{
					Module1.fhf((IDRS.COcrContext*)this.m_pUnmanagedObject,
						(IDRS.CTextProperties.IDRS_FONT_SET)value);
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}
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
