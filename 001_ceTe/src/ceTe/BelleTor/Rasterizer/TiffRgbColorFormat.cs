namespace ceTe.BelleTor.Rasterizer
{
	///<summary>
	///	Provides color format settings for a TIFF image surface
	///	(in which each pixel is represented by three/four bytes).
	///</summary>	
	///<seealso cref="TiffImageFormat">ImageFormat.TiffImageFormat</seealso>
	///<seealso cref="TiffMonochromeColorFormat">TiffMonochromeColorFormat</seealso>
	public class TiffRgbColorFormat : TiffColorFormat
	{
		/// <summary>
		/// This kind carries no dithering or compression settings of its own.
		/// </summary>
		internal override TiffColorKind Kind
		{
			get
			{
				return TiffColorKind.Rgb;
			}
		}
	}
}
