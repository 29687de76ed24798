/*
 * Selects plain RGB PNG output by reporting the Rgb color type.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class PngRgbColorFormat : PngColorFormat
	{
		internal override PngColorType ColorType
		{
			get
			{
				return PngColorType.Rgb;
			}
		}
	}
}
