namespace IDRSNET
{
	/// <summary>
	/// HyperlinkTypeNone is 0, so an unset value means no hyperlink.
	/// </summary>
	public enum eHyperlinkType
	{
		/// <summary>
		/// No hyperlink.
		/// </summary>
		HyperlinkTypeNone,

		/// <summary>
		/// Mail hyperlink.
		/// </summary>
		HyperlinkTypeEmail,

		/// <summary>
		/// Url hyperlink.
		/// </summary>
		HyperlinkTypeUrl
	}
}
