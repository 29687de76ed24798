namespace IDRSNET
{
	/// <summary>
	/// A set of enumerated values for page rotation.
	/// </summary>
	public enum ePageRotation : int
	{
		/// <summary>
		/// Values count quarter turns, not degrees: 270 degrees is stored as 3.
		/// </summary>
		IDRS_PAGE_ROTATION_NONE = 0,
		IDRS_PAGE_ROTATION_90 = 1,
		IDRS_PAGE_ROTATION_180 = 2,
		IDRS_PAGE_ROTATION_270 = 3,
	}
}
