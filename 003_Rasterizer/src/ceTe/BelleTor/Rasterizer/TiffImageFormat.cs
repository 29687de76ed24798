/*
 * Holds TIFF output settings: the TiffColorFormat, the image/tiff MIME type and the Tiff kind,
 * with anti-aliasing turned on at construction.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class TiffImageFormat : ImageFormat
	{
		private TiffColorFormat colorFormat;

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

		internal override ImageFormatKind FormatKind
		{
			get
			{
				return ImageFormatKind.Tiff;
			}
		}
		public TiffImageFormat(TiffColorFormat colorFormat)
		{
			this.colorFormat = colorFormat;
			base.AntiAliasing = true;
		}
	}
}
