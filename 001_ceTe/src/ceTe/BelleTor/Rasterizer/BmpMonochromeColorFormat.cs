using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Represents a monochrome color format of a BMP image.
	/// </summary>
	public class BmpMonochromeColorFormat: BmpColorFormat
	{
		private DitheringAlgorithm ditheringalgorithm;
        private int dithering;    

        /// <summary>
        /// Gets or sets a dithering algorithm.
        /// </summary>
        public DitheringAlgorithm DitheringAlgorithm { get { return this.ditheringalgorithm; } set { this.ditheringalgorithm = value; } }
    
        /// <summary>
        /// Gets or sets a dithering percentage.
        /// </summary>
        public int DitheringPercent
        {
            get
            {
                return this.dithering;
            }
            set
            {
                if (value < 0 || 100 < value)
                {
                    throw new PdfRasterizerException("Invalid dithering percentage.");
                }
                else
                {
                    this.dithering = value;
                }
            }
		}

		internal override BmpColorKind Kind { get { return BmpColorKind.Monochrome; } }
	}
}
