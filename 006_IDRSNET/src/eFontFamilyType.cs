namespace IDRSNET
{
	/// <summary>
	/// Specifies the different font types.
	/// </summary>
	public enum eFontFamilyType
	{
		/// <summary>
		/// Unknown is 0, so a default value means an unknown family.
		/// </summary>
		FontFamilyTypeUnknown,
		FontFamilyTypeSanserif,
		FontFamilyTypeSerif,
		FontFamilyTypeMonotype,
	}
}
