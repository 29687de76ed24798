using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Provides color format settings for a PNG image surface
	/// (in which each pixel is represented by three bytes).
	/// </summary>
	/// <seealso cref="PngImageFormat">ImageFormat.PngImageFormat</seealso>
	/// <seealso cref="PngMonochromeColorFormat">PngMonochromeColorFormat</seealso>
	public class PngRgbColorFormat : PngColorFormat
	{	
		/// <summary>
		/// PngImageFormat maps this kind to a 24bpp RGB bitmap, three bytes per pixel.
		/// </summary>
		internal override PngColorKind Kind
		{
			get
			{
				return PngColorKind.Rgb;
			}
		}
	}
}
