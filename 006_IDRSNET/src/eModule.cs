namespace IDRSNET
{
    /// <summary>
    /// The different modules that can be initialized with their own options.
    /// </summary>
    public enum eModule
    {
        /// <summary>
        /// eModule Ocr.
        /// </summary>
        Ocr, // 0

        /// <summary>
        /// eModule Barcode.
        /// </summary>
        Barcode, // 1

        /// <summary>
        /// eModule Prepro.
        /// </summary>
        Prepro, // 2

        /// <summary>
        /// eModule DocumentOutput.
        /// </summary>
        DocumentOutput, // 3

        /// <summary>
        /// eModule lite DocumentOutput.
        /// </summary>
        DocumentOutputLite, // 4

        /// <summary>
        /// eModule ImageFile.
        /// </summary>
        ImageFile = 10, // @10
    }
}
