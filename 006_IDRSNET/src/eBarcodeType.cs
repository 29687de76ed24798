namespace IDRSNET
{
	/// <summary>Enum which determines the various types of 1D and 2D barcodes the API can detect.</summary>
	///
	public enum eBarcodeType
	{
		/// <summary>
		/// IDRS_BARCODE_MAX.
		/// </summary>
		BarcodeMax = 33,

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_NONE.
		/// </summary>
		None = 0,

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_EAN13.
		/// </summary>
		Ean13 = 1, // IDRS_BARCODE_EAN13 = 1,

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_EAN8.
		/// </summary>
		Ean8 = 2, // IDRS_BARCODE_EAN8 = 2, ///< Reserved for future use (EAN 8).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_MSI.
		/// </summary>
		Msi = 5, // IDRS_BARCODE_MSI = 5, ///< Reserved for future use (MSI).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_MSIPH.
		/// </summary>
		Msiph = 6, // IDRS_BARCODE_MSIPH = 6, ///< Reserved for future use (MSI with Plessey check digit).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_UPCA.
		/// </summary>
		Upca = 7, // IDRS_BARCODE_UPCA = 7, ///< Reserved for future use (UPC-A; detected as EAN-13).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_UPCE.
		/// </summary>
		Upce = 8, // IDRS_BARCODE_UPCE = 8, ///< Reserved for future use (UPC-E).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_CODABAR.
		/// </summary>
		Codabar = 9, // IDRS_BARCODE_CODABAR = 9, ///< Reserved for future use (Codabar).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_I2OF5.
		/// </summary>
		I2OF5 = 10, // IDRS_BARCODE_I2OF5 = 10, ///< Reserved for future use (I 2 of 5).


		/// <summary>
		/// Equivalent to , IDRS_BARCODE_CODE39.
		/// </summary>
		Code39 = 12, // IDRS_BARCODE_CODE39 = 12, ///< Reserved for future use (Code 39).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_CODE39EXT.
		/// </summary>
		Code39Ext = 13, // IDRS_BARCODE_CODE39EXT = 13, ///< Reserved for future use (Code 39 Ext).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_CODE39HIBC.
		/// </summary>
		Code39Hibc = 14, // IDRS_BARCODE_CODE39HIBC = 14, ///< Reserved for future use (Code 39 HIBC).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_CODE93.
		/// </summary>
		Code93 = 15, // IDRS_BARCODE_CODE93 = 15, ///< Reserved for future use (Code 93).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_CODE128.
		/// </summary>
		Code128 = 16, // IDRS_BARCODE_CODE128 = 16, ///< Reserved for future use (Code 128).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_PDF417.
		/// </summary>
		Pdf417 = 17, // IDRS_BARCODE_PDF417 = 17, ///< Reserved for future use (PDF417).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_POSTNET.
		/// </summary>
		Postnet = 18, // IDRS_BARCODE_POSTNET = 18, ///< Reserved for future use (Postnet).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_POSTNET32.
		/// </summary>
		Postnet32 = 19, // IDRS_BARCODE_POSTNET32 = 19, ///< Reserved for future use (Postnet 32).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_POSTNET52.
		/// </summary>
		Postnet52 = 20, // IDRS_BARCODE_POSTNET52 = 20, ///< Reserved for future use (Postnet 52).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_POSTNET62.
		/// </summary>
		Postnet62 = 21, // IDRS_BARCODE_POSTNET62 = 21, ///< Reserved for future use (Postnet 62).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_PATCHCODE.
		/// </summary>
		Patchcode = 22, // IDRS_BARCODE_PATCHCODE = 22, ///< Reserved for future use (Patchcode).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_UCC128.
		/// </summary>
		Ucc128 = 23, // IDRS_BARCODE_UCC128 = 23, ///< Reserved for future use (Code 128).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_QRCODE.
		/// </summary>
		QrCode = 31, // IDRS_BARCODE_QRCODE = 31, ///< Reserved for future use (QR code).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_DATAMATRIX.
		/// </summary>
		DataMatrix = 32, // IDRS_BARCODE_DATAMATRIX = 32, ///< Reserved for future use (Data Matrix).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_AZTEC.
		/// </summary>
		Aztec = 33, // IDRS_BARCODE_AZTEC = 33, ///< Reserved for future use (Aztec).

		/// <summary>
		/// Equivalent to , IDRS_BARCODE_CUSTOM.
		/// </summary>
		Custom = 100, // IDRS_BARCODE_CUSTOM = 100, ///< Reserved for future use (Custom barcode).
	}
}
