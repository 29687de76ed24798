/*
 * Disposes a barcode zone, which also holds a list of barcode results, by calling ReleaseUnmanaged
 * first and then the base CPageZone's Dispose.
 */
namespace IDRSNET
{
    using IDRS;


    // [END HEADER]

    /// <summary>Manages a Barcode zone.</summary>
    public partial class CPageZoneBarcode : CPageZone
    {
        internal IPageElementList<CBarcodeResult> m_xBarcodeResults;

        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            try
            {
                ReleaseUnmanaged();
            }
            finally
            {
                // Placed in finally so the base cleanup still runs if ReleaseUnmanaged throws.
                base.Dispose(bDisposing);
            }
        }
    } // [END CLASS DEFINITION]
}
