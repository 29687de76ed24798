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
		/// ChannelCount, RenderPixelFormat and NativeColorMode must agree for each color type.
		/// Types e and b give 3 channels, 24bpp RGB and mode 2. Type d gives 4 channels, 32bpp ARGB
		/// and mode 4. Types c and a give 1 channel, 8bpp indexed and mode 1. Any other type falls
		/// back to RGB.
		/// </summary>
		internal override int ChannelCount
		{
			get
			{
				// ColorType is read on every call, so the color format must be non-null by the
				// time rendering asks for it. The constructor and the setter accept null without
				// checking.
				PngColorType colorType = this.colorFormat.ColorType;
				int result;
				if (colorType == PngColorType.e)
				{
					result = 3;
				}
				else if (colorType == PngColorType.d)
				{
					result = 4;
				}
				else if (colorType == PngColorType.c)
				{
					result = 1;
				}
				else if (colorType == PngColorType.b)
				{
					result = 3;
				}
				else if (colorType == PngColorType.a)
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

		internal override PixelFormat RenderPixelFormat
		{
			get
			{
				PngColorType colorType = this.colorFormat.ColorType;
				PixelFormat result;
				if (colorType == PngColorType.e)
				{
					result = PixelFormat.Format24bppRgb;
				}
				else if (colorType == PngColorType.d)
				{
					result = PixelFormat.Format32bppArgb;
				}
				else if (colorType == PngColorType.c)
				{
					result = PixelFormat.Format8bppIndexed;
				}
				else if (colorType == PngColorType.b)
				{
					result = PixelFormat.Format24bppRgb;
				}
				else if (colorType == PngColorType.a)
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

		internal override int NativeColorMode
		{
			get
			{
				PngColorType colorType = this.colorFormat.ColorType;
				int result;
				if (colorType == PngColorType.e)
				{
					result = 2;
				}
				else if (colorType == PngColorType.d)
				{
					result = 4;
				}
				else if (colorType == PngColorType.c)
				{
					result = 1;
				}
				else if (colorType == PngColorType.b)
				{
					result = 2;
				}
				else if (colorType == PngColorType.a)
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
				return ImageFormatKind.d;
			}
		}
		public PngImageFormat(PngColorFormat pngColorFormat)
		{
			this.colorFormat = pngColorFormat;
			base.AntiAliasing = true;
		}

		/// <summary>
		/// No encoder parameters are supplied for PNG output.
		/// </summary>
		internal override EncoderParameters GetEncoderParameters()
		{
			return null;
		}
	}
}
