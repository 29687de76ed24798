namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// This class describes properties of a Png monochrome color which will be used when drawing a PDF to PNG.
    /// </summary>
    public class PngMonochromeColorFormat : PngColorFormat
    {
        DitheringAlgorithm ditheringAlgorithm;
        int ditheringPercentage;

        /// <summary>
        /// Initializes a new instance of the <see cref="PngMonochromeColorFormat"/> class.
        /// </summary>
        /// <param name="ditheringAlgorithm">The dithering algorithm.</param>
        /// <param name="ditheringPercent">The dithering percentage (0 to 100).</param>
        public PngMonochromeColorFormat(DitheringAlgorithm ditheringAlgorithm, int ditheringPercent)
        {
            this.DitheringAlgorithm = ditheringAlgorithm;
            this.DitheringPercent = ditheringPercent;
        }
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

        internal override PngColorKind Kind
        {
            get
            {
                return PngColorKind.WinMonochrome;
            }
        }
    }
}
