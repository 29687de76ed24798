namespace IDRSNET
{
	/// <summary>
	/// Represents the horizontal alignment of a paragraph.
	/// </summary>
	public enum eHorizontalAlignment
	{
		/// <summary>
		/// Left alignment.
		/// </summary>
		HorizontalAlignmentLeft = 1,

		/// <summary>
		/// Right alignment.
		/// </summary>
		HorizontalAlignmentRight = 2,

		/// <summary>
		/// Justified alignment.
		/// </summary>
		HorizontalAlignmentJustify = 3,

		/// <summary>
		/// Centered alignment.
		/// </summary>
		HorizontalAlignmentCenter = 4,
	}
}
