namespace IDRSNET
{
	/// <summary>Different kind of license types supported.</summary>
	public enum eLicenseType
	{
		/// <summary>
		/// Custom software licensed using the license server.
		/// </summary>
		CustomSoftware = 2, // IDRS_CUSTOM_SOFTWARE_LIC_TYPE

		/// <summary>
		/// ABBYY own software licensed using the license server.
		/// </summary>
		Software = 4     	// IDRS_LIC_TYPE_ABBYY_SOFTWARE
	}
}
