namespace IDRSNET
{
	/// <summary>
	/// Internal parameters of the deskew algorithm.
	/// </summary>
	public struct IDRS_DESKEW_INTERNAL_PARAMETERS
	{
		/// <summary>
		/// This is a struct, so assigning or passing it copies all five threshold fields.
		/// </summary>
		public int uiVeryLowResolution;
		public int uiLowResolution;
		public double dVeryLowResolutionAngleThreshold;
		public double dLowResolutionAngleThreshold;
		public double dNormalResolutionAngleThresholdForBWImages;
	}
}
