namespace IDRSNET
{
	/// <summary>
	/// Information about the license used during setup.
	/// </summary>
	public struct IDRS_SETUP_LICENSE_INFORMATION
	{
		/// <summary>
		/// A default struct leaves this field at 0, which matches no declared eLicenseType (only 2
		/// and 4 exist).
		/// </summary>
		public eLicenseType ltLicenseType;
		public bool bHasVolumePolicy;
		public int iTotalVolume;
		public int iConsumedVolume;
		public bool bRefillPolicy;
		public ulong llCurrentRefillDate;
		public int iRefillPeriodDays;
		public int iRefillPeriodMonths;
		public int iRefillPeriodYears;
	}
}
