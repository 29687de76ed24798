/*
 * Selects grayscale TIFF output; it carries no options beyond the color type.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class TiffGrayscaleColorFormat : TiffColorFormat
    {
        internal override TiffColorType ColorType
        {
            get
            {
                return TiffColorType.Grayscale;
            }
        }
    }
}
