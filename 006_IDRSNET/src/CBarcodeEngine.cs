namespace IDRSNET
{
    /// <summary>
    /// Base of the barcode engines the barcode module can call (CBarcodeEngineInternal wraps a native one).
    /// </summary>
    public class CBarcodeEngine
    {
        public CBarcodeEngine()
        {
        }
    }

    /// <summary>
    /// Pre-processing step run by a barcode engine before it reads an image.
    /// </summary>
    public class CBarcodeEnginePreprocess
    {
    }

    /// <summary>
    /// Post-processing step run by a barcode engine on its results.
    /// </summary>
    public class CBarcodeEnginePostprocess
    {
    }

    /// <summary>
    /// The parameters a barcode engine session can be given.
    /// </summary>
    public enum BarcodeSessionParameter : int
    {
        Timeout,
        MaxBarcodeCount,
    }

    /// <summary>
    /// The capabilities a barcode engine can report.
    /// </summary>
    public enum BarcodeCapability : int
    {
        DetectPartialBarcodes,
        DetectionDirections,
        MinMaxLength,
    }

    internal delegate ErrorCode CloseSessionDelegate(uint hBarcodeHandle);
}
