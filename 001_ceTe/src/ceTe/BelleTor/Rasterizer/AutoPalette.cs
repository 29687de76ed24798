using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// A palette of up to 256 colors chosen from the colors of each drawn page (median cut).
	/// </summary>
	public class AutoPalette : Palette
	{
		internal override ColorMapper CreateColorMapper(BitmapData rgbData, int width, int height)
		{
			MedianCutQuantizer quantizer = new MedianCutQuantizer(rgbData, width, height);
			ColorCache mapper = new ColorCache();
			mapper.Colors = quantizer.Quantize(256);
			return mapper;
		}
	}
}
