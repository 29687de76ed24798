using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	///<summary>
	///	Provides configuration properties for a TIFF image surface.
	///</summary>		
	public class TiffImageFormat : ImageFormat
	{
		/// <summary>
		/// The TIFF compression comes from this color format (see EncoderSetting), not from this
		/// class.
		/// </summary>
		private TiffColorFormat colorFormat;
		
		/// <overload>
		///	Initializes a new instance of the TiffImageFormat class.
		/// </overload>
		/// <summary>
		///	Initializes a new instance of the TiffImageFormat class.
		/// </summary>
		/// <param name="colorFormat">
		///	The color format to use for the image surface.
		/// </param>
        public TiffImageFormat(TiffColorFormat colorFormat)
		{
            this.colorFormat = colorFormat;
			// Anti-aliasing starts on, as for the JPEG and PNG formats.
			AntiAliasing = true;
		}

		///<summary>
		///	Gets or sets the color format for the image surface.
		///</summary>
		/// <value>One of the TiffColorFormat values.</value>
		public TiffColorFormat ColorFormat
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
		/// RGBA draws 32bpp ARGB, grayscale and monochrome an 8bpp gray bitmap (monochrome is then
		/// dithered to 1bpp), RGB and indexed 24bpp RGB (indexed is then mapped to its palette).
		/// </summary>
		internal override int BytesPerPixel
		{
			get
			{
				switch (this.colorFormat.Kind)
				{
					case TiffColorKind.Rgba:
						return 4;
					case TiffColorKind.Grayscale:
					case TiffColorKind.Monochrome:
						return 1;
					default:
						return 3;
				}
			}
		}

		internal override PixelFormat OutputPixelFormat
		{
			get
			{
				switch (this.colorFormat.Kind)
				{
					case TiffColorKind.Rgba:
						return PixelFormat.Format32bppArgb;
					case TiffColorKind.Grayscale:
					case TiffColorKind.Monochrome:
						return PixelFormat.Format8bppIndexed;
					default:
						return PixelFormat.Format24bppRgb;
				}
			}
		}

		internal override int ColorMode
		{
			get
			{
				switch (this.colorFormat.Kind)
				{
					case TiffColorKind.Rgba:
						return 4;
					case TiffColorKind.Grayscale:
					case TiffColorKind.Monochrome:
						return 1;
					default:
						return 2;
				}
			}
		}

		/// <summary>
		/// The compression of the color format: LZW, or CCITT Group 3 or 4 for monochrome.
		/// </summary>
		internal override EncoderParameters GetEncoderParameters()
		{
			EncoderParameters encoderParameters = new EncoderParameters(1);
			encoderParameters.Param[0] = new EncoderParameter(Encoder.Compression, (long)this.colorFormat.EncoderSetting);
			return encoderParameters;
		}

		internal override string MimeType
		{
			get
            {
					return "image/tiff";
            }
		}

		internal override ImageKind Kind
		{
			get
            {
					return ImageKind.Tiff;
            }
		}
	}
}
