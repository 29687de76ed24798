namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Specifies how gray or color values are reduced to the few colors of the output image.
	/// </summary>
	public enum DitheringAlgorithm
	{
		/// <summary>Error diffusion, spreading each pixel's error to its neighbours.</summary>
		FloydSteinberg,
		/// <summary>Ordered dithering against a fixed threshold matrix.</summary>
		Stucki
	}

	/// <summary>
	/// Specifies the unit of a width or height.
	/// </summary>
	public enum UnitType
	{
		/// <summary>PDF points (1/72 inch).</summary>
		Point,
		/// <summary>Inches.</summary>
		Inch,
		/// <summary>Millimeters.</summary>
		Millimeter
	}

	/// <summary>
	/// Specifies the pixel format of a bitmap drawn from a page.
	/// </summary>
	public enum BitmapColorFormat
	{
		/// <summary>24 bits per pixel.</summary>
		Rgb,
		/// <summary>32 bits per pixel with alpha.</summary>
		RgbA,
		/// <summary>8 bits per pixel, gray palette.</summary>
		Grayscale,
		/// <summary>1 bit per pixel, dithered.</summary>
		Monochrome
	}

	/// <summary>
	/// Specifies the compression of a monochrome TIFF image.
	/// </summary>
	public enum TiffMonochromeCompressionType
	{
		/// <summary>CCITT Group 3.</summary>
		Default,
		/// <summary>CCITT Group 3.</summary>
		CcitGroup3,
		/// <summary>CCITT Group 4.</summary>
		CcitGroup4
	}

	internal enum ImageKind
	{
		Bmp,
		Tiff,
		Jpeg,
		Png,
		Gif
	}

	internal enum BmpColorKind
	{
		Rgb,
		Monochrome
	}

	internal enum PngColorKind
	{
		Rgb,
		Rgba,
		Grayscale,
		WinMonochrome,
		IndexedWin256
	}

	internal enum TiffColorKind
	{
		Rgb,
		Rgba,
		Grayscale,
		Monochrome,
		IndexedWin256
	}
}
