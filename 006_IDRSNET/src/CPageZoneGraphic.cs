/*
 * Disposes a graphic zone by calling ReleaseUnmanaged before the base CPageZone's Dispose, and
 * Destroy goes through the same release call.
 */
namespace IDRSNET
{
    // [END HEADER]

    /// <summary>Manages a graphic zone.</summary>
    public partial class CPageZoneGraphic : CPageZone
    {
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
                // Placed in finally so the base cleanup is not skipped when ReleaseUnmanaged
                // throws.
                base.Dispose(bDisposing);
            }
        }
    } // [END CLASS DEFINITION]
}
