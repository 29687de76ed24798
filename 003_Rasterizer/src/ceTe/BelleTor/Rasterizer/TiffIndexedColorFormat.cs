/*
 * Options for palette-indexed TIFF output: dithering algorithm, dithering percentage and palette,
 * with the color type fixed to indexed; only the percentage setter validates its value.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class TiffIndexedColorFormat : TiffColorFormat
    {
        private DitheringAlgorithm ditheringAlgorithm;
        /// <summary>
        /// Kept within 0 to 100 by the setter; starts at 0.
        /// </summary>
        private int ditheringPercent;
        /// <summary>
        /// Null until assigned; the setter accepts any value, including null.
        /// </summary>
        private Palette colorPalette;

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
                // Both bounds are inclusive: 100 is kept, while 101 or -1 throws and the old value
                // stays.
                if (value > 100 || value < 0)
                {
                    throw new PdfRasterizerException("Invalid dithering percentage.");
                }

                this.ditheringPercent = value;
            }
        }

        public Palette ColorPalette
        {
            get
            {
                return this.colorPalette;
            }
            set
            {
                this.colorPalette = value;
            }
        }

        internal override TiffColorType ColorType
        {
            get
            {
                return TiffColorType.Indexed;
            }
        }
    }
}
