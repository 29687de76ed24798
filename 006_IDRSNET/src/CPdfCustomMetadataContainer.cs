namespace IDRSNET
{
    using System;

    using IDRS;

    /** @addtogroup PdfPublicAPI
    *  @{
    */

    /** 
        * A Container of Custom Metadata for the PDF document's Metadata Stream.
        *<br><p>
        * Full documentation is in group "PdfPublicAPI"<br>
        *Header: "CPdfCustomMetadataContainer.h"<br>
        *Source: "CPdfCustomMetadataContainer.cpp"<br>
        *Path: "CPdfCustomMetadataContainer.h"<br>
        *
        *@see CPdfCustomMetadataPropertyList
        */
    public partial class CPdfCustomMetadataContainer : CPdfCustomMetadataResource
    {
        /**
        * Gets the name of the Container.
        *<br>
        * Defined in "pdf_options.h"<br>
        *Header: "CPdfCustomMetadataResource.h"<br>
        *Source: "CPdfCustomMetadataResource.cpp"<br>
        *Path: "CPdfCustomMetadataResource.h"<br>
        *
        * @return the name
        */
        public unsafe string ContainerName
        {
            get
            {
                string retVal;
                try
                {
                    var pName = IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataContainer.GetName((IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataContainer*)m_pUnmanagedObject);
                    retVal = ConversionUtils.ConvertIdrsCstrToString(pName);
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return (retVal);
            }
        }
    }
    /** @} */ // End PdfPublicAPI
}
