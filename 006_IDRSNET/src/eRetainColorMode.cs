namespace IDRSNET
{
	/// <summary>
	/// A list of modes for retaining color.
	/// </summary>
	public enum eRetainColorMode
	{
		/// <summary>
		/// Black and white mode.
		/// </summary>
		RETAIN_NO_COLOR, // 0

		/// <summary>
		/// Retain color of text.
		/// </summary>
		RETAIN_COLOR_OF_TEXT, // 1

		/// <summary>
		/// Retain color of text and background.
		/// </summary>
		RETAIN_COLOR_OF_TEXT_AND_BACKGROUND // 2
	}
}
