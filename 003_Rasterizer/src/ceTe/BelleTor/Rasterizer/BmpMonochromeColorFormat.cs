/*
 * Monochrome BMP color choice carrying a dithering algorithm and a dithering percentage restricted
 * to 0 through 100.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public class BmpMonochromeColorFormat : BmpColorFormat
	{
		private DitheringAlgorithm ditheringAlgorithm;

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
                // The uint cast turns any negative value into a huge one, so one comparison
                // rejects both ends; -1 becomes 4294967295 and throws, leaving the old value.
                if ((uint)value <= 100u)
                {
                    this.ditheringPercent = value;
                }
                else
                {
                    throw new PdfRasterizerException("Invalid dithering percentage.");
                }
            }
		}

		internal override BmpColorType ColorType
		{
			get
			{
				return BmpColorType.Monochrome;
			}
		}
	}
}
