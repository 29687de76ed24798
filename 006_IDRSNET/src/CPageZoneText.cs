/*
 * Disposes a text zone, which holds a list of paragraph groups, by calling ReleaseUnmanaged and
 * then the base CPageZone's Dispose with the same flag.
 */
namespace IDRSNET
{
    using IDRS;


    // [END HEADER]

    /// <summary>Manages a text zone.</summary>
    public partial class CPageZoneText : CPageZone
    {
        internal IPageElementList<CPageParagraphsGroup> m_xPageParagraphs;

        // Destructor of the class CPageZoneText.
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
                // Placed in finally so the base Dispose still runs, with bDisposing unchanged, if
                // the release throws.
                base.Dispose(bDisposing);
            }
        }
    } // [END CLASS DEFINITION]
}
