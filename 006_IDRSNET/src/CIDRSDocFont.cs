/*
 * Holds the description of one font: size, stretch, family name, font name, attribute flags and
 * family type byte. Values come from the full constructor, from op_Assign copying another instance
 * field by field, or as zero and empty-string defaults from Init. Equals matches only objects of
 * the exact same runtime type whose six fields are all equal.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	public class CIDRSDocFont
	{
		private int m_iSize;
		private int m_iStretch;
		private string m_strFamilyName;
		private string m_strFontName;
		private int m_iAttributes;
		private byte m_bFamilyType;
		public CIDRSDocFont(int iSize, int iStretch,
			string strFamilyName, string strFontName, int iAttributes, byte bFamilyType)
		{
			// Stored exactly as passed. No range check is made, and the strings may be null.
			this.m_iSize = iSize;
			this.m_iStretch = iStretch;
			this.m_strFamilyName = strFamilyName;
			this.m_strFontName = strFontName;
			this.m_iAttributes = iAttributes;
			this.m_bFamilyType = bFamilyType;
		}
		public CIDRSDocFont()
		{
			Init();
		}
		[SpecialName]
		public CIDRSDocFont op_Assign(CIDRSDocFont argDocFontToAssign)
		{
			// A reference comparison. Self-assignment copies nothing, and the method returns this
			// either way so assignments can be chained.
			if (this != argDocFontToAssign)
			{
				this.m_iSize = argDocFontToAssign.m_iSize;
				this.m_iStretch = argDocFontToAssign.m_iStretch;
				this.m_strFamilyName = argDocFontToAssign.m_strFamilyName;
				this.m_strFontName = argDocFontToAssign.m_strFontName;
				this.m_iAttributes = argDocFontToAssign.m_iAttributes;
				this.m_bFamilyType = argDocFontToAssign.m_bFamilyType;
			}
			return this;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object argOther)
		{
			// Requiring the exact runtime type means a subclass instance never equals a base
			// instance.
			if (argOther != null && !(base.GetType() != argOther.GetType()))
			{
				CIDRSDocFont other = (CIDRSDocFont)argOther;
				// Names are compared with string ==, which compares by value and counts two nulls
				// as equal.
				return ((((this.m_iSize == other.m_iSize) && this.
					m_iStretch == other.m_iStretch) && this.
					m_strFamilyName == other.m_strFamilyName) && this.
					m_strFontName == other.m_strFontName) && this.m_iAttributes == other.
					m_iAttributes && this.m_bFamilyType == other.
					m_bFamilyType;
			}
			return false;
		}
		public int Size
		{
			get
			{
				return this.m_iSize;
			}
		}
		public int Stretch
		{
			get
			{
				return this.m_iStretch;
			}
		}
		public string FamilyName
		{
			get
			{
				return this.m_strFamilyName;
			}
		}
		public string FontName
		{
			get
			{
				return this.m_strFontName;
			}
		}
		public int Attributes
		{
			get
			{
				return this.m_iAttributes;
			}
		}
		public byte FamilyType
		{
			get
			{
				return this.m_bFamilyType;
			}
		}
		/// <summary>
		/// Names default to empty strings, not null, so a default font compares equal only to
		/// another font whose names are also empty.
		/// </summary>
		private void Init()
		{
			this.m_iSize = 0;
			this.m_iStretch = 0;
			this.m_strFamilyName = "";
			this.m_strFontName = "";
			this.m_iAttributes = 0;
			this.m_bFamilyType = 0;
		}
	}
}
