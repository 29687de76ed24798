/*
 * Selects grayscale PNG output; it carries no options beyond the color type.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class PngGrayscaleColorFormat : PngColorFormat
    {
        internal override PngColorType ColorType
        {
            get
            {
                return PngColorType.Grayscale;
            }
        }
    }
}
