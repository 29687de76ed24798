/*
 * Sizes a page to fit inside a maximum width and height while keeping its aspect ratio, then
 * converts that size to pixels with the horizontal and vertical DPI. All four setters reject zero
 * and negative values.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class MaxImageSize : ImageSize
	{
		private float horizontalDpi;

		private float verticalDpi;

		private float maxWidth;

		private float maxHeight;

		private UnitType unitType;

		public float MaxWidth
		{
			get
			{
				return this.maxWidth;
			}
			set
			{
				if (value <= 0f)
				{
					throw new PdfRasterizerException("Invalid Width.");
				}
				else
				{
					this.maxWidth = value;
				}
			}
		}

		public float MaxHeight
		{
			get
			{
				return this.maxHeight;
			}
			set
			{
				if (value <= 0f)
				{
					throw new PdfRasterizerException("Invalid Height.");
				}
				else
				{
					this.maxHeight = value;
				}
			}
		}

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
			float width;
			// Full width is tried first; if the matching height is too tall, height is clamped and
			// width follows from the ratio. Example: a 612 by 792 page in an 8 by 8 box gives
			// height 10.35, so height becomes 8 and width 6.18.
			float height = (float)(page.Height / page.Width * this.maxWidth);
			if (height <= this.maxHeight)
			{
				width = this.maxWidth;
			}
			else
			{
				height = this.maxHeight;
				width = (float)(page.Width / page.Height * this.maxHeight);
			}
			PixelSize result;
			// Adding 0.5 before truncating rounds positive sizes to the nearest pixel: 6.18 inches
			// at 96 DPI is 593.45, giving 593. Millimetres divide the DPI by 25.4, the millimetres
			// in an inch; points and any other unit divide it by 72.
			if (this.unitType == UnitType.Millimeter)
			{
				result = new PixelSize((int)(this.horizontalDpi / 25.399999618530273 * width + 0.5), (int)(this.verticalDpi / 25.399999618530273 * height + 0.5));
			}
			else if (this.unitType == UnitType.Inch)
			{
				result = new PixelSize((int)((double)this.horizontalDpi * (double)width + 0.5), (int)((double)this.verticalDpi * (double)height + 0.5));
			}
			else if (this.unitType != UnitType.Point)
			{
				result = new PixelSize((int)(this.horizontalDpi / 72d * width + 0.5), (int)(this.verticalDpi / 72d * height + 0.5));
			}
			else
			{
				result = new PixelSize((int)(this.horizontalDpi / 72d * width + 0.5), (int)(this.verticalDpi / 72d * height + 0.5));
			}
			return result;
		}
	}
}
