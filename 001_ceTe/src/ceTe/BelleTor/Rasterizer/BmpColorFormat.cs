namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Base class that represents a BMP color format.
	/// </summary>
	public abstract class BmpColorFormat
	{
		internal abstract BmpColorKind Kind { get; }

		/// <summary>
		/// Gets a monochrome BMP color format using the default dithering settings.
		/// </summary>
		public static BmpMonochromeColorFormat Monochrome
		{
			get { return new BmpMonochromeColorFormat { DitheringAlgorithm = ImageFormat.DefaultDitheringAlgorithm, DitheringPercent = ImageFormat.DefaultDitheringPercent }; }
		}

		/// <summary>
		/// Gets a RGB BMP color format.
		/// </summary>
		public static BmpRgbColorFormat Rgb
		{
			get { return new BmpRgbColorFormat(); }
		}
	}
}
