using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Base class that represents a TIFF color format.
	/// </summary>
	public abstract class TiffColorFormat
	{
		/// <summary>
		/// Gets a grayscale TIFF color format.
		/// </summary>
		public static TiffGrayscaleColorFormat Grayscale
		{
			get { return new TiffGrayscaleColorFormat(); }
		}

		/// <summary>
		/// Gets a monochrome TIFF color format.
		/// </summary>
		public static TiffMonochromeColorFormat Monochrome
		{
			get { return new TiffMonochromeColorFormat(TiffMonochromeCompressionType.CcitGroup3); }
		}

		/// <summary>
		/// Gets a RGB TIFF color format.
		/// </summary>
		public static TiffRgbColorFormat Rgb
		{
			get { return new TiffRgbColorFormat(); }
		}

		/// <summary>
		/// Gets a RGBA TIFF color format.
		/// </summary>
		public static TiffRgbAColorFormat RgbA
		{
			get { return new TiffRgbAColorFormat(); }
		}

		/// <summary>
		/// Gets an indexed TIFF color format.
		/// </summary>
		public static TiffIndexedColorFormat Indexed
		{
			get { return new TiffIndexedColorFormat(); }
		}

		internal abstract TiffColorKind Kind { get; }

		internal virtual EncoderValue EncoderSetting { get { return System.Drawing.Imaging.EncoderValue.CompressionLZW; } }
	}
}
