using System.Drawing;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Represents a configurable maximum bitmap size.
	/// </summary>	
	public class MaxImageSize : ImageSize
	{
        private float horizontalDpiValue;

        private float verticalDpiValue;

        private float maxWidthValue;

        private float maxHeightValue;

        private UnitType unitTypeValue;

        /// <summary>
        ///	The maximum horizontal size of the rasterized image.
        /// </summary>
        /// <remarks>
        ///<para>
        ///PDF pages that are not of the same width and height will be proportionally
        ///sized to fit within the MaxWidth and MaxHeight settings.
        ///</para>
        ///<para>
        ///To make a PDF page wider or taller than the maximum image size, and therefore fit
        ///the image size exactly, you may create a PdfRasterizerPage and oversize its paper
        ///size. For more information, see PdfRasterizerPage.
        ///</para>
        /// <seealso cref="PdfRasterizerPage">PdfRasterizerPage</seealso>
        ///</remarks>
        /// <value>If you specify a size of 0 or less, an exception occurs.</value>
        public float MaxWidth
        {
            get
            {
                return this.maxWidthValue;
            }
            set
            {
                // Zero and negative sizes are rejected; a rejected value keeps the old one.
                if (value <= 0)
                {
                    throw new PdfRasterizerException("Invalid Width.");
                }
                this.maxWidthValue = value;
            }
        }

        ///<summary>
        ///	The maximum vertical size of the rasterized image.
        ///</summary>
        ///<remarks>
        ///<para>
        ///PDF pages that are not of the same width and height will be proportionally
        ///sized to fit within the MaxWidth and MaxHeight settings.
        ///</para>
        ///<para>
        ///To make a PDF page wider or taller than the maximum image size, and therefore fit
        ///the image size exactly, you may create a PdfRasterizerPage and oversize its paper
        ///size. For more information, see PdfRasterizerPage.
        ///</para>
        /// <seealso cref="PdfRasterizerPage">PdfRasterizerPage</seealso>
        ///</remarks>        
        /// <value>If you specify a size of 0 or less, an exception occurs.</value>
        public float MaxHeight
        {
            get
            {
                return this.maxHeightValue;
            }
            set
            {
                if (value <= 0)
                {
                    throw new PdfRasterizerException("Invalid Height.");
                }
                this.maxHeightValue = value;
            }
        }

        /// <summary>
        /// The unit of MaxWidth and MaxHeight.
        /// </summary>
        public UnitType UnitType
        {
            get
            {
                return this.unitTypeValue;
            }
            set
            {
                this.unitTypeValue = value;
            }
        }

		///<summary>
		///	The horizontal resolution of the resulting image, in units of pixels per inch.
		///</summary>
		public override float HorizontalDpi
		{
			get 
			{ 
				return this.horizontalDpiValue; 
			}
			set
			{
				// Must be greater than zero; a rejected value keeps the previous one.
				if(value <= 0)
				{
					throw new PdfRasterizerException("Invalid HorizontalDpi.");
				}
				this.horizontalDpiValue = value;
			}
		}
		
		///<summary>
		///	The vertical resolution of the resulting image, in units of pixels per inch.
		///</summary>
		public override float VerticalDpi
		{
			get 
			{ 
				return this.verticalDpiValue; 
			}
			set
			{
				if(value <= 0)
				{
					throw new PdfRasterizerException("Invalid VerticalDpi.");
				}
				this.verticalDpiValue = value;
			}
		}

		/// <summary>
		/// Fits the page into MaxWidth by MaxHeight while keeping its aspect ratio, then turns the
		/// size into pixels from the unit and DPI. Example: page 612 by 792, both limits 8.5, Inch,
		/// 96 dpi. Width 8.5 would need height 11, so height becomes 8.5 and width 6.568, giving
		/// 631 by 816 pixels.
		/// </summary>
		internal override Dimensions GetDimensions(InputPdfPage page)
		{
			float height = (float)(page.Height / page.Width * this.maxWidthValue);
			float width;
            // Full width is tried first; the height limit takes over only when the scaled height
            // would exceed it.
            if (height <= this.maxHeightValue)
            {
                width = this.maxWidthValue;
            }
            else
            {
                height = this.maxHeightValue;
                width = (float)(page.Width / page.Height * this.maxHeightValue);
            }
            switch (this.unitTypeValue)
            {
                case UnitType.Millimeter:
                    // One inch is 25.4 mm, so millimetres become inches before the DPI is applied.
                    // Adding 0.5 before truncation rounds positive results to the nearest pixel.
                    return new Dimensions((int)(this.horizontalDpiValue / (double)25.4f * width + 0.5), (int)(this.verticalDpiValue / (double)25.4f * height + 0.5));
                case UnitType.Inch:
                    return new Dimensions((int)((double)this.horizontalDpiValue * width + 0.5), (int)((double)this.verticalDpiValue * height + 0.5));
                // A point is 1/72 inch; the default case treats any other unit the same way.
                case UnitType.Point:
                    return new Dimensions((int)(this.horizontalDpiValue / 72.0 * width + 0.5), (int)(this.verticalDpiValue / 72.0 * height + 0.5));
                default:
                    return new Dimensions((int)(this.horizontalDpiValue / 72.0 * width + 0.5), (int)(this.verticalDpiValue / 72.0 * height + 0.5));
            }
		}
	}
}
