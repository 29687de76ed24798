/*
 * Holds a JPEG quality from 0 to 100 and turns it into the single GDI+ quality encoder parameter;
 * the other members fix output to 24-bit RGB at three bytes per pixel with the JPEG mime type and
 * kind.
 */
using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	///<summary>
	///	Provides configuration properties for a JPEG image surface.
	///</summary>
	public class JpegImageFormat : ImageFormat
	{
        private int qualityValue;

		public JpegImageFormat(int quality)
		{
            // Out-of-range values throw before anything is stored, and every valid instance starts
            // with anti-aliasing on.
            if ((quality >= 0) && (quality <= 100))
            {
                qualityValue = quality;
                AntiAliasing = true;
            }
			else 
			{
				throw new PdfRasterizerException("Invalid jpeg image quality.");
			}
		}
		///<summary>
		///	Gets or sets the image quality.
		///</summary>
		public int Quality
		{
			get 
			{
                return this.qualityValue;
			}
			set
			{
                if ((value >= 0) && (value <= 100))
                {
                    this.qualityValue = value;
                }
                else 
			    {
				    throw new PdfRasterizerException("Invalid jpeg image quality.");
			    }
			}
		}

		internal override int BytesPerPixel
		{
			get
            {
				return 3;
			}
		}

		internal override PixelFormat OutputPixelFormat
		{
			get
            {
				return PixelFormat.Format24bppRgb;
			}
		}

		internal override int ColorMode
		{
			get
            {
				// The same value the 24-bit RGB PNG and TIFF formats return.
				return 2;
			}
		}

		internal override EncoderParameters GetEncoderParameters()
		{
			EncoderParameters encoderParameters = new EncoderParameters(1);
			// The quality goes in as a long, matching the EncoderParameter overload for a single
			// numeric value.
			encoderParameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)this.qualityValue);
			return encoderParameters;
		}
		
		internal override string MimeType
		{
			get
            {
					return "image/jpeg";
            }
		}

		internal override ImageKind Kind
		{
			get
            {
					return ImageKind.Jpeg;
            }
		}
	}
}
