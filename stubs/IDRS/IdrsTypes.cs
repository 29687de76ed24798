// Stand-in for the native document-recognition engine (IDRS): its object types, as plain unmanaged structs.
// The engine itself can't be had here; the values a native object keeps live in NativeStore (NativeStore.cs).
namespace IDRS
{
    /// <summary>
    /// Each type is an empty struct in this stub, so a pointer to one is only an address under
    /// which NativeStore keeps the object's values, while the engine's classes hold their own
    /// state.
    /// </summary>
    public struct CAdvancedBinarize { }
    public struct CAdvancedDespeckle { }
    public struct CBarcodeContext { }
    public struct CBarcodeEngine { }
    public struct CBarcodeResult { }
    public struct CBarcodeResultSet { }
    public struct CBaseContext { }
    public struct CBaseImagePlugin { }
    public struct CBinarize { }
    public struct CBinarizeOptions { }
    public struct CBlankPageDetection { }
    public struct CCustomAlgorithm { }
    public struct CDarkBordersRemoval { }
    public struct CDeskew { }
    public struct CDeskewOptions { }
    public struct CDespeckle { }
    public struct CDitherRemoval { }
    public struct CDocumentSplitParameters { }
    public struct CExport { }
    public struct CFastReader { }
    public struct CGreyscale { }
    public struct CIDRSLicense { }
    public struct CIDRSLicenseOcr { }
    public struct CImage { }
    public struct CImageLoadOptions { }
    public struct CImageLoadOptionsPdf { }
    public struct CImageLoadOptionsTiff { }
    public struct CImageOperationUtils { }
    public struct CImageOptions { }
    public struct CImageOptionsCustom { }
    public struct CImageOptionsJpeg { }
    public struct CImageOptionsJpeg2000 { }
    public struct CImageOptionsPdf { }
    public struct CImagePluginCapabilities { }
    public struct CImagePluginCapability { }
    public struct CImageSource { }
    public struct CInterpolation { }
    public struct CLineRemoval { }
    public struct CLngUtils { }
    public struct CMemoryPageSet { }
    public struct CMultiContext { }
    public struct CNegative { }
    public struct COcrContext { }
    public struct COcrContextAdvancedParameters { }
    public struct CPage { }
    public struct CPageColumn { }
    public struct CPageContent2 { }
    public struct CPageFont { }
    public struct CPageParagraph { }
    public struct CPageParagraphListStyle { }
    public struct CPageParagraphsGroup { }
    public struct CPageRecognition { }
    public struct CPageResults { }
    public struct CPageSection2 { }
    public struct CPageStyle { }
    public struct CPageStyleFont { }
    public struct CPageStyleParagraph { }
    public struct CPageStyleTableCell { }
    public struct CPageStyleTabulation { }
    public struct CPageStyleTextElement { }
    public struct CPageStyleWord { }
    public struct CPageTableCell { }
    public struct CPageTextElement { }
    public struct CPageTextElementAlternative { }
    public struct CPageTextLine { }
    public struct CPageWord { }
    public struct CPageZone { }
    public struct CPageZoneTable { }
    public struct CPerspective { }
    public struct CPersistentPageSet { }
    public struct CPolygon { }
    public struct CPunchHoleRemoval { }
    public struct CQualityAssessment { }
    public struct CRangedPageQueue { }
    public struct CRecognitionZone { }
    public struct CResize { }
    public struct CRotate { }
    public struct CStopwatch { }
    public struct CStream { }
    public struct CMemoryStream { }
    /// <summary>
    /// These enums declare no members in this stub, unlike the engine's, which name their values,
    /// so code can only pass numbers cast to them.
    /// </summary>
    public enum IDRS_BARCODE_CAPABILITY { }
    public enum IDRS_BARCODE_TYPE { }
    public enum IDRS_EXTENSION { }
    public enum IDRS_FONT_TYPE { }
    public enum IDRS_LANGUAGE { }
    public enum IDRS_LICENSE_TYPE { }
    public enum IDRS_MODULE { }
    public enum IDRS_SEGMENTATION_FILTER { }
    /// <summary>
    /// Only the base zone type is named in this stub.
    /// </summary>
    public enum IDRS_ZONE_TYPE { IDRS_ZONE_TYPE_BASE }
    public struct IDRS_RECT { public int xMin; public int yMin; public int xMax; public int yMax; }
    public struct IDRS_LANGUAGE_CANDIDATE { public IDRS_LANGUAGE evLanguage; public byte ucConfidence; }
    public struct CTextProperties { public enum TEXT_DIRECTION { } public enum IDRS_FONT_SET { } }
    public struct CImageFileFormat { public enum FileFormat { } }
    public struct CImageOptionsBmp { public enum IDRS_IMAGE_FILE_FORMAT_BMP_COMPRESSION { } }
    public struct CImageOptionsPng { public enum IDRS_IMAGE_FILE_FORMAT_PNG { } }
    public struct CImageOptionsTiff { public enum IDRS_IMAGE_FILE_FORMAT_TIFF { } }
    public struct CPageGraphicShape { public enum GraphicShapeType { GraphicShapeLine } }
}
namespace IDRS.DOCUMENT_OUTPUT
{
    public struct CCertificationParameters { }
    public struct CDocumentOutput { }
    public struct CDocumentOutputLite { }
    public struct CDocumentOutputPage { }
    public struct CDocumentOutputParameters { }
    public struct CEncryptionParameters { }
    public struct CIhqcParameters { }
    public struct CImageCompressionParameters { }
    public struct CPdfAttachment { }
    public struct CPdfAttachmentsList { }
    public struct CXpsOutputParameters { }
    public struct CPdfCustomMetadataProperty { }
}
