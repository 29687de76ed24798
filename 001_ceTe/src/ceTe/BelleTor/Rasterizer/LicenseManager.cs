namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Keeps the license keys added through PdfRasterizer.AddLicense. This build holds no way to
	/// check a key, so every key is refused.
	/// </summary>
	internal static class LicenseManager
	{
		internal static bool AddLicense(string licenseKey)
		{
			return false;
		}
	}
}
