using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
public class BmpImageFormat :ImageFormat
	{
        /// <summary>
        /// Represents serveral proposed BMP image formats.
        /// </summary>
	    private BmpColorFormat format;

        /// <summary>
        /// Initializes a new instance of the <see cref="BmpImageFormat"/> with the specified color format.
        /// </summary>
        public BmpImageFormat(BmpColorFormat colorFormat)
        {
            this.format = colorFormat;

			this.AntiAliasing = true;
        }

		/// <summary>
		/// Gets or sets the color format of the BMP image.
		/// </summary>
		public BmpColorFormat ColorFormat
		{
			get { return this.format; }
		    set { this.format = value; }
		}

		internal override int BytesPerPixel { get { return this.format.Kind == BmpColorKind.Monochrome ? 1 : 3; } }

		internal override PixelFormat OutputPixelFormat { get { return this.format.Kind == BmpColorKind.Monochrome ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb; } }

		internal override int ColorMode { get { return this.format.Kind == BmpColorKind.Monochrome ? 1 : 2; } }

		internal override EncoderParameters GetEncoderParameters() { return null; }

		internal override string MimeType { get { return "image/bmp"; } }

		internal override ImageKind Kind { get { return ImageKind.Bmp; } }
	}
}
