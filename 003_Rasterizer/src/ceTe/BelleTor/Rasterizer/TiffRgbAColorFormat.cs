namespace ceTe.BelleTor.Rasterizer
{
    public class TiffRgbAColorFormat : TiffColorFormat
    {
        internal override TiffColorType _Deleted
        {
            get
            {
                return TiffColorType.RgbA;
            }
        }
    }
}
