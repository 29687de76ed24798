namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// This class describes properties of a Png grayscale color which will be used when drawing a PDF to PNG.
    /// </summary>
    public class PngGrayscaleColorFormat : PngColorFormat
    {
        internal override PngColorKind Kind
        {
            get
            {
                return PngColorKind.Grayscale;
            }
        }
    }
}
