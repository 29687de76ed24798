namespace IDRSNET
{
    /// <summary>
    /// Available options for extensions to the recognition engines.
    /// </summary>
    public enum Extension : int
    {
        /// <summary>
        /// -1 lies below the 0-based sequence, so it never collides with a real extension option.
        /// </summary>
        ExtensionNone = -1,

        /// <summary>
        /// Option to enable PDF417 barcode recognition.
        /// </summary>
        BarcodePdf417 = 0,

        /// <summary>
        /// Option to enable QR code barcode recognition.
        /// </summary>
        BarcodeQRCode,

        /// <summary>
        /// Option to enable the engines' barcode reading engine enhancements.
        /// </summary>
        BarcodeEngineEvoI,

        /// <summary>
        /// Option to enable the Data Matrix barcode recognition.
        /// </summary>
        BarcodeDataMatrix,

        /// <summary>
        /// Option to enable the asian languages recognition.
        /// </summary>
        OcrAsian,

        /// <summary>
        /// Option to enable the Hebrew recognition.
        /// </summary>
        OcrHebrew,

        /// <summary>
        /// Option to enable the banking mode.
        /// </summary>
        OcrBankingFonts,

        /// <summary>
        /// Option to enable the hand written recognition.
        /// </summary>
        OcrHandwritten,

        /// <summary>
        /// Option to enable the Arabic recognition.
        /// </summary>
        OcrArabic,

        /// <summary>
        /// Option to enable the preprocessing adjustment to RTF document output.
        /// </summary>
        PreproAdvanced,

        /// <summary>
        /// Option to enable the document output to <b>.ihq</b> (extension to IHQC container).
        /// </summary>
        DocumentOutputIHQC,

        /// <summary>
        /// Option to enable the document output to <b>.j2c</b> (HRFG in IHQC container).
        /// </summary>
        DocumentOutputJpeg2000,

        DocumentOutputLiteSearchablePdf,
        DocumentOutputLiteEditableRtf,

        /// <summary>
        /// Option to enable the conversion to <b>.jpg</b> and <b>.jpeg</b>.
        /// </summary>
        ImageFileJpeg,

        /// <summary>
        /// Option to enable the conversion to <b>.jbig2</b>.
        /// </summary>
        ImageFileJBig2,

        ImageFileJpeg2000,

        OcrAsian2, // @17

        ImageFilePdf, // @18
        PreproMobileCapture, //@19
        OcrAsian3, //@20
    }
}
