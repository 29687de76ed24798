namespace IDRSNET
{
	/// <summary>
	/// Numbering starts at 1, so default(eParagraphListType) is 0 and names neither list type.
	/// </summary>
	public enum eParagraphListType
	{
		/// <summary>
		/// Unsorted list.
		/// </summary>
		UnsortedList = 1,

		/// <summary>
		/// Ordered list.
		/// </summary>
		OrderedList
	}
}
