/*
 * Holds JPEG output settings: three components, 24bpp RGB, color mode 2 and the image/jpeg MIME
 * type. The quality goes to the encoder as its single parameter, and anti-aliasing is turned on at
 * construction.
 */
using System.Drawing.Imaging;
namespace ceTe.BelleTor.Rasterizer
{
	public class JpegImageFormat : ImageFormat
	{
		private int quality;

		public int Quality
		{
			get
			{
				return this.quality;
			}
			set
			{
				// The unsigned cast lets one check reject negatives too: -1 becomes 4294967295,
				// which is above 100, so only 0 to 100 are accepted.
				if ((uint)value <= 100u)
				{
					this.quality = value;
				}
				else
				{
					throw new PdfRasterizerException("Invalid jpeg image quality.");
				}
			}
		}

		internal override int ComponentCount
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
				return 2;
			}
		}

		internal override string MimeType
		{
			get
			{
				return "image/jpeg";
			}
		}

		internal override ImageFormatKind FormatKind
		{
			get
			{
				return ImageFormatKind.Jpeg;
			}
		}
		public JpegImageFormat(int quality)
		{
			if ((uint)quality <= 100u)
			{
				this.quality = quality;
				base.AntiAliasing = true;
			}
			else
			{
				throw new PdfRasterizerException("Invalid jpeg image quality.");
			}
		}

		internal override EncoderParameters GetEncoderParameters()
		{
			EncoderParameters encoderParameters = new EncoderParameters(1);
			encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, this.quality);
			return encoderParameters;
		}
	}
}
