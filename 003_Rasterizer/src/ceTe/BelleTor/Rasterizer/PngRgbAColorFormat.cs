namespace ceTe.BelleTor.Rasterizer
{
    public class PngRgbAColorFormat : PngColorFormat
    {
        internal override PngColorType _Deleted
        {
            get
            {
                return PngColorType.RgbA;
            }
        }
    }
}
