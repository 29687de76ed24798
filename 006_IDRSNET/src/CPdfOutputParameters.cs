namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;

    using IDRS;


    /**
    * @addtogroup PdfPublicAPI
    *  @{
    */

    /**
    * The CPdfOutputParameters class inherits from the base class CIhqcEnabledOutputParameters and contributes member variables on creation as the return of the control function.
    */
    public partial class CPdfOutputParameters : CIhqcEnabledOutputParameters
    {
        /** Used by member data types which need conversion from iDRS.dll data type to IDRSNET.dll data type */
        public enum ePdfType
        {
            PDF_IMAGE_TEXT,
            PDF_TEXT,
            PDF_TEXT_IMAGE,
            PDF_IMAGE_TEXT_IHQC,
        }

        /** Used by member data types which need conversion from iDRS.dll data type to IDRSNET.dll data type */
        public enum ePdfVersion
        {
            PDF_1_4,
            PDF_1_4_A1b,
            PDF_1_4_A1a,
            PDF_1_5,
            PDF_1_6,
            PDF_1_7,
            PDF_1_7_A2b,
            PDF_1_7_A2a,
            PDF_1_7_A3b,
            PDF_1_7_A3a,
            PDF_1_7_3,
            PDF_1_7_5,
            PDF_1_7_8,
        }

        /** Used by member data types which need conversion from iDRS.dll data type to IDRSNET.dll data type */
        public enum ePdfWritingMode
        {
            PDF_WRITE_MODE_AUTO,
            PDF_WRITE_MODE_LEGACY,
            PDF_WRITE_MODE_STANDARD,
        }


        /**
        * Method that supports getting and creation of a CIhqcParameters object
        *@note This setter throws an exception when not PdfType::PDF_IMAGE_TEXT_IHQC
        */
        public override IDRSNET.CIhqcParameters IhqcParameters
        {
            get
            {
                return base.IhqcParameters;
            }
            set
            {
                if (PdfType != ePdfType.PDF_IMAGE_TEXT_IHQC)
                {
                    throw new CIDRSException(
                        "",
                        0, 
                        ErrorCode.InvalidArgs);
                }

                base.IhqcParameters = value;
            }
        }

        /**
        * Method that supports getting (setting) the use of linearization
        *<br>
        * Defined in "common_options.h"<br>
        *Header: "CPdfOptions.h"<br>
        *Source: "CPdfOptions.cpp"<br>
        *Path: "IDRSNET/CPdfOptions.h"<br>
        *
        *@return true if using linearization
        */
        public unsafe bool UseLinearization
        {
            [return: MarshalAs (UnmanagedType.U1)]
            get
            {
                bool retVal;
                try
                {
                     retVal = IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters.UseLinearization((IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters*)this.m_pUnmanagedObject) == 1;
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return (retVal);
            }
            [param: MarshalAs (UnmanagedType.U1)]
            set
            {
                IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters.SetUseLinearization((IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters*)this.m_pUnmanagedObject, value ? 1 : 0);
                GC.KeepAlive(this);
            }
        }

        /**
        * Method that supports getting (setting) the preferred method of writing a PDF file.
        *<br>
        * Defined in "common_options.h"<br>
        *Header: "CPdfOptions.h"<br>
        *Source: "CPdfOptions.cpp"<br>
        *Path: "IDRSNET/CPdfOptions.h"<br>
        *
        *@return the PDF writing mode
        */
        public unsafe ePdfWritingMode WritingMode
        {
            get
            {
                ePdfWritingMode retVal;
                try
                {
                    retVal = (ePdfWritingMode)IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters.GetPdfWritingMode((IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters*)this.m_pUnmanagedObject);
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return (retVal);
            }

            set
            {
                IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters.SetPdfWritingMode((IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters*)this.m_pUnmanagedObject, (IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters.ePdfWritingMode)value);
                GC.KeepAlive(this);
            }
        }
    }
    /** @} */ // End PdfPublicAPI
}
