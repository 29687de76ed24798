// The constructors that create the native object of the classes that nothing else creates one for.
namespace IDRSNET
{
    public partial class CAdvancedBinarize
    {
        public unsafe CAdvancedBinarize()
        {
            m_pAdvancedBinarize = Module1.Create<IDRS.CAdvancedBinarize>();
        }
    }

    public partial class CAdvancedDespeckle
    {
        public unsafe CAdvancedDespeckle()
        {
            m_pAdvancedDespeckle = Module1.Create<IDRS.CAdvancedDespeckle>();
        }
    }

    public partial class CBarcodeResultSet
    {
        public unsafe CBarcodeResultSet()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CBarcodeResultSet>();
        }
    }

    public partial class CBinarize
    {
        public unsafe CBinarize()
        {
            m_pBinarize = Module1.Create<IDRS.CBinarize>();
        }
    }

    public partial class CBinarizeOptions
    {
        public unsafe CBinarizeOptions()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CBinarizeOptions>();
        }
    }

    public partial class CBlankPageDetection
    {
        public unsafe CBlankPageDetection()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CBlankPageDetection>();
        }
    }

    public partial class CCertificationParameters
    {
        public unsafe CCertificationParameters()
        {
            m_pUnmanagedCertifParams = Module1.Create<IDRS.DOCUMENT_OUTPUT.CCertificationParameters>();
        }
    }

    public partial class CCustomAlgorithm
    {
        public unsafe CCustomAlgorithm()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CCustomAlgorithm>();
        }
    }

    public partial class CDeskew
    {
        public unsafe CDeskew()
        {
            m_pDeskew = Module1.Create<IDRS.CDeskew>();
        }
    }

    public partial class CDeskewOptions
    {
        public unsafe CDeskewOptions()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CDeskewOptions>();
        }
    }

    public partial class CDespeckle
    {
        public unsafe CDespeckle()
        {
            m_pDespeckle = Module1.Create<IDRS.CDespeckle>();
        }
    }

    public partial class CDitherRemoval
    {
        public unsafe CDitherRemoval()
        {
            m_pDitherRemoval = Module1.Create<IDRS.CDitherRemoval>();
        }
    }

    public partial class CDocumentOutput
    {
        public unsafe CDocumentOutput()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.DOCUMENT_OUTPUT.CDocumentOutput>();
        }
    }

    public partial class CDocumentOutputLite
    {
        public unsafe CDocumentOutputLite()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.DOCUMENT_OUTPUT.CDocumentOutputLite>();
        }
    }

    public partial class CDocumentSplitParameters
    {
        public unsafe CDocumentSplitParameters()
        {
            m_pUnmanagedDocumentSplitParameters = Module1.Create<IDRS.CDocumentSplitParameters>();
        }
    }

    public partial class CEncryptionParameters
    {
        public unsafe CEncryptionParameters()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.DOCUMENT_OUTPUT.CEncryptionParameters>();
        }
    }

    public partial class CExport
    {
        public unsafe CExport()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CExport>();
        }
    }

    public partial class CFastReader
    {
        public unsafe CFastReader()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CFastReader>();
        }
    }

    public partial class CGreyscale
    {
        public unsafe CGreyscale()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CGreyscale>();
        }
    }

    public partial class CIhqcParameters
    {
        public unsafe CIhqcParameters()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.DOCUMENT_OUTPUT.CIhqcParameters>();
        }
    }

    public partial class CImageOperationUtils
    {
        public unsafe CImageOperationUtils()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CImageOperationUtils>();
        }
    }

    public partial class CImageSource
    {
        public unsafe CImageSource()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CImageSource>();
        }
    }

    public partial class CInterpolation
    {
        public unsafe CInterpolation()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CInterpolation>();
        }
    }

    public partial class CLineRemoval
    {
        public unsafe CLineRemoval()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CLineRemoval>();
        }
    }

    public partial class CLngUtils
    {
        public unsafe CLngUtils()
        {
            m_pLngUtils = Module1.Create<IDRS.CLngUtils>();
        }
    }

    public partial class CNegative
    {
        public unsafe CNegative()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CNegative>();
        }
    }

    public partial class CPageFont
    {
        public unsafe CPageFont()
        {
            m_pPageFont = Module1.Create<IDRS.CPageFont>();
        }
    }

    public partial class CPageResults
    {
        public unsafe CPageResults()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CPageResults>();
        }
    }

    public partial class CPageStyleTextElement
    {
        public unsafe CPageStyleTextElement()
        {
            m_pPageStyleTextElement = Module1.Create<IDRS.CPageStyleTextElement>();
        }
    }

    public partial class CPdfCustomMetadataProperty
    {
        public unsafe CPdfCustomMetadataProperty()
        {
            m_pUnmanaged = Module1.Create<IDRS.DOCUMENT_OUTPUT.CPdfCustomMetadataProperty>();
        }
    }

    public partial class CPerspective
    {
        public unsafe CPerspective()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CPerspective>();
        }
    }

    public partial class CPunchHoleRemoval
    {
        public unsafe CPunchHoleRemoval()
        {
            m_pPunchHoleRemoval = Module1.Create<IDRS.CPunchHoleRemoval>();
        }
    }

    public partial class CQualityAssessment
    {
        public unsafe CQualityAssessment()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CQualityAssessment>();
        }
    }

    public partial class CRecognitionZone
    {
        public unsafe CRecognitionZone()
        {
            m_pUnmanagedRecognitionZone = Module1.Create<IDRS.CRecognitionZone>();
        }
    }

    public partial class CResize
    {
        public unsafe CResize()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CResize>();
        }
    }

    public partial class CRotate
    {
        public unsafe CRotate()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CRotate>();
        }
    }

    public partial class CStopwatch
    {
        public unsafe CStopwatch()
        {
            m_pStopwatch = Module1.Create<IDRS.CStopwatch>();
        }
    }

    public partial class CXpsOutputParameters
    {
        public unsafe CXpsOutputParameters()
        {
            m_pUnmanagedObject = (IDRS.DOCUMENT_OUTPUT.CDocumentOutputParameters*)Module1.Create<IDRS.DOCUMENT_OUTPUT.CXpsOutputParameters>();
        }
    }
}
