/*
 * Abstract PNG color choice with factories for grayscale, monochrome, RGB, RGBA and indexed
 * formats. Each access returns a new object. Monochrome copies the global dithering algorithm and
 * percentage current at that moment.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public abstract class PngColorFormat
	{

		public static PngGrayscaleColorFormat Grayscale
		{
			get
			{
				return new PngGrayscaleColorFormat();
			}
		}


		public static PngMonochromeColorFormat Monochrome
		{
			get
			{
				return new PngMonochromeColorFormat(ImageFormat.DefaultDitheringAlgorithm, ImageFormat.DefaultDitheringPercent);
			}
		}


		public static PngRgbColorFormat Rgb
		{
			get
			{
				return new PngRgbColorFormat();
			}
		}


		public static PngRgbAColorFormat RgbA
		{
			get
			{
				return new PngRgbAColorFormat();
			}
		}


		public static PngIndexedColorFormat Indexed
		{
			get
			{
				return new PngIndexedColorFormat();
			}
		}


		internal abstract PngColorType ColorType { get; }
	}
}
