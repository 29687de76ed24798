namespace IDRSNET
{
	/// <summary>
	/// Specifies pixel storage on a page and its effect on the recognition results and document output.
	/// </summary>
	public enum ePageContentType
	{
		/// <summary>
		/// Each pixel is either black or white.
		/// </summary>
		Binary
	}
}
