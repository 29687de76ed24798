namespace IDRSNET
{
    // [END HEADER]

    /// <summary>Manages a graphic zone.</summary>
    public partial class CPageZoneGraphic : CPageZone
    {
        private void Destroy()
        {
            inc();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            try
            {
                inc();
            }
            finally
            {
                base.Dispose(bDisposing);
            }
        }
    } // [END CLASS DEFINITION]
}
