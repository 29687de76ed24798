/*
 * Reports the RGB color type for a TIFF color format.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class TiffRgbColorFormat : TiffColorFormat
	{
		internal override TiffColorType ColorType
		{
			get
			{
				return TiffColorType.Rgb;
			}
		}
	}
}
