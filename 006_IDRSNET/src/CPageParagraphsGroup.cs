namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    public partial class NativeParagraphsGroupHandle : System.IDisposable
    {
        internal unsafe IDRS.CPageParagraphsGroup* m_pUnmanagedObject;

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

        internal unsafe IDRS.CPageParagraphsGroup* GetUnmanagedObject()
        {
            return m_pUnmanagedObject;
        }
    } // [END CLASS DEFINITION]

    /// <summary>Manipulates a group of paragraph (i.e. a group of text lines).</summary>
    /// <remarks>
    /// This class is used when managing the page structure (zones, paragraph groups, etc...).
    /// This class can be used typically after a recognition process to retrieve feedback data from the recognition engine.
    /// </remarks>
    public class CPageParagraphsGroup : NativeParagraphsGroupHandle
    {
        internal IPageElementList<CPageParagraph> m_xParagraphsManaged;

        internal unsafe CPageParagraphsGroup(IDRS.CPageParagraphsGroup* objUnmanaged)
            : base(objUnmanaged)
        {
        }

        private void InitParagraphsManaged()
        {
        }

        private void DisposeParagraphsManaged()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            base.Dispose(bDisposing);
        }
    } // [END CLASS DEFINITION]
} // [END]
