/*
 * Selects TIFF output with alpha; it carries no options beyond the color type.
 */
namespace ceTe.BelleTor.Rasterizer
{
    public class TiffRgbAColorFormat : TiffColorFormat
    {
        internal override TiffColorType ColorType
        {
            get
            {
                return TiffColorType.RgbA;
            }
        }
    }
}
