namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// This class describes properties of a Png RGB color which will be used when drawing a PDF to PNG.
    /// </summary>
    public class PngRgbAColorFormat : PngColorFormat
    {
        internal override PngColorKind Kind
        {
            get
            {
                return PngColorKind.Rgba;
            }
        }
    }
}
