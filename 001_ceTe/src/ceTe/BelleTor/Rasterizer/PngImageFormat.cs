using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Provides configuration properties for a PNG image surface. 
	/// </summary>
	public class PngImageFormat : ImageFormat
	{
		private PngColorFormat colorFormat;
		
		/// <overload>
		///	Initializes a new instance of the PngImageFormat class.
		/// </overload>
		/// <summary>
		///	Initializes a new instance of the PngImageFormat class.
		/// </summary>
		/// <param name="pngColorFormat">
		///	The color format to use for the image surface.
		/// </param>
		public PngImageFormat(PngColorFormat pngColorFormat)
		{
			// The color format is kept as given and read on every NumBits, PixelFormat and
			// NumChannels call, so changing it later changes all three.
			this.colorFormat = pngColorFormat;
			AntiAliasing = true;
		}

		///<summary>
		///	Gets or sets the color format for the image surface.
		///</summary>
		/// <value>One of the PngColorFormat values.</value>
		public PngColorFormat ColorFormat
		{
			get 
			{ 
				return this.colorFormat; 
			}
			set 
			{ 
				this.colorFormat = value; 
			}
		}

		/// <summary>
		/// Bytes per pixel of the chosen layout: 3 for 24bpp, 4 for 32bpp ARGB, 1 for the 8bpp
		/// indexed kinds. Keep in step with PixelFormat below.
		/// </summary>
		internal override int NumBits
		{
			get
            {
				switch(this.colorFormat.InternalPngColorFormatType)
				{
					case PngColorKind.Rgb:
						return 3;  
					case PngColorKind.Argb:
						return 4;					
					case PngColorKind.Monochrome:
						return 1;
					case PngColorKind.MatchingFaxRgb:
						return 3;
					case PngColorKind.MatchingFaxBlackAndWhite:
						return 1;
					// Unknown kinds fall back to 24bpp RGB. All three switches share this
					// fallback, so keep them matched when adding a kind.
					default:
						return 3;
				}
			}
		}

		internal override PixelFormat PixelFormat
		{
			get
            {
				switch(this.colorFormat.InternalPngColorFormatType)
				{
					case PngColorKind.Rgb:
						return PixelFormat.Format24bppRgb;  
					case PngColorKind.Argb:
						return PixelFormat.Format32bppArgb;
					case PngColorKind.Monochrome:
						// Monochrome is stored as an 8bpp indexed bitmap, one byte per pixel.
						return PixelFormat.Format8bppIndexed;					
					case PngColorKind.MatchingFaxRgb:
						return PixelFormat.Format24bppRgb;
					case PngColorKind.MatchingFaxBlackAndWhite:
						return PixelFormat.Format8bppIndexed;
					default:
						return PixelFormat.Format24bppRgb;
				}
			}
		}

		internal override int NumChannels
		{
			get
            {
				switch(this.colorFormat.InternalPngColorFormatType)
				{
					case PngColorKind.Rgb:
						return 2;  
					case PngColorKind.Argb:
						return 4;
					case PngColorKind.Monochrome:
						return 1;					
					case PngColorKind.MatchingFaxRgb:
						return 2;
					case PngColorKind.MatchingFaxBlackAndWhite:
						return 1;
					default:
						return 2;
				}
			}
		}

		/// <summary>
		/// PNG takes no encoder settings; callers get null rather than an empty parameter set.
		/// </summary>
		internal override EncoderParameters GetEncoderParameters()
		{
			return null;
		}
		
		internal override string MimeType
		{
			get
            {
					return "image/png";
            }
		}

		internal override ImageKind InternalImageFormatType
		{
			get
            {
					return ImageKind.Png;
            }
		}
	}
}
