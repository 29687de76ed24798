namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    /// <summary>
    /// Manages PDF attachments list.
    /// </summary>
    public partial class CPdfAttachmentsList : System.IDisposable
    {
        internal unsafe IDRS.DOCUMENT_OUTPUT.CPdfAttachmentsList* m_pUnmanagedObject;

        // Destructor - procedure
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
        /// Property giving count of attachments to include in embedded files name tree. Read only property.
        /// </summary>
        public unsafe uint Count
        {
            get
            {
                uint t;
                
                try
                {
                    t = Module1.GetPdfAttachmentCount(m_pUnmanagedObject);
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return t;
            }
        }

        /// 
        /// Removes attachment at given index.
        /// 
        /// 
        /// IN. Index of the attachment to remove.
        /// 
        public unsafe void RemoveAt(uint uiIndex)
        {
            try
            {
                Module1.RemovePdfAttachmentAt(m_pUnmanagedObject, uiIndex);
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        /// 
        /// Removes all attachments.
        /// 
        public unsafe void RemoveAll()
        {
            try
            {
                Module1.RemoveAllPdfAttachments(m_pUnmanagedObject);
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

    } // [END CLASS DEFINITION]
}
