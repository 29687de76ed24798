namespace IDRSNET
{
	/// <summary>Enum which determines the font the recognized text is in.</summary>
	public enum eFontType
	{
		/// <summary>
		/// Used when font should be set to arial.
		/// </summary>
		IDRS_FONT_ARIAL = 1,

		/// <summary>
		/// Used when font should be set to Times New Roman.
		/// </summary>
		IDRS_FONT_TIMES_NEW_ROMAN = 2,

		/// <summary>
		/// Used when font should be set to courier new.
		/// </summary>
		IDRS_FONT_COURIER_NEW = 3,

		/// <summary>
		/// Used when font should be set to batang.
		/// </summary>
		IDRS_FONT_BATANG = 4,

		/// <summary>
		/// Used when font should be set to P minho.
		/// </summary>
		IDRS_FONT_PMINCHO = 5,

		/// <summary>
		/// Used when font should be set to Sim Sun.
		/// </summary>
		IDRS_FONT_SIMSUN = 6,

		/// <summary>
		/// Used when font should be set to P mingliu.
		/// </summary>
		IDRS_FONT_PMINGLIU = 7,

		/// <summary>
		/// Used when font should be set to times.
		/// </summary>
		IDRS_FONT_TIMES = 8,

		/// <summary>
		/// Used when font should be set to helvetica.
		/// </summary>
		IDRS_FONT_HELVETICA = 9,

		/// <summary>
		/// Used when font should be set to courier.
		/// </summary>
		IDRS_FONT_COURIER = 10,

		/// <summary>
		/// Used when font should be set to times Cyrillic.
		/// </summary>
		IDRS_FONT_TIMES_CY = 11,

		/// <summary>
		/// Used when font should be set to helvetica Cyrillic.
		/// </summary>
		IDRS_FONT_HELVETICA_CY = 12,

		/// <summary>
		/// Used when font should be set to courier Cyrillic.
		/// </summary>
		IDRS_FONT_COURIER_CY = 13,

		/// <summary>
		/// IDRS_FONT_FREESANS
		/// </summary>
		IDRS_FONT_FREESANS = 14,

		/// <summary>
		/// IDRS_FONT_FREESERIF
		/// </summary>
		IDRS_FONT_FREESERIF = 15,

		/// <summary>
		/// Value 16 is reserved. Members run from 1 to 29 with no 0, so default(eFontType) is 0,
		/// which names no member.
		/// </summary>
		IDRS_FONT_RESERVED = 16,

		IDRS_FONT_APPLE_MYUNGJO = 17,

		IDRS_FONT_HIRAMINPRO_W3 = 18,

		IDRS_FONT_SIL_KAI_REG = 19,

		IDRS_FONT_DFKAISHU = 20,

		/// <summary>
		/// From 21 on come styled variants of the first three fonts. In FontType, 21 is
		/// ArialUnicode instead, so map between the two by name, never by cast.
		/// </summary>
		IDRS_FONT_ARIAL_BOLD = 21,

		IDRS_FONT_ARIAL_ITALIC = 22,

		IDRS_FONT_ARIAL_BOLD_ITALIC = 23,

		IDRS_FONT_TIMES_NEW_ROMAN_BOLD = 24,

		IDRS_FONT_TIMES_NEW_ROMAN_ITALIC = 25,

		IDRS_FONT_TIMES_NEW_ROMAN_BOLD_ITALIC = 26,

		IDRS_FONT_COURIER_NEW_BOLD = 27,

		IDRS_FONT_COURIER_NEW_ITALIC = 28,

		IDRS_FONT_COURIER_NEW_BOLD_ITALIC = 29,
	}
}
