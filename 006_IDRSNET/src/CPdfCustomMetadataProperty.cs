namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;

    using IDRS;

    /** @addtogroup PdfPublicAPI
    *  @{
    */

    /** 
    * A key-value-pair in the Custom Metadata area of a PDF document's Metadata Stream.
    *<br>
    * Full documentation is in group "PdfPublicAPI"<br>
    *Header: "CPdfCustomMetadataProperty.h"<br>
    *Source: "CPdfCustomMetadataProperty.cpp"<br>
    *Path: "CPdfCustomMetadataProperty.h"<br>
    */
    public partial class CPdfCustomMetadataProperty : IDisposable
    {
        /** A pointer to unmanaged object */
        internal unsafe IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataProperty* m_pUnmanaged;

        /**
        * Destroy this object.
        *<br>
        * @nogen<br>
        */
        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        /**
        * Dispose of this object.
        *<br>
        * @nogen<br>
        */
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }

        /**
        * IDisposable.Dispose method implementation.
        *<br>
        * @nogen<br>
        */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);            
        }
    }
    /** @} */ // End PdfPublicAPI
}
