namespace IDRSNET
{
	/// <summary>
	/// Queue of pages for document output.
	/// </summary>
	public interface IPageQueue
	{
		/// <summary>
		/// Each call takes the page at the front of the queue.
		/// </summary>
		CDocumentOutputPage PopFront();
	}
}
