/*
 * RGB BMP color choice that only reports the Rgb color type.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class BmpRgbColorFormat : BmpColorFormat
	{
		internal override BmpColorType ColorType
		{
			get
			{
				return BmpColorType.Rgb;
			}
		}
	}
}
