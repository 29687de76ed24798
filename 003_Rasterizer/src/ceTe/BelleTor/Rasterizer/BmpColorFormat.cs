/*
 * Abstract BMP color choice with factories. Monochrome copies the current global dithering
 * defaults on each access, and Rgb returns a new plain instance.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public abstract class BmpColorFormat
	{
		
		public static BmpMonochromeColorFormat Monochrome
		{
			get
			{
				return new BmpMonochromeColorFormat(ImageFormat.DefaultDitheringAlgorithm, ImageFormat.DefaultDitheringPercent);
			}
		}

		
		public static BmpRgbColorFormat Rgb
		{
			get
			{
				return new BmpRgbColorFormat();
			}
		}

		
		internal abstract BmpColorType ColorType { get; }
	}
}
