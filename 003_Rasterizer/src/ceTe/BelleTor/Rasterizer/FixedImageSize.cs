/*
 * Image size given as a fixed physical width and height in a chosen unit, converted to pixels with
 * the DPI values and independent of the page passed in. All four numeric settings reject zero and
 * negatives, but fields never set stay 0 and yield zero pixels.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class FixedImageSize : ImageSize
	{
		
		public float Width
		{
			get
			{
				return this.width;
			}
			set
			{
				if (value <= 0f)
				{
					throw new PdfRasterizerException("Invalid Width.");
				}
				this.width = value;
			}
		}
		
		public float Height
		{
			get
			{
				return this.height;
			}
			set
			{
				if (value <= 0f)
				{
					throw new PdfRasterizerException("Invalid Height.");
				}
				this.height = value;
			}
		}
		
		public UnitType UnitType
		{
			get
			{
				return this.unitType;
			}
			set
			{
				this.unitType = value;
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
			float scaledWidth = this.horizontalDpi * this.width;
			float scaledHeight = this.verticalDpi * this.height;
			// Each branch converts the unit to inches, multiplies by DPI and rounds half up; 210
			// mm at 300 DPI gives 63000 / 25.4 ≈ 2480.3, so 2480 pixels.
			switch (this.unitType)
			{
			case UnitType.Millimeter:
				// The divisor is 25.4 millimeters per inch as stored in a float.
				return new PixelSize((int)(scaledWidth / 25.399999618530273 + 0.5), (int)(scaledHeight / 25.399999618530273 + 0.5));
			case UnitType.Inch:
				return new PixelSize((int)(scaledWidth + 0.5), (int)(scaledHeight + 0.5));
			// Points and any unrecognized unit value share the 72-per-inch conversion.
			case UnitType.Point:
			default:
				return new PixelSize((int)(scaledWidth / 72.0 + 0.5), (int)(scaledHeight / 72.0 + 0.5));
			}
		}

		private float horizontalDpi;
		private float verticalDpi;
		private float width;
		private float height;
		private UnitType unitType;
	}
}
