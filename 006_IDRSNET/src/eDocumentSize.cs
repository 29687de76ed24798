namespace IDRSNET
{
	/// <summary>
	/// Represents the different supported standard paper sizes.
	/// </summary>
	public enum eDocumentSize : int
	{
		/// <summary>
		/// A3.
		/// </summary>
		DOCUMENT_SIZE_A3,

		/// <summary>
		/// A4.
		/// </summary>
		DOCUMENT_SIZE_A4,

		/// <summary>
		/// A5.
		/// </summary>
		DOCUMENT_SIZE_A5,

		/// <summary>
		/// A6.
		/// </summary>
		DOCUMENT_SIZE_A6,

		/// <summary>
		/// B4.
		/// </summary>
		DOCUMENT_SIZE_B4,

		/// <summary>
		/// B5.
		/// </summary>
		DOCUMENT_SIZE_B5,

		/// <summary>
		/// Letter.
		/// </summary>
		DOCUMENT_SIZE_LETTER,

		/// <summary>
		/// Legal.
		/// </summary>
		DOCUMENT_SIZE_LEGAL,

		/// <summary>
		/// Tabloid.
		/// </summary>
		DOCUMENT_SIZE_TABLOID,

		/// <summary>
		/// Executive.
		/// </summary>
		DOCUMENT_SIZE_EXECUTIVE,

		/// <summary>
		/// Landscape A3.
		/// </summary>
		DOCUMENT_SIZE_A3_LANDSCAPE,

		/// <summary>
		/// Landscape A4.
		/// </summary>
		DOCUMENT_SIZE_A4_LANDSCAPE,

		/// <summary>
		/// Landscape A5.
		/// </summary>
		DOCUMENT_SIZE_A5_LANDSCAPE,

		/// <summary>
		/// Landscape A6.
		/// </summary>
		DOCUMENT_SIZE_A6_LANDSCAPE,

		/// <summary>
		/// Landscape B4.
		/// </summary>
		DOCUMENT_SIZE_B4_LANDSCAPE,

		/// <summary>
		/// Landscape B5.
		/// </summary>
		DOCUMENT_SIZE_B5_LANDSCAPE,

		/// <summary>
		/// Landscape letter.
		/// </summary>
		DOCUMENT_SIZE_LETTER_LANDSCAPE,

		/// <summary>
		/// Landscape legal.
		/// </summary>
		DOCUMENT_SIZE_LEGAL_LANDSCAPE,

		/// <summary>
		/// Landscape Tabloid.
		/// </summary>
		DOCUMENT_SIZE_TABLOID_LANDSCAPE,

		/// <summary>
		/// Landscape Executive.
		/// </summary>
		DOCUMENT_SIZE_EXECUTIVE_LANDSCAPE,
	}
}
