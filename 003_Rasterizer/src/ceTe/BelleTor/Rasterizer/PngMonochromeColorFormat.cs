/*
 * Options for monochrome PNG output: a dithering algorithm and a dithering percentage, with the
 * color type fixed to monochrome.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class PngMonochromeColorFormat : PngColorFormat
    {
        private DitheringAlgorithm ditheringAlgorithm;
        /// <summary>
        /// Kept within 0 to 100 by the setter; starts at 0.
        /// </summary>
        private int ditheringPercent;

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

        public int DitheringPercent
        {
            get
            {
                return this.ditheringPercent;
            }
            set
            {
                // Both bounds are inclusive: 0 and 100 are kept, and anything outside throws and
                // leaves the old value.
                if (value > 100 || value < 0)
                {
                    throw new PdfRasterizerException("Invalid dithering percentage.");
                }

                this.ditheringPercent = value;
            }
        }

        internal override PngColorType ColorType
        {
            get
            {
                return PngColorType.Monochrome;
            }
        }
    }
}
