/*
 * Abstract TIFF color choice with factories for grayscale, monochrome, RGB, RGBA and indexed
 * formats, each returning a new object per access. Monochrome defaults to CCITT Group 3
 * compression.
 */
using System.Drawing.Imaging;


namespace ceTe.BelleTor.Rasterizer
{
	public abstract class TiffColorFormat
	{

		public static TiffGrayscaleColorFormat Grayscale
		{
			get
			{
				return new TiffGrayscaleColorFormat();
			}
		}

		public static TiffMonochromeColorFormat Monochrome
		{
			get
			{
				return new TiffMonochromeColorFormat(TiffMonochromeCompressionType.CcitGroup3);
			}
		}


		public static TiffRgbColorFormat Rgb
		{
			get
			{
				return new TiffRgbColorFormat();
			}
		}

		public static TiffRgbAColorFormat RgbA
		{
			get
			{
				return new TiffRgbAColorFormat();
			}
		}


		public static TiffIndexedColorFormat Indexed
		{
			get
			{
				return new TiffIndexedColorFormat();
			}
		}


		/// <summary>
		/// Virtual so a color format can report another GDI+ compression value; any type that
		/// doesn't override it gets LZW.
		/// </summary>
		internal virtual EncoderValue CompressionValue
		{
			get
			{
				return EncoderValue.CompressionLZW;
			}
		}
	}
}
