using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// This class enables specification of image size in percentage of original image size.
    /// This class specifies the scale to which the page has to be rendered before being converted to an image
    /// with respect to the dots per inch calculated using computeres screen dpi.
    /// </summary>
    public class PercentageImageSize : ImageSize
    {
        float horizontalDpi;
        float verticalDpi;
        float horizontalPercentage;
        float verticalPercentage;

        /// <summary>
        /// Gets or sets the horizontal percentage.
        /// </summary>
        /// <value>The horizontal percentage.</value>
        public float HorizontalPercentage
        {
            get
            {
                return horizontalPercentage;
            }
            set
            {
                if (value <= 0f)
                {
                    throw new PdfRasterizerException("Invalid image Width.");
                }
                horizontalPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical percentage.
        /// </summary>
        /// <value>The vertical percentage.</value>
        public float VerticalPercentage
        {
            get
            {
                return verticalPercentage;
            }
            set
            {
                if (value <= 0f)
                {
                    throw new PdfRasterizerException("Invalid image Height.");
                }
                verticalPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the horizontal dpi.
        /// </summary>
        /// <value>The horizontal dpi.</value>
        public override float HorizontalDpi
        {
            get
            {
                return horizontalDpi;
            }
            set
            {
                if (value <= 0f)
                {
                    throw new PdfRasterizerException("Invalid HorizontalDpi.");
                }
                horizontalDpi = value;
            }
        }

        /// <summary>
        /// Specifies the vertical resolution in dots per inch of the desired bitmap.
        /// </summary>
        public override float VerticalDpi
        {
            get
            {
                return verticalDpi;
            }
            set
            {
                if (value <= 0f)
                {
                    throw new PdfRasterizerException("Invalid VerticalDpi.");
                }
                verticalDpi = value;
            }
        }

        internal override Dimensions GetDimensions(InputPdfPage inputPdfPage)
        {
            float imageWidth;
            float imageHeight;
            imageWidth = (float)((float)inputPdfPage.Width * (double)horizontalDpi * horizontalPercentage / 100d);
            imageHeight = (float)((float)inputPdfPage.Height * (double)verticalDpi * verticalPercentage / 100d);
            return new Dimensions((int)((imageWidth / 72d) + 0.5), (int)((imageHeight / 72d) + 0.5));
        }
    }
}
