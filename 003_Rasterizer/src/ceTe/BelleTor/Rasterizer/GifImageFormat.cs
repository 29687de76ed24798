/*
 * Describes GIF output, always reported as three components, 24-bit RGB and color mode 2, carrying
 * a palette, a dithering percentage and a dithering algorithm. Four constructors set these,
 * reading any omitted setting from the ImageFormat static defaults at construction time. Later
 * changes to those defaults therefore leave existing instances as they were. Every constructor and
 * the percentage setter accept only 0 through 100. Anti-aliasing is turned on only once validation
 * passes.
 */
using System.Drawing.Imaging;


namespace ceTe.BelleTor.Rasterizer
{
	public class GifImageFormat : ImageFormat
	{

		public GifImageFormat(Palette colorPalette, int ditheringPercent, DitheringAlgorithm ditheringAlgorithm)
		{
			this.colorPalette = colorPalette;
            // Negative percentages become huge through the uint cast, so -5 fails the same test as
            // 150 and throws PdfRasterizerException.
            if ((uint)ditheringPercent <= 100u)
            {
                this.ditheringPercent = ditheringPercent;
                this.ditheringAlgorithm = ditheringAlgorithm;
                base.AntiAliasing = true;
            }
            else
            {
                throw new PdfRasterizerException("Invalid dithering percentage.");
            }
        }

		/// <summary>
		/// Same as the three-argument form, except the algorithm is copied from
		/// ImageFormat.DefaultDitheringAlgorithm at this moment.
		/// </summary>
		public GifImageFormat(Palette colorPalette, int ditheringPercent)
		{
			this.colorPalette = colorPalette;
            if ((uint)ditheringPercent <= 100u)
            {
                this.ditheringPercent = ditheringPercent;
                this.ditheringAlgorithm = ImageFormat.DefaultDitheringAlgorithm;
                base.AntiAliasing = true;
            }
            else
            {
                throw new PdfRasterizerException("Invalid dithering percentage.");
            }
        }


		public GifImageFormat(Palette colorPalette)
		{
            this.colorPalette = colorPalette;
            int percent = ImageFormat.DefaultDitheringPercent;
			// The global default's setter already restricts it to 0 through 100, so this branch
			// passes for any value that setter accepted, such as the initial 25.
			if ((uint)percent <= 100u)
			{
				this.ditheringPercent = percent;
				this.ditheringAlgorithm = ImageFormat.DefaultDitheringAlgorithm;
				base.AntiAliasing = true;
			}
			else
			{
				throw new PdfRasterizerException("Invalid dithering percentage.");
			}
		}

		/// <summary>
		/// Palette, percentage and algorithm all come from the current ImageFormat defaults; the
		/// palette is the same shared object, not a copy.
		/// </summary>
		public GifImageFormat()
		{
            this.colorPalette = ImageFormat.DefaultColorPalette;
            int percent = ImageFormat.DefaultDitheringPercent;
			if ((uint)percent <= 100u)
			{
				this.ditheringPercent = percent;
				this.ditheringAlgorithm = ImageFormat.DefaultDitheringAlgorithm;
				base.AntiAliasing = true;
			}
			else
			{
				throw new PdfRasterizerException("Invalid dithering percentage.");
			}
		}


		public int DitheringPercent
		{
			get
			{
				return this.ditheringPercent;
			}
			set
			{
                // A rejected value throws before assignment, so the previous percentage stays in
                // place.
                if ((uint)value <= 100u)
                {
                    this.ditheringPercent = value;
                }
                else
                {
                    throw new PdfRasterizerException("Invalid dithering percentage.");
                }
            }
		}


		public DitheringAlgorithm DitheringAlgorithm
		{
			get
			{
				return this.ditheringAlgorithm;
			}
			set
			{
				this.ditheringAlgorithm = value;
			}
		}


		public Palette ColorPalette
		{
			get
			{
				return this.colorPalette;
			}
			// Stored without checks, so null is accepted.
			set
			{
				this.colorPalette = value;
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


		internal override EncoderParameters GetEncoderParameters()
		{
			return null;
		}


		internal override string MimeType
		{
			get
			{
				return "image/gif";
			}
		}

		internal override ImageFormatKind FormatKind
		{
			get
			{
				return ImageFormatKind.Gif;
			}
		}


		private int ditheringPercent;

		private DitheringAlgorithm ditheringAlgorithm;

		private Palette colorPalette;
	}
}
