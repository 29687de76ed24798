/*
 * NativeParagraphHandle holds a pointer to a native page paragraph and releases it through
 * ReleaseUnmanaged when disposed, on either flag. CPageParagraph builds on it, passing its native
 * pointer to the base constructor and leaving its text-line helpers empty.
 */
namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    public partial class NativeParagraphHandle : System.IDisposable
    {
        internal unsafe IDRS.CPageParagraph* m_pUnmanagedObject;

        /// <summary>
        /// Uses the same ReleaseUnmanaged path as Dispose.
        /// </summary>
        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            ReleaseUnmanaged();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the raw pointer for use inside the assembly. The handle still releases the
        /// object on Dispose, so callers must not use the pointer afterwards.
        /// </summary>
        internal unsafe IDRS.CPageParagraph* GetUnmanagedObject()
        {
            return m_pUnmanagedObject;
        }
    } // [END CLASS DEFINITION]

    /// <summary>Manipulates a paragraph (i.e. a group of text lines).</summary>
    /// <remarks>
    /// This class is used when managing the page structure (regions, paragraphs, etc...).
    /// </remarks>
    public class CPageParagraph : NativeParagraphHandle
    {
        internal IPageElementList<CPageTextLine> m_xTextLinesManaged;

        internal unsafe CPageParagraph(IDRS.CPageParagraph* objUnmanaged)
            : base(objUnmanaged)
        {
        }

        private void InitTextLinesManaged()
        {
        }

        private void DisposeTextLinesManaged()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            // Adds nothing to disposal; the base releases the native paragraph.
            base.Dispose(bDisposing);
        }
    } // [END CLASS DEFINITION]
} // [END]
