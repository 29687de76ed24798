namespace IDRSNET
{
	/// <summary>
	/// Set of enumerated values that determines which kind of layout will be created when the recognized document is saved to a document format.
	/// </summary>
	public enum eLayoutType
	{
		/// <summary>
		/// Create the layout using a context layout algorithm using the word and paragraph styles defined in the document
		/// </summary>
		CREATE_BODY_TEXT, //0

		/// <summary>
		/// Retain the layout of the document and the word and paragraph formatting
		/// </summary>
		RETAIN_WORD_AND_PARAGRAPH_FMT,

		/// <summary>
		/// Retain the layout of the document but not the word and paragraph formatting
		/// </summary>
		RECREATE_SRC_DOC //2
	}
}
