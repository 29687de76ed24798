namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// This class describes properties of an indexed color which will be used when drawing a PDF to TIFF.
    /// </summary>
    public class TiffIndexedColorFormat : TiffColorFormat
    {
        DitheringAlgorithm ditheringAlgorithm;
        int ditheringPercentage;
        Palette colorPalette;
        /// <summary>
        /// Gets or sets the <see cref="DitheringAlgorithm"/>.
        /// </summary>
        /// <value>The dithering algorithm.</value>
        public DitheringAlgorithm DitheringAlgorithm
        {
            get
            {
                return ditheringAlgorithm;
            }
            set
            {
                ditheringAlgorithm = value;
            }
        }
        /// <summary>
        /// Gets or sets the dithering percentage.
        /// </summary>
        /// <value>The dithering percentage.</value>
        public int DitheringPercent
        {
            get
            {
                return ditheringPercentage;
            }
            set
            {
                if (value >= 0 && value <= 100)
                {
                    ditheringPercentage = value;
                    return;
                }
                throw new PdfRasterizerException("Invalid dithering percentage.");
            }
        }
        /// <summary>
        /// The palette to be used when converting colors to IndexedWin format while drawing an image
        /// </summary>
        public Palette ColorPalette
        {
            get
            {
                return colorPalette;
            }
            set
            {
                colorPalette = value;
            }
        }

        internal override TiffColorKind Kind
        {
            get
            {
                return TiffColorKind.IndexedWin256;
            }
        }
    }
}
