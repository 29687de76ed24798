/*
 * Selects PNG output with alpha; it carries no options beyond the color type.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class PngRgbAColorFormat : PngColorFormat
    {
        internal override PngColorType ColorType
        {
            get
            {
                return PngColorType.RgbA;
            }
        }
    }
}
