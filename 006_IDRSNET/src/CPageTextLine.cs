namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    public partial class NativeTextLineHandle : System.IDisposable
    {
        internal unsafe IDRS.CPageTextLine* m_pUnmanagedObject;

        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        internal unsafe IDRS.CPageTextLine* GetUnmanagedObject()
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

    /// <summary>Manipulates a text line (i.e. a group of words).</summary>
    /// <remarks>
    /// This class is used when managing the page structure (regions, paragraphs, etc...).
    /// </remarks>
    public class CPageTextLine : NativeTextLineHandle
    {
        internal IPageElementList<CPageWord> m_xWordsManaged;

        internal unsafe CPageTextLine(IDRS.CPageTextLine* objUnmanaged)
            : base(objUnmanaged)
        {
        }

        private void InitWordsManaged()
        {
        }

        private void DisposeWordsManaged()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            base.Dispose(bDisposing);
        }
    } // [END CLASS DEFINITION]
} // [END]
