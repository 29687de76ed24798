using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	///<summary>
	///	Provides configuration properties for a TIFF image surface.
	///</summary>		
	public class TiffImageFormat : ImageFormat
	{
		/// <summary>
		/// The TIFF compression comes from this color format (see TiffEncoderValue), not from this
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

		internal override string MimeType
		{
			get
            {
					return "image/tiff";
            }
		}

		internal override ImageKind InternalImageFormatType
		{
			get
            {
					return ImageKind.Tiff;
            }
		}
	}
}
