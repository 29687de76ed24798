namespace IDRSNET
{
	/// <summary>
	/// Bookmarks setup mode.
	/// </summary>
	public enum eBookmarksMode
	{
		/// <summary>
		/// No bookmarks.
		/// </summary>
		IDRS_BOOKMARKS_MODE_DISABLED = 0,

		/// <summary>
		/// Create bookmarks automatically.
		/// </summary>
		IDRS_BOOKMARKS_MODE_AUTOMATIC,

		/// <summary>
		/// Create bookmark file from the text retrieved from the xml file. The BookmarkRule shall be set to choose whether each text string must represent a section bookmark or a subsection bookmark.
		/// </summary>
		IDRS_BOOKMARKS_MODE_USER_DEFINED
	}
}
