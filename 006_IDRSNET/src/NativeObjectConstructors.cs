/*
 * Attaches each wrapper to its native data. The rectangle and language-candidate wrappers copy
 * fields out of a native struct and keep no pointer to it. The document output page stores a
 * pointer it is given, and the remaining classes create a fresh native object through
 * Module1.Create or a dedicated Module1 factory. The image-option classes all create the same
 * native CImageOptions type and differ only in the FileFormat they record, which the custom one
 * does not set.
 */
using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    public partial class CIDRSRect
    {
        internal unsafe CIDRSRect(IDRS.IDRS_RECT* pRectangle)
        {
            // The native struct is given by min and max corners. For example, xMin 10, yMin 20,
            // xMax 110, yMax 70 gives left 10, top 20, right 110, bottom 70.
            m_iTop = pRectangle->yMin;
            m_iLeft = pRectangle->xMin;
            m_iBottom = pRectangle->yMax;
            m_iRight = pRectangle->xMax;
        }
    }

    public partial class CIDRSLanguageCandidate
    {
        internal unsafe CIDRSLanguageCandidate(IDRS.IDRS_LANGUAGE_CANDIDATE* pCandidate)
        {
            // The native language value is cast unchanged with no range check, so a number that
            // Language does not define is still stored.
            m_LanguageId = (Language)pCandidate->evLanguage;
            m_ucConfidenceLevel = pCandidate->ucConfidence;
        }
    }

    public partial class CBarcodeResult
    {
        public unsafe CBarcodeResult()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CBarcodeResult>();
        }
    }

    public partial class COcrContextAdvancedParameters
    {
        public unsafe COcrContextAdvancedParameters()
        {
            m_pOcrContxtAdvPar = Module1.Create<IDRS.COcrContextAdvancedParameters>();
        }
    }

    public partial class CImageOptionsBmp
    {
        public unsafe CImageOptionsBmp()
        {
            m_FileFormat = FileFormat.Bmp;
            m_objImageOptions = Module1.Create<IDRS.CImageOptions>();
        }
    }

    public partial class CImageOptionsJpeg
    {
        public unsafe CImageOptionsJpeg()
        {
            m_FileFormat = FileFormat.Jpeg;
            m_objImageOptions = Module1.Create<IDRS.CImageOptions>();
        }
    }

    public partial class CImageOptionsJpeg2000
    {
        public unsafe CImageOptionsJpeg2000()
        {
            m_FileFormat = FileFormat.Jpeg2000;
            m_objImageOptions = Module1.Create<IDRS.CImageOptions>();
        }
    }

    public partial class CImageOptionsPng
    {
        public unsafe CImageOptionsPng()
        {
            m_FileFormat = FileFormat.Png;
            m_objImageOptions = Module1.Create<IDRS.CImageOptions>();
        }
    }

    public partial class CImageOptionsTiff
    {
        public unsafe CImageOptionsTiff()
        {
            m_FileFormat = FileFormat.Tiff;
            m_objImageOptions = Module1.Create<IDRS.CImageOptions>();
        }
    }

    public partial class CImageOptionsPdf
    {
        public unsafe CImageOptionsPdf()
        {
            m_FileFormat = FileFormat.Pdf;
            m_objImageOptions = Module1.Create<IDRS.CImageOptions>();
        }
    }

    public partial class CImageOptionsCustom
    {
        public unsafe CImageOptionsCustom()
        {
            // This constructor does not assign m_FileFormat, unlike the format-specific option
            // classes above.
            m_objImageOptions = Module1.Create<IDRS.CImageOptions>();
        }
    }

    public partial class CImagePluginCapabilities
    {
        public unsafe CImagePluginCapabilities()
        {
            m_pImagePluginCapabilities = Module1.Create<IDRS.CImagePluginCapabilities>();
        }
    }

    public partial class CImagePluginCapability
    {
        public unsafe CImagePluginCapability()
        {
            m_pImagePluginCapability = Module1.Create<IDRS.CImagePluginCapability>();
        }
    }

    public partial class CDocumentOutputPage
    {
        internal unsafe CDocumentOutputPage(IDRS.DOCUMENT_OUTPUT.CDocumentOutputPage* pDocOutputPage)
        {
            // Stores the given pointer as it is; no native object is created here.
            m_pDocOutputPage = pDocOutputPage;
        }
    }

    public partial class CPdfAttachmentsList
    {
        public unsafe CPdfAttachmentsList()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.DOCUMENT_OUTPUT.CPdfAttachmentsList>();
        }
    }

    public partial class CPdfCustomMetadataContainer
    {
        public unsafe CPdfCustomMetadataContainer(string strContainerName)
        {
            // The ANSI copy lives only until the factory call returns or throws; finally frees it
            // in both cases.
            IntPtr name = Marshal.StringToHGlobalAnsi(strContainerName);
            try
            {
                m_pUnmanagedObject = Module1.CreatePdfCustomMetadataContainer((sbyte*)name);
            }
            finally
            {
                Marshal.FreeHGlobal(name);
            }
        }
    }

    public partial class CPdfCustomMetadataPropertyList
    {
        public unsafe CPdfCustomMetadataPropertyList()
        {
            // Unlike the container, the property-list factory takes no arguments.
            m_pUnmanagedObject = Module1.CreatePdfCustomMetadataPropertyList();
        }
    }
}
