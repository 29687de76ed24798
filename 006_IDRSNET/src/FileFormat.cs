namespace IDRSNET
{
	/// <summary>
	/// A set of enumerated values for pixel storage in image file formats.
	/// </summary>
	public enum FileFormat : int
	{
		/// <summary>
		/// TIFF (not tested with TIFF 6 files).
		/// </summary>
		Tiff = 0, // @0

		/// <summary>
		/// The values are explicit and skip 4 and 7 to 10, so keep them as declared when adding
		/// formats.
		/// </summary>
		Png = 1, // @1

		/// <summary>
		/// JPEG : *.jpg/*.jpeg).
		/// </summary>
		Jpeg = 2, // @2

		/// <summary>
		/// BMP : *.bmp
		/// </summary>
		Bmp = 3, // @3

		Jpeg2000 = 5, // @5

		JBig2 = 6, // @6

		Pdf = 11, // @11
	}
}
