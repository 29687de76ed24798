/*
 * Holds PNG output settings whose component count, GDI+ pixel format and color mode all follow the
 * ColorType of the chosen PngColorFormat. The type is read each time a property is used, so
 * replacing ColorFormat changes all three at once. It reports the image/png MIME type and the Png
 * kind, supplies no encoder parameters and turns on anti-aliasing at construction.
 */
using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	public class PngImageFormat : ImageFormat
	{
		private PngColorFormat colorFormat;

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
		/// ComponentCount, OutputPixelFormat and ColorMode must agree for each color type.
		/// Rgb and Indexed give 3 channels, 24bpp RGB and mode 2. RgbA gives 4 channels, 32bpp ARGB
		/// and mode 4. Monochrome and Grayscale give 1 channel, 8bpp indexed and mode 1. Any other
		/// type falls back to RGB.
		/// </summary>
		internal override int ComponentCount
		{
			get
			{
				// ColorFormat is read without a null check, and neither the constructor nor the
				// setter rejects null, so it must be set before these properties are read.
				PngColorType colorType = this.colorFormat.ColorType;
				int result;
				if (colorType == PngColorType.Rgb)
				{
					result = 3;
				}
				else if (colorType == PngColorType.RgbA)
				{
					result = 4;
				}
				else if (colorType == PngColorType.Monochrome)
				{
					result = 1;
				}
				else if (colorType == PngColorType.Indexed)
				{
					result = 3;
				}
				else if (colorType == PngColorType.Grayscale)
				{
					result = 1;
				}
				else
				{
					result = 3;
				}
				return result;
			}
		}

		internal override PixelFormat OutputPixelFormat
		{
			get
			{
				PngColorType colorType = this.colorFormat.ColorType;
				PixelFormat result;
				if (colorType == PngColorType.Rgb)
				{
					result = PixelFormat.Format24bppRgb;
				}
				else if (colorType == PngColorType.RgbA)
				{
					result = PixelFormat.Format32bppArgb;
				}
				else if (colorType == PngColorType.Monochrome)
				{
					result = PixelFormat.Format8bppIndexed;
				}
				else if (colorType == PngColorType.Indexed)
				{
					result = PixelFormat.Format24bppRgb;
				}
				else if (colorType == PngColorType.Grayscale)
				{
					result = PixelFormat.Format8bppIndexed;
				}
				else
				{
					result = PixelFormat.Format24bppRgb;
				}
				return result;
			}
		}

		internal override int ColorMode
		{
			get
			{
				// The mode numbers line up with JpegImageFormat, where three-channel RGB output
				// also reports mode 2.
				PngColorType colorType = this.colorFormat.ColorType;
				int result;
				if (colorType == PngColorType.Rgb)
				{
					result = 2;
				}
				else if (colorType == PngColorType.RgbA)
				{
					result = 4;
				}
				else if (colorType == PngColorType.Monochrome)
				{
					result = 1;
				}
				else if (colorType == PngColorType.Indexed)
				{
					result = 2;
				}
				else if (colorType == PngColorType.Grayscale)
				{
					result = 1;
				}
				else
				{
					result = 2;
				}
				return result;
			}
		}

		internal override string MimeType
		{
			get
			{
				return "image/png";
			}
		}

		internal override ImageFormatKind FormatKind
		{
			get
			{
				return ImageFormatKind.Png;
			}
		}
		public PngImageFormat(PngColorFormat pngColorFormat)
		{
			this.colorFormat = pngColorFormat;
			base.AntiAliasing = true;
		}

		internal override EncoderParameters GetEncoderParameters()
		{
			// Null means no encoder parameters are supplied for PNG output.
			return null;
		}
	}
}
