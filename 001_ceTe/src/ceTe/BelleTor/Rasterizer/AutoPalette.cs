using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Base class of the color palettes used for indexed (GIF, PNG and TIFF) images.
	/// </summary>
	public abstract class Palette
	{
		// Builds the mapper that turns the 24 bit pixels of a page into palette indexes.
		internal abstract ColorMapper CreateColorMapper(BitmapData rgbData, int width, int height);
	}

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
