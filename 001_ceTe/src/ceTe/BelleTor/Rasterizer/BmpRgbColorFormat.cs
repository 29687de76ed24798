using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Represents a RGB color format of a BMP image.
	/// </summary>
	public class BmpRgbColorFormat: BmpColorFormat
	{
		internal override BmpColorKind Kind { get { return BmpColorKind.Rgb; } }
	}
}
