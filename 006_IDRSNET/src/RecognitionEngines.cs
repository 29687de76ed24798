namespace IDRSNET
{
    /// <summary>
    /// A set of enumerated values for recognition engines.
    /// </summary>
    public enum RecognitionEngines : int
    {
        /// <summary>
        /// OCR engine.
        /// </summary>
        Ocr,

        /// <summary>
        /// Barcode engine.
        /// </summary>
        Barcode,

        /// <summary>
        /// None is -1 while Ocr and Barcode are implicitly 0 and 1, so default(RecognitionEngines)
        /// is Ocr, not None.
        /// </summary>
        None = -1,
    }
}
