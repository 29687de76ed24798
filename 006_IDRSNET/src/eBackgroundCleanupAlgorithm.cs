namespace IDRSNET
{
	/// <summary>Enum which determines a color background erasure algorithm.</summary>
	///
	public enum eBackgroundCleanupAlgorithm
	{
		/// <summary>
		/// Erase a background of the color document
		/// </summary>
		Erase,

		/// <summary>
		/// Do not erase the background
		/// </summary>
		None
	}
}
