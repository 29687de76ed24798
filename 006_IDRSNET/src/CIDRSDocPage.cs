/*
 * Holds the layout of one page: its size, four margins, resolution, main language, zones, a page
 * format and a list of detected language candidates. Fields are filled once by the full
 * constructor, or reset to defaults by the parameterless one through Init, and are read back
 * through get-only properties. op_Assign copies another page field by field. Equals compares two
 * pages by their measures, format and zones in order. The zone count is kept in its own field
 * beside the zone list, so every path that fills the list also sets it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IDRSNET {

public class CIDRSDocPage
{
	/// <summary>
	/// Stores each scalar argument as given, with no range check. It then walks argZones once,
	/// adding and counting each zone: three zones give count 3, and an empty sequence gives an
	/// empty list and count 0. A null argZones or argPageFormat throws a NullReferenceException.
	/// </summary>
	public CIDRSDocPage(int iPageHeight, int iPageWidth, int iMarginTop, int iMarginBottom, int iMarginLeft, int iMarginRight, Int32 iResolution, Language lMainLanguage, IEnumerable<CIDRSDocZone> argZones, CIDRSDocPageFormat argPageFormat) {
		m_iPageHeight = iPageHeight;
		m_iPageWidth = iPageWidth;
		m_iMarginTop = iMarginTop;
		m_iMarginBottom = iMarginBottom;
		m_iMarginLeft = iMarginLeft;
		m_iMarginRight = iMarginRight;
		m_iResolution = iResolution;
		m_lMainLanguage = lMainLanguage;
		IEnumerator<CIDRSDocZone> enumerator;
		Int32 count = 0;
		m_xZones = new List<CIDRSDocZone>();
		enumerator = argZones.GetEnumerator();
		if (enumerator.MoveNext())
		{
			do
			{
				count = count + 1;
				m_xZones.Add(enumerator.Current);
			}
			while (enumerator.MoveNext());
		}
		m_iZoneCount = count;
		// Builds a new format object from the argument's five parts, so this page holds its own
		// format object and not argPageFormat itself.
		m_objFormat = new CIDRSDocPageFormat(argPageFormat.Fonts, argPageFormat.Sections, argPageFormat.GeometricalShapes, argPageFormat.CellStyles, argPageFormat.ParagraphStyles);
		// Detected languages start empty; the capacity of 3 only reserves space.
		m_xDetectedLanguages = new List<CIDRSLanguageCandidate>(3);
	}

	public CIDRSDocPage() {
		Init();
	}

	/// <summary>
	/// Overwrites this page with argPageToAssign's content and returns this, so calls can be
	/// chained. Assigning a page to itself does nothing. Both lists are new lists that hold the
	/// source's items, so adding or removing zones on one page afterwards does not touch the other
	/// page's list.
	/// </summary>
	public CIDRSDocPage op_Assign(CIDRSDocPage argPageToAssign) {
		if (this != argPageToAssign)
		{
			m_iPageHeight = argPageToAssign.m_iPageHeight;
			m_iPageWidth = argPageToAssign.m_iPageWidth;
			m_iMarginTop = argPageToAssign.m_iMarginTop;
			m_iMarginBottom = argPageToAssign.m_iMarginBottom;
			m_iMarginLeft = argPageToAssign.m_iMarginLeft;
			m_iMarginRight = argPageToAssign.m_iMarginRight;
			m_iResolution = argPageToAssign.m_iResolution;
			m_lMainLanguage = argPageToAssign.m_lMainLanguage;
			m_iZoneCount = argPageToAssign.m_iZoneCount;
			m_xZones = new List<CIDRSDocZone>();
			CIDRSDocPageFormat pf;
			var enumerator = argPageToAssign.m_xZones.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					var item = enumerator.Current;
					m_xZones.Add(item);
				}
				while (enumerator.MoveNext());
			}
			pf = argPageToAssign.m_objFormat;
			m_objFormat = new CIDRSDocPageFormat(pf.Fonts, pf.Sections, pf.GeometricalShapes, pf.CellStyles, pf.ParagraphStyles);
			m_xDetectedLanguages = new List<CIDRSLanguageCandidate>(argPageToAssign.m_xDetectedLanguages);
		}
		return this;
	}

	/// <summary>
	/// U1 marshals the result as a one-byte boolean when it crosses to native code.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object argOther) {
		// A null argument or a different runtime type gives false, so a subclass instance never
		// equals a plain CIDRSDocPage. Otherwise every measure, the main language, the stored zone
		// count and the format must match before the zones are compared pair by pair in list
		// order. Pages with the same zones in a different order are not equal.
		if (argOther != null)
		{
			if (GetType() != argOther.GetType())
			{
				return default(bool);
			}
			else
			{
				CIDRSDocPage other;
				bool result;
				IEnumerator<CIDRSDocZone> enumerator2;
				IEnumerator<CIDRSDocZone> enumerator3;
				other = ((CIDRSDocPage) argOther);
				if (m_iPageHeight == other.m_iPageHeight && m_iPageWidth == other.m_iPageWidth && m_iMarginTop == other.m_iMarginTop && m_iMarginBottom == other.m_iMarginBottom && m_iMarginLeft == other.m_iMarginLeft && m_iMarginRight == other.m_iMarginRight && m_iResolution == other.m_iResolution && m_lMainLanguage == other.m_lMainLanguage && m_iZoneCount == other.m_iZoneCount && m_objFormat.Equals(other.m_objFormat))
				{
					result = true;
				}
				else
				{
					result = false;
				}
				enumerator2 = m_xZones.GetEnumerator();
				enumerator3 = other.m_xZones.GetEnumerator();
				if (result)
				{
					// The first unequal pair ends the loop with false; the loop also stops when
					// either list runs out.
					while (enumerator2.MoveNext() && enumerator3.MoveNext())
					{
						CIDRSDocZone left, right;
						left = enumerator2.Current;
						right = enumerator3.Current;
						if (!left.Equals(right))
						{
							result = false;
							break;
						}
					}
				}
				return result;
			}
		}
		return false;
	}

	public int PageHeight
	{
		get
		{
			return m_iPageHeight;
		}
	}

	public int PageWidth
	{
		get
		{
			return m_iPageWidth;
		}
	}

	public int MarginTop
	{
		get
		{
			return m_iMarginTop;
		}
	}

	public int MarginBottom
	{
		get
		{
			return m_iMarginBottom;
		}
	}

	public int MarginLeft
	{
		get
		{
			return m_iMarginLeft;
		}
	}

	public int MarginRight
	{
		get
		{
			return m_iMarginRight;
		}
	}

	public int Resolution
	{
		get
		{
			return m_iResolution;
		}
	}

	public Language MainLanguage
	{
		get
		{
			return m_lMainLanguage;
		}
	}

	public int ZoneCount
	{
		get
		{
			return m_iZoneCount;
		}
	}

	/// <summary>
	/// Returns the internal list itself, not a copy, so callers can change this page's zones
	/// through it.
	/// </summary>
	public IList<CIDRSDocZone> Zones
	{
		get
		{
			return m_xZones;
		}
	}

	public CIDRSDocPageFormat PageFormat
	{
		get
		{
			return m_objFormat;
		}
	}

	/// <summary>
	/// Returns the internal list, so candidates can be added to this page through it.
	/// </summary>
	public IList<CIDRSLanguageCandidate> DetectedLanguages
	{
		get
		{
			return m_xDetectedLanguages;
		}
	}

	/// <summary>
	/// These are the defaults for the parameterless constructor: all measures and ZoneCount are 0,
	/// the main language is English, the zone list is empty, the format is default-built and the
	/// detected-language list is empty.
	/// </summary>
	private void Init()
	{
		m_iPageHeight = 0;
		m_iPageWidth = 0;
		m_iMarginTop = 0;
		m_iMarginBottom = 0;
		m_iMarginLeft = 0;
		m_iMarginRight = 0;
		m_iResolution = 0;
		m_lMainLanguage = Language.English;
		m_iZoneCount = 0;
		m_xZones = new List<CIDRSDocZone>();
		m_objFormat = new CIDRSDocPageFormat();
		m_xDetectedLanguages = new List<CIDRSLanguageCandidate>(3);
	}

	private int m_iPageHeight;
	private int m_iPageWidth;
	private int m_iMarginTop;
	private int m_iMarginBottom;
	private int m_iMarginLeft;
	private int m_iMarginRight;
	private int m_iResolution;
	private Language m_lMainLanguage;
	private int m_iZoneCount;
	private List<CIDRSDocZone> m_xZones;
	private CIDRSDocPageFormat m_objFormat;
	private List<CIDRSLanguageCandidate> m_xDetectedLanguages;
}

} // namespace IDRSNET
