namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// This class describes properties of a grayscale color to be used when drawing a PDF to TIFF.
    /// </summary>
    public class TiffGrayscaleColorFormat : TiffColorFormat
    {
        internal override TiffColorKind Kind
        {
            get
            {
                return TiffColorKind.Grayscale;
            }
        }
    }
}
