namespace ceTe.BelleTor.Rasterizer
{
    public class PngGrayscaleColorFormat : PngColorFormat
    {
        internal override PngColorType _Deleted
        {
            get
            {
                return PngColorType.Grayscale;
            }
        }
    }
}
