namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;

    using IDRS;

    /** @addtogroup PdfPublicAPI
    *  @{
    */

    /** 
    * Base Interface for a resource in the Custom Metadata area of a PDF document's Metadata Stream.
    */
    public abstract partial class CPdfCustomMetadataResource : IDisposable
    {
        /** A pointer to unmanaged object */
        internal unsafe IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource* m_pUnmanagedObject;

        /** The default constructor is hidden. Only our derived can be created */
        internal CPdfCustomMetadataResource()
        {
        }

        /** This is the type of derived that we are */
        public enum ePdfCustomMetadataResourceType
        {
            Container,
            PropertyList,
        }

        /**
        * Get the type of the derived as geter on the Custom Metadata Resource base.
        *<br>
        * Defined in "pdf_options.h"<br>
        *Header: "CPdfCustomMetadataResource.h"<br>
        *Source: "CPdfCustomMetadataResource.cpp"<br>
        *Path: "CPdfCustomMetadataResource.h"<br>
        *
        * @return the type of the derived
        */
        public unsafe ePdfCustomMetadataResourceType MetadataResourceType
        {
            get
            {
                switch(IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource.CPdfCustomMetadataResource_GetType(m_pUnmanagedObject))
                {
                    case   IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource.ePdfCustomMetadataResourceType.ePdfCustomMetadataResourceTypeContainer:
                        return ePdfCustomMetadataResourceType.Container;

                    case   IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataResource.ePdfCustomMetadataResourceType.ePdfCustomMetadataResourceTypePropertyList:
                        return ePdfCustomMetadataResourceType.PropertyList;

                    default:
                        throw new CIDRSException("..\\..\\..\\..\\IDRSNET\\CPdfCustomMetadataResource.cpp",
                                                 183,
                                                 ErrorCode.Failure);
                }
            }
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
                ReleaseUnmanaged();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }

        /**
        * IDisposable.Dispose method implementation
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
