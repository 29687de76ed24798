namespace IDRSNET
{
	/// <summary>
	/// Set of pages for document output.
	/// </summary>
	public interface IPageSet
	{
		uint GetPageCount();

		/// <summary>
		/// iOffset is signed, so with Current or End it may be negative.
		/// </summary>
		uint Seek(int iOffset, eSeekPosition spSeekPosition);

		CDocumentOutputPage GetNextPage();
	}
}
