namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// This class describes properties of a RGBA color to be used when drawing a PDF to TIFF.
    /// </summary>
    public class TiffRgbAColorFormat : TiffColorFormat
    {
        internal override TiffColorKind Kind
        {
            get
            {
                return TiffColorKind.Rgba;
            }
        }
    }
}
