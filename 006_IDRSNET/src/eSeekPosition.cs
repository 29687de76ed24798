namespace IDRSNET
{
	/// <summary>
	/// Different origins for the seek position.
	/// </summary>
	public enum eSeekPosition : int
	{
		/// <summary>
		/// Begin, same as SEEK_SET.
		/// </summary>
		Begin = 0, //IDRS_SEEK_BEGIN

		/// <summary>
		/// Current position, same as SEEK_CUR.
		/// </summary>
		Current = 1, //IDRS_SEEK_CURRENT

		/// <summary>
		/// End, same as SEEK_END.
		/// </summary>
		End = 2 //IDRS_SEEK_END
	}
}
