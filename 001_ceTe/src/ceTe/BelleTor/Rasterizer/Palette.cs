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
}
