/*
 * Image size derived from resolution: the page's width and height are scaled by separate
 * horizontal and vertical DPI values, both of which must be positive.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class DpiImageSize : ImageSize
	{
		
		public override float HorizontalDpi
		{
			get
			{
				return this.horizontalDpi;
			}
			set
			{
				if (value <= 0f)
				{
					throw new PdfRasterizerException("Invalid HorizontalDpi.");
				}
				this.horizontalDpi = value;
			}
		}
		
		public override float VerticalDpi
		{
			get
			{
				return this.verticalDpi;
			}
			set
			{
				if (value <= 0f)
				{
					throw new PdfRasterizerException("Invalid VerticalDpi.");
				}
				this.verticalDpi = value;
			}
		}

		internal override PixelSize ComputePixelSize(InputPdfPage page)
		{
			double scaledWidth = page.Width * this.horizontalDpi;
			double scaledHeight = page.Height * this.verticalDpi;
			// Treats page dimensions as points, 72 per inch; adding 0.5 before truncating rounds
			// to nearest, so a 612-point width at 150 DPI gives 91800 / 72 = 1275 pixels.
			return new PixelSize((int)(scaledWidth / 72.0 + 0.5), (int)(scaledHeight / 72.0 + 0.5));
		}

		private float horizontalDpi;

		private float verticalDpi;
	}
}
