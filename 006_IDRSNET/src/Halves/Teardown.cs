// The teardown halves of the wrapper classes: each releases the class's own native object once.
namespace IDRSNET
{
    public partial class NativeTextLineHandle
    {
        private unsafe void iey()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CPageRecognition
    {
        private unsafe void igv()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CPageTextElementAlternative
    {
        private unsafe void ili()
        {
        }
    }

    public partial class NativeTextElementAlternativeHandle
    {
        private unsafe void ilg()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class NativeTableCellHandle
    {
        private unsafe void iko()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class NativeStyleTableCellHandle
    {
        private unsafe void ijl()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class NativeStyleParagraphHandle
    {
        private unsafe void ifc()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class NativeParagraphsGroupHandle
    {
        private unsafe void iga()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class NativeParagraphHandle
    {
        private unsafe void ifg()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CImageOptions
    {
        private unsafe void gfi()
        {
            if (m_objImageOptions != null)
            {
                Module1.delete(m_objImageOptions, 0);
                m_objImageOptions = null;
            }
        }
    }

    public partial class CBarcodeResultSet
    {
        private unsafe void gfg()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class NativeObjectBase
    {
        private unsafe void gfe()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CStopwatch
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pStopwatch != null)
            {
                Module1.delete(m_pStopwatch, 0);
                m_pStopwatch = null;
            }
        }
    }

    public partial class CRotate
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CRecognitionZone
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedRecognitionZone != null)
            {
                Module1.delete(m_pUnmanagedRecognitionZone, 0);
                m_pUnmanagedRecognitionZone = null;
            }
        }
    }

    public partial class CResize
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CQualityAssessment
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CPunchHoleRemoval
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pPunchHoleRemoval != null)
            {
                Module1.delete(m_pPunchHoleRemoval, 0);
                m_pPunchHoleRemoval = null;
            }
        }
    }

    public partial class CPolygon
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pPolygon != null)
            {
                Module1.delete(m_pPolygon, 0);
                m_pPolygon = null;
            }
        }
    }

    public partial class CPerspective
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CPdfCustomMetadataProperty
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pUnmanaged != null)
            {
                Module1.delete(m_pUnmanaged, 0);
                m_pUnmanaged = null;
            }
        }
    }

    public partial class CPdfAttachmentsList
    {
        private unsafe void iot()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CPageZoneText
    {
        private unsafe void iny()
        {
        }
    }

    public partial class CPageZoneTable
    {
        private unsafe void inm()
        {
        }
    }

    public partial class CPageZoneGraphic
    {
        private unsafe void inc()
        {
        }
    }

    public partial class CPageZoneBarcode
    {
        private unsafe void imr()
        {
        }
    }

    public partial class CPdfAttachment
    {
        private unsafe void ioj()
        {
            if (m_pUnmanaged != null)
            {
                Module1.delete(m_pUnmanaged, 0);
                m_pUnmanaged = null;
            }
            if (m_pNativeStream != null)
            {
                Module1.delete(m_pNativeStream, 0);
                m_pNativeStream = null;
            }
        }
    }

    public partial class PageZoneBase
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class PageStyleBase
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class PageSectionBase
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CPageResults
    {
        private unsafe void ihh()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class PageListStyleBase
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class PageGraphicShapeBase
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class PageContentBase
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class PageColumnBase
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CPage
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedPage != null)
            {
                Module1.delete(m_pUnmanagedPage, 0);
                m_pUnmanagedPage = null;
            }
        }
    }

    public partial class COcrContextAdvancedParameters
    {
        private unsafe void ReleaseResources()
        {
            if (m_pOcrContxtAdvPar != null)
            {
                Module1.delete(m_pOcrContxtAdvPar, 0);
                m_pOcrContxtAdvPar = null;
            }
        }
    }

    public partial class CPdfCustomMetadataResource
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CNegative
    {
        private unsafe void hzl()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CLineRemoval
    {
        private unsafe void hye()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CInterpolation
    {
        private unsafe void hxf()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CImageSource
    {
        private unsafe void hww()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CLngUtils
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pLngUtils != null)
            {
                Module1.delete(m_pLngUtils, 0);
                m_pLngUtils = null;
            }
        }
    }

    public partial class CImagePluginCapabilities
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pImagePluginCapabilities != null)
            {
                Module1.delete(m_pImagePluginCapabilities, 0);
                m_pImagePluginCapabilities = null;
            }
        }
    }

    public partial class CImagePluginCapability
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pImagePluginCapability != null)
            {
                Module1.delete(m_pImagePluginCapability, 0);
                m_pImagePluginCapability = null;
            }
        }
    }

    public partial class CImageOperationUtils
    {
        private unsafe void hvm()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CImageCompressionParameters
    {
        private unsafe void huw()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CIhqcParameters
    {
        private unsafe void clearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CIDRSLicenseOcr
    {
        private unsafe void hsn()
        {
            // the same native licence as the base's, released by CIDRSLicense.hsd
            m_pLicenseOcr = null;
        }
    }

    public partial class CIDRSLicense
    {
        private unsafe void hsd()
        {
            if (m_pLicense != null)
            {
                Module1.delete(m_pLicense, 0);
                m_pLicense = null;
            }
        }
    }

    public partial class CGreyscale
    {
        private unsafe void ReleaseResources()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CFastReader
    {
        private unsafe void ReleaseResources()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CExport
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CEncryptionParameters
    {
        private unsafe void clearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CDocumentSplitParameters
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedDocumentSplitParameters != null)
            {
                Module1.delete(m_pUnmanagedDocumentSplitParameters, 0);
                m_pUnmanagedDocumentSplitParameters = null;
            }
        }
    }

    public partial class CDocumentOutputParameters
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CDocumentOutputPage
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pDocOutputPage != null)
            {
                Module1.delete(m_pDocOutputPage, 0);
                m_pDocOutputPage = null;
            }
        }
    }

    public partial class CDocumentOutputLite
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CDocumentOutput
    {
        private unsafe void _onClearUnmanaged()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CDitherRemoval
    {
        private unsafe void ReleaseUnmanaged()
        {
            if (m_pDitherRemoval != null)
            {
                Module1.delete(m_pDitherRemoval, 0);
                m_pDitherRemoval = null;
            }
        }
    }

    public partial class CDespeckle
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pDespeckle != null)
            {
                Module1.delete(m_pDespeckle, 0);
                m_pDespeckle = null;
            }
        }
    }

    public partial class CDeskewOptions
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CDeskew
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pDeskew != null)
            {
                Module1.delete(m_pDeskew, 0);
                m_pDeskew = null;
            }
        }
    }

    public partial class CDarkBordersRemoval
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CCustomAlgorithm
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CCertificationParameters
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedCertifParams != null)
            {
                Module1.delete(m_pUnmanagedCertifParams, 0);
                m_pUnmanagedCertifParams = null;
            }
        }
    }

    public partial class CBlankPageDetection
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CBinarizeOptions
    {
        private unsafe void igx()
        {
            if (m_pUnmanagedObject != null)
            {
                Module1.delete(m_pUnmanagedObject, 0);
                m_pUnmanagedObject = null;
            }
        }
    }

    public partial class CBinarize
    {
        private unsafe void ReleaseResources()
        {
            if (m_pBinarize != null)
            {
                Module1.delete(m_pBinarize, 0);
                m_pBinarize = null;
            }
        }
    }

    public partial class CAdvancedDespeckle
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pAdvancedDespeckle != null)
            {
                Module1.delete(m_pAdvancedDespeckle, 0);
                m_pAdvancedDespeckle = null;
            }
        }
    }

    public partial class CAdvancedBinarize
    {
        private unsafe void CloseAndReleaseMemory()
        {
            if (m_pAdvancedBinarize != null)
            {
                Module1.delete(m_pAdvancedBinarize, 0);
                m_pAdvancedBinarize = null;
            }
        }
    }
}
