namespace ceTe.BelleTor.Rasterizer
{
    public class TiffGrayscaleColorFormat : TiffColorFormat
    {
        internal override TiffColorType _Deleted
        {
            get
            {
                return TiffColorType.Grayscale;
            }
        }
    }
}
