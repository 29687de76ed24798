/*
 * Describes BMP output, where the color format decides every encoder-facing value. Monochrome
 * gives one component, 8-bit indexed pixels and color mode 1. Any other color type gives three
 * components, 24-bit RGB and mode 2. No encoder parameters are supplied, and anti-aliasing starts
 * on.
 */
using System.Drawing.Imaging;


namespace ceTe.BelleTor.Rasterizer
{
	public class BmpImageFormat : ImageFormat
	{

		/// <summary>
		/// The color format is stored unchecked; with null, reading ComponentCount,
		/// OutputPixelFormat or ColorMode throws NullReferenceException.
		/// </summary>
		public BmpImageFormat(BmpColorFormat colorFormat)
		{
			this.colorFormat = colorFormat;
			base.AntiAliasing = true;
		}


		public BmpColorFormat ColorFormat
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


		internal override int ComponentCount
		{
			get
			{
				if (this.colorFormat.ColorType == BmpColorType.Monochrome)
				{
					return 1;
				}
				return 3;
			}
		}


		internal override PixelFormat OutputPixelFormat
		{
			get
			{
				if (this.colorFormat.ColorType == BmpColorType.Monochrome)
				{
					return PixelFormat.Format8bppIndexed;
				}
				return PixelFormat.Format24bppRgb;
			}
		}


		internal override int ColorMode
		{
			get
			{
				if (this.colorFormat.ColorType == BmpColorType.Monochrome)
				{
					return 1;
				}
				return 2;
			}
		}


		internal override EncoderParameters GetEncoderParameters()
		{
			return null;
		}


		internal override string MimeType
		{
			get
			{
				return "image/bmp";
			}
		}


		internal override ImageFormatKind FormatKind
		{
			get
			{
				return ImageFormatKind.Bmp;
			}
		}


		private BmpColorFormat colorFormat;
	}
}
