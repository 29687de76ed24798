namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Answers PdfRasterizer.AddLicense. This build holds no way to check a key, so it keeps no key
	/// and refuses every one.
	/// </summary>
	internal static class LicenseManager
	{
		internal static bool AddLicense(string licenseKey)
		{
			return false;
		}
	}
}
