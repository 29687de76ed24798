namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    public partial class NativeStyleParagraphHandle : System.IDisposable
    {
        internal unsafe IDRS.CPageStyleParagraph* m_pUnmanagedObject;

        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        internal unsafe IDRS.CPageStyleParagraph* GetUnmanagedObject()
        {
            return m_pUnmanagedObject;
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
    } // [END CLASS DEFINITION]

    /// <summary>Manipulates a paragraph (i.e. a group of text lines).</summary>
    /// <remarks>
    /// This class is used when managing the page structure (regions, paragraphs, etc...).
    /// This class can be used typically after a recognition process to retrieve feedback data from the recognition engine.
    /// </remarks>
    public class CPageStyleParagraph : NativeStyleParagraphHandle
    {
        internal unsafe CPageStyleParagraph(IDRS.CPageStyleParagraph* objUnmanaged)
            : base(objUnmanaged)
        {
        }

        private void Construct()
        {
        }

        private void Destruct()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            base.Dispose(bDisposing);
        }
    } // [END CLASS DEFINITION]
} // [END]
