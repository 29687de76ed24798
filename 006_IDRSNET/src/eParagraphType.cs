namespace IDRSNET
{
	/// <summary>
	/// Represents the type of a paragraph.
	/// </summary>
	public enum eParagraphType
	{
		/// <summary>
		/// Standard but not meaningful distinct paragraph.
		/// </summary>
		ParagraphTypeNormal = 0,

		/// <summary>
		/// Paragraph is a title.
		/// </summary>
		ParagraphTypeTitle,

		/// <summary>
		/// Paragraph is a list item.
		/// </summary>
		ParagraphTypeList
	}
}
