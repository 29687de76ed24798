/*
 * Sizes an output image as a percentage of the page size at a given resolution for each axis. The
 * setters reject zero and negative values, and ComputePixelSize turns page dimensions into whole
 * pixels.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class PercentageImageSize : ImageSize
    {
        /// <summary>
        /// All four fields start at zero, so an axis yields 0 pixels until both its DPI and its
        /// percentage are set.
        /// </summary>
        private float horizontalDpi;
        private float verticalDpi;
        private float horizontalPercentage;
        private float verticalPercentage;

        public float HorizontalPercentage
        {
            get
            {
                return this.horizontalPercentage;
            }
            set
            {
                if (value <= 0)
                {
                    throw new PdfRasterizerException("Invalid image Width.");
                }

                this.horizontalPercentage = value;
            }
        }

        public float VerticalPercentage
        {
            get
            {
                return this.verticalPercentage;
            }
            set
            {
                if (value <= 0)
                {
                    throw new PdfRasterizerException("Invalid image Height.");
                }

                this.verticalPercentage = value;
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
                if (value <= 0)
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
                if (value <= 0)
                {
                    throw new PdfRasterizerException("Invalid VerticalDpi.");
                }

                this.verticalDpi = value;
            }
        }

        internal override PixelSize ComputePixelSize(InputPdfPage page)
        {
            // Pixels = page size × dpi × percent / 100 / 72, taking 72 page units per inch, then
            // rounded half up.
            float scaledWidth = (float)(page.Width * this.horizontalDpi * this.horizontalPercentage / 100.0);
            float scaledHeight = (float)(page.Height * this.verticalDpi * this.verticalPercentage / 100.0);
            // Example: width 612 at 96 dpi and 50% gives 612 × 96 × 50 / 100 = 29376, / 72 = 408,
            // and + 0.5 truncates to 408.
            return new PixelSize((int)(scaledWidth / 72.0 + 0.5), (int)(scaledHeight / 72.0 + 0.5));
        }
    }
}
