namespace IDRSNET
{
    using System;

    using IDRS;

    /** @addtogroup PdfPublicAPI
    *  @{
    */

    /** 
    * A collection of properties to create or remove. Used by the CPdfCustomMetadataContainer.
    *<br>
    * Full documentation is in group "PdfPublicAPI"<br>
    *Header: "CPdfCustomMetadataPropertyList.h"<br>
    *Source: "CPdfCustomMetadataPropertyList.cpp"<br>
    *Path: "CPdfCustomMetadataPropertyList.h"<br>
    */
    public partial class CPdfCustomMetadataPropertyList : CPdfCustomMetadataResource
    {
        /**
        * Gets the number of properties to create
        *<br>
        * Defined in "pdf_options.h"<br>
        *Header: "CPdfCustomMetadataResource.h"<br>
        *Source: "CPdfCustomMetadataResource.cpp"<br>
        *Path: "CPdfCustomMetadataResource.h"<br>
        *
        * @return the number of properties
        */
        public unsafe uint Count
        {
            get
            {
                uint count;
                try
                {
                    count = IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataPropertyList.GetPropertyCount((IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataPropertyList*)this.m_pUnmanagedObject);
                }
                finally
                {
                    GC.KeepAlive(this);
                }

                return (count);
            }
        }

        /**
        * Removes a key-value-pair in the Custom Metadata area of a PDF document's Metadata Stream. 
        * Given 0 to n.
        * If this property list is to be used in the Custom Metadata operation, and the same index is also specified for add operations then the add operations will occur first.
        * All indexes are zero based. So first=0, last=(count-1)
        *<br>
        * Defined in "pdf_options.h"<br>
        * @param uiIndex the zero based index
        */
        public unsafe void RemoveAt(uint uiIndex)
        {
            try
            {
                IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataPropertyList.RemoveAt((IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataPropertyList*)m_pUnmanagedObject, uiIndex);
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }

        /**
        * Removes all key-value-pairs in the Custom Metadata area of a PDF document's Metadata Stream
        * for this document.
        *<br>
        * Defined in "pdf_options.h"<br>
        *Header: "CPdfCustomMetadataResource.h"<br>
        *Source: "CPdfCustomMetadataResource.cpp"<br>
        *Path: "CPdfCustomMetadataResource.h"<br>
        */
        public unsafe void RemoveAll()
        {
            try
            {
                IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataPropertyList.RemoveAll((IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataPropertyList*)this.m_pUnmanagedObject);
            }
            finally
            {
                GC.KeepAlive(this);
            }
        }
    }
    /** @} */ // End PdfPublicAPI
} // namespace IDRSNET
