// The teardown of the wrapper classes: each releases the class's own native object once.
internal unsafe partial class Module1
{
    // Deletes a wrapper's native object if it still has one, and forgets it.
    internal static void Release<T>(ref T* p) where T : unmanaged
    {
        // The null check makes Release harmless to repeat: a pointer that was never set, or was
        // already released, is left alone.
        if (p != null)
        {
            // The helper destroys the native object; every caller in this file passes 0 as the
            // second argument.
            delete(p, 0);
            // The pointer is taken by ref, so this writes null back into the wrapper's own field;
            // a later teardown of the same wrapper then does nothing.
            p = null;
        }
    }
}

namespace IDRSNET
{
    public partial class NativeTextLineHandle
    {
        private unsafe void ReleaseUnmanaged()
        {
            // After this call m_pUnmanagedObject is null, so disposing the handle a second time
            // deletes nothing.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CPageRecognition
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the recognition object's native counterpart; the null check in Release covers
            // a wrapper whose native object is already gone.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CPageTextElementAlternative
    {
        /// <summary>
        /// The body is empty, so tearing this wrapper down frees no native memory.
        /// </summary>
        private unsafe void ReleaseUnmanaged()
        {
        }
    }

    public partial class NativeTextElementAlternativeHandle
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Same single-release pattern as the other handles: delete once, then null the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class NativeTableCellHandle
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the table cell's native object and clears m_pUnmanagedObject.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class NativeStyleTableCellHandle
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the cell style's native object; a second call finds null and returns.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class NativeStyleParagraphHandle
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the paragraph style's native object and clears the pointer.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class NativeParagraphsGroupHandle
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the paragraph group's native object and clears the pointer.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class NativeParagraphHandle
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the paragraph's native object and clears the pointer.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CImageOptions
    {
        private unsafe void ReleaseUnmanaged()
        {
            // m_objImageOptions holds a native pointer despite its prefix, and it is released and
            // nulled like the others.
            Module1.Release(ref m_objImageOptions);
        }
    }

    public partial class CBarcodeResultSet
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the barcode result set's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class NativeObjectBase
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees whatever native object m_pUnmanagedObject points to and leaves the field null.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CStopwatch
    {
        private unsafe void ReleaseUnmanaged()
        {
            // The stopwatch's native object is deleted and m_pStopwatch becomes null.
            Module1.Release(ref m_pStopwatch);
        }
    }

    public partial class CRotate
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the rotation object's native counterpart and clears the pointer.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CRecognitionZone
    {
        /// <summary>
        /// The method name differs from ReleaseUnmanaged, but the work is the same: delete the
        /// zone's native object and null m_pUnmanagedRecognitionZone.
        /// </summary>
        private unsafe void CloseAndReleaseMemory()
        {
            Module1.Release(ref m_pUnmanagedRecognitionZone);
        }
    }

    public partial class CResize
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the resize object's native counterpart and clears the pointer.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CQualityAssessment
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the quality-assessment object's native counterpart and clears the pointer.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CPunchHoleRemoval
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Deletes the punch-hole removal object and nulls m_pPunchHoleRemoval.
            Module1.Release(ref m_pPunchHoleRemoval);
        }
    }

    public partial class CPolygon
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the polygon's native object and nulls m_pPolygon.
            Module1.Release(ref m_pPolygon);
        }
    }

    public partial class CPerspective
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the perspective object's native counterpart and clears the pointer.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CPdfCustomMetadataProperty
    {
        private unsafe void ReleaseUnmanaged()
        {
            // This class keeps its pointer in m_pUnmanaged, not m_pUnmanagedObject; Release clears
            // it the same way.
            Module1.Release(ref m_pUnmanaged);
        }
    }

    public partial class CPdfAttachmentsList
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the attachment list's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CPageZoneText
    {
        /// <summary>
        /// Empty body: tearing down a text zone frees nothing here.
        /// </summary>
        private unsafe void ReleaseUnmanaged()
        {
        }
    }

    public partial class CPageZoneTable
    {
        /// <summary>
        /// Empty body: tearing down a table zone frees nothing here.
        /// </summary>
        private unsafe void ReleaseUnmanaged()
        {
        }
    }

    public partial class CPageZoneGraphic
    {
        /// <summary>
        /// Empty body: tearing down a graphic zone frees nothing here.
        /// </summary>
        private unsafe void ReleaseUnmanaged()
        {
        }
    }

    public partial class CPageZoneBarcode
    {
        /// <summary>
        /// Empty body: tearing down a barcode zone frees nothing here.
        /// </summary>
        private unsafe void ReleaseUnmanaged()
        {
        }
    }

    public partial class CPdfAttachment
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Two native objects are freed in turn, the attachment first and then its stream. Each
            // Release checks its own pointer, so a null stream does not stop the attachment from
            // being deleted.
            Module1.Release(ref m_pUnmanaged);
            Module1.Release(ref m_pNativeStream);
        }
    }

    public partial class PageZoneBase
    {
        private unsafe void _onClearUnmanaged()
        {
            // Zone base classes use _onClearUnmanaged as the teardown name; it deletes the native
            // object and nulls the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageStyleBase
    {
        private unsafe void _onClearUnmanaged()
        {
            // Deletes the style's native object and nulls the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageSectionBase
    {
        private unsafe void _onClearUnmanaged()
        {
            // Deletes the section's native object and nulls the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CPageResults
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the page results' native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageListStyleBase
    {
        private unsafe void _onClearUnmanaged()
        {
            // Deletes the list style's native object and nulls the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageGraphicShapeBase
    {
        private unsafe void _onClearUnmanaged()
        {
            // Deletes the graphic shape's native object and nulls the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageContentBase
    {
        private unsafe void _onClearUnmanaged()
        {
            // Deletes the content's native object and nulls the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageColumnBase
    {
        private unsafe void _onClearUnmanaged()
        {
            // Deletes the column's native object and nulls the field.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CPage
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the page's native object and nulls m_pUnmanagedPage; a page that never
            // loaded an image holds null and is skipped.
            Module1.Release(ref m_pUnmanagedPage);
        }
    }

    public partial class COcrContextAdvancedParameters
    {
        private unsafe void ReleaseResources()
        {
            // Deletes the advanced OCR parameters' native object and nulls m_pOcrContxtAdvPar.
            Module1.Release(ref m_pOcrContxtAdvPar);
        }
    }

    public partial class CPdfCustomMetadataResource
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the metadata resource's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CNegative
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the negative filter's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CLineRemoval
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the line-removal object's native counterpart once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CInterpolation
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the interpolation object's native counterpart once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CImageSource
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the image source's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CLngUtils
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Deletes the language utility's native object and nulls m_pLngUtils.
            Module1.Release(ref m_pLngUtils);
        }
    }

    public partial class CImagePluginCapabilities
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the capabilities collection's native object and nulls the field.
            Module1.Release(ref m_pImagePluginCapabilities);
        }
    }

    public partial class CImagePluginCapability
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes a single capability's native object and nulls the field.
            Module1.Release(ref m_pImagePluginCapability);
        }
    }

    public partial class CImageOperationUtils
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the image-operation utility's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CImageCompressionParameters
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the compression parameters' native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CIhqcParameters
    {
        private unsafe void clearUnmanaged()
        {
            // Frees the parameters' native object; only the method name differs from the usual
            // pattern.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CIDRSLicenseOcr
    {
        /// <summary>
        /// No delete happens here; only the field is set to null, so this teardown frees no native
        /// memory.
        /// </summary>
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
            // Deletes the licence's native object once and nulls m_pLicense.
            Module1.Release(ref m_pLicense);
        }
    }

    public partial class CGreyscale
    {
        private unsafe void ReleaseResources()
        {
            // Frees the greyscale object's native counterpart once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CFastReader
    {
        private unsafe void ReleaseResources()
        {
            // Frees the fast reader's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CExport
    {
        private unsafe void _onClearUnmanaged()
        {
            // Frees the export object's native counterpart once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CEncryptionParameters
    {
        private unsafe void clearUnmanaged()
        {
            // Frees the encryption parameters' native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CDocumentSplitParameters
    {
        private unsafe void _onClearUnmanaged()
        {
            // Deletes the split parameters' native object and nulls
            // m_pUnmanagedDocumentSplitParameters.
            Module1.Release(ref m_pUnmanagedDocumentSplitParameters);
        }
    }

    public partial class CDocumentOutputParameters
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Frees the output parameters' native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CDocumentOutputPage
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the native page held in m_pDocOutputPage and nulls it.
            Module1.Release(ref m_pDocOutputPage);
        }
    }

    public partial class CDocumentOutputLite
    {
        private unsafe void _onClearUnmanaged()
        {
            // Frees the lite output object's native counterpart once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CDocumentOutput
    {
        private unsafe void _onClearUnmanaged()
        {
            // Frees the document output's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CDitherRemoval
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Deletes the dither-removal object and nulls m_pDitherRemoval.
            Module1.Release(ref m_pDitherRemoval);
        }
    }

    public partial class CDespeckle
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the despeckle object and nulls m_pDespeckle.
            Module1.Release(ref m_pDespeckle);
        }
    }

    public partial class CDeskewOptions
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Frees the deskew options' native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CDeskew
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the deskew object and nulls m_pDeskew.
            Module1.Release(ref m_pDeskew);
        }
    }

    public partial class CDarkBordersRemoval
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Frees the dark-border removal's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CCustomAlgorithm
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Frees the custom algorithm's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CCertificationParameters
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the certification parameters and nulls m_pUnmanagedCertifParams.
            Module1.Release(ref m_pUnmanagedCertifParams);
        }
    }

    public partial class CBlankPageDetection
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Frees the blank-page detection's native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CBinarizeOptions
    {
        private unsafe void ReleaseUnmanaged()
        {
            // Frees the binarize options' native object once.
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class CBinarize
    {
        private unsafe void ReleaseResources()
        {
            // Deletes the binarize object and nulls m_pBinarize.
            Module1.Release(ref m_pBinarize);
        }
    }

    public partial class CAdvancedDespeckle
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the advanced despeckle object and nulls m_pAdvancedDespeckle.
            Module1.Release(ref m_pAdvancedDespeckle);
        }
    }

    public partial class CAdvancedBinarize
    {
        private unsafe void CloseAndReleaseMemory()
        {
            // Deletes the advanced binarize object and nulls m_pAdvancedBinarize.
            Module1.Release(ref m_pAdvancedBinarize);
        }
    }
}
