using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Base class that represents a PNG color format.
	/// </summary>
	public abstract class PngColorFormat
	{
		internal abstract PngColorKind Kind { get; }

		/// <summary>
		/// Gets a grayscale PNG color format.
		/// </summary>
		public static PngGrayscaleColorFormat Grayscale
		{
			get { return new PngGrayscaleColorFormat(); }
		}

		/// <summary>
		/// Gets a monochrome PNG color format using the default dithering settings.
		/// </summary>
		public static PngMonochromeColorFormat Monochrome
		{
			get { return new PngMonochromeColorFormat(ImageFormat.DefaultDitheringAlgorithm, ImageFormat.DefaultDitheringPercent); }
		}

		/// <summary>
		/// Gets a RGB PNG color format.
		/// </summary>
		public static PngRgbColorFormat Rgb
		{
			get { return new PngRgbColorFormat(); }
		}

		/// <summary>
		/// Gets a RGBA PNG color format.
		/// </summary>
		public static PngRgbAColorFormat RgbA
		{
			get { return new PngRgbAColorFormat(); }
		}

		/// <summary>
		/// Gets an indexed PNG color format.
		/// </summary>
		public static PngIndexedColorFormat Indexed
		{
			get { return new PngIndexedColorFormat(); }
		}
	}
}
