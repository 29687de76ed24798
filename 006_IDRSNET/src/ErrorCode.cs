namespace IDRSNET
{
	/// <summary>
	/// The different errors returned by ABBYY SDK.
	/// </summary>
	public enum ErrorCode : int
	{
		#region General error codes

		#region Code 0 to 99

		/// <summary>
		/// No error. This is the first, common error code.
		/// </summary>
		Success = 0, // IDRS_RET_SUCCESS @0

		/// <summary>
		/// Failure. This is an error code returned, at least sometimes, by an SDK, whatever the underlying error is. Has a generic meaning.
		/// </summary>
		Failure = 1, // IDRS_RET_ERROR @1

		/// <summary>
		/// Error of memory allocation. Typically, there is not enough memory to achieve a process. Please check the system requirements of ABBYY Recognition Server.
		/// </summary>
		MemoryAllocation = 2, // IDRS_RET_ALLOC @2

		/// <summary>
		/// General error: Un continued feature. This code is returned when an option of a function or the function itself is not implemented yet.
		/// </summary>
		TodoMethod = 3, // IDRS_RET_NOT_YET_IMPLEMENTED @3

		/// <summary>
		/// Missing Dynamic Link Library (DLL). Caused by a DLL that is not installed, mispelled or not in the path.
		/// </summary>
		DllMissing = 4, // IDRS_RET_DLL_MISSING @4

		/// <summary>
		/// Deprecated Windows error code.
		/// </summary>
		TodoMethodWin32 = 7, // IDRS_RET_DLL_NOT_YET_IMPLEMENTED @7

		/// <summary>
		/// Invalid OS version.This code is returned when an option of a function or the function itself is not supported by the operating system.
		/// </summary>
		OsVersion = 8, // IDRS_RET_WRONG_OS_VERSION @8

		/// <summary>
		/// Buffer too small.This code is returned when the internal buffer is too small to fill in the result.
		/// </summary>
		BufferTooSmall = 9, // IDRS_RET_BUFFER_TOO_SMALL @9

		/// <summary>
		/// No imaging module is ready.
		/// </summary>
		NoImagingModuleReady = 10, // IDRS_RET_NO_IMAGING_MODULE_READY @10

		/// <summary>
		/// User interrupt the recognition process.
		/// </summary>
		UserAbort = 11, // IDRS_RET_USER_ABORT @11

		/// <summary>
		/// A recognition zone has a bad dimension.
		/// </summary>
		RecognitionZoneBadDimension = 16, // IDRS_RET_SURFACE_BAD_DIMENSION @16

		/// <summary>
		/// Buffer is full.
		/// </summary>
		BufferIsFull = 17, // IDRS_RET_BUFFER_FULL @17

		/// <summary>
		/// One or several function argument is invalid.
		/// </summary>
		InvalidModule = 18, // IDRS_RET_INVALID_MODULE @18

		/// <summary>
		/// File name not exist.
		/// </summary>
		FileNameNotExist = 19, // IDRS_RET_FILE_NAME_NOT_EXIST @19

		/// <summary>
		/// Mutex creation failure.
		/// </summary>
		MutexCreationFailure = 20, // IDRS_RET_MUTEX_CREATION_FAILURE @20

		/// <summary>
		/// Wait event synchronization failure.
		/// </summary>
		SyncEventWaitFailure = 21, // IDRS_RET_SYNC_EVENT_WAIT_FAILURE @21

		/// <summary>
		/// The temporary license expired.
		/// </summary>
		TemporaryLicenseExpired = 22, // IDRS_RET_TEMPORARY_LICENSE_EXPIRED @22

		/// <summary>
		/// Not supported image.
		/// </summary>
		NotSupported = 24, // IDRS_RET_NOT_SUPPORTED @24

		/// <summary>
		/// Warning, not relevant.
		/// </summary>
		WarningNotRelevant = 25, // IDRS_RET_WARNING_NOT_RELEVANT @25

		/// <summary>
		/// Observers are trying to create a new thread while the thread is already created.
		/// </summary>
		ThreadCreationFailure = 26, // IDRS_RET_THREAD_CREATION_FAILURE @26

		/// <summary>
		/// Observers are trying to wait for a thread while the thread is already being waited for.
		/// </summary>
		ThreadWaitFailure = 27, // IDRS_RET_THREAD_WAIT_FAILURE @27

		/// <summary>
		/// Mutex lock has not been done as it should have been done.
		/// </summary>
		MutexLockFailure = 28, // IDRS_RET_MUTEX_LOCK_FAILURE @28

		/// <summary>
		/// Mutex release has not been done as it should have been done.
		/// </summary>
		MutexReleaseFailure = 29, // IDRS_RET_MUTEX_RELEASE_FAILURE @29

		/// <summary>
		/// Used memory is over maximum limit.
		/// </summary>
		MemoryOverMaxLimit = 30, // IDRS_RET_MEMORY_OVER_MAX_LIMIT @30

		/// <summary>
		/// Memory monitoring is enabled after setup (not onSetup).
		/// </summary>
		MemoryMonitoringAfterSetup = 31, // IDRS_RET_MEMORY_MONITORING_AFTER_SETUP @31

		/// <summary>
		/// The feature you are trying to use is deprecated.
		/// </summary>
		FeatureIsDeprecated = 32, // IDRS_RET_FEATURE_IS_DEPRECATED @32

		#endregion

		#region Code 1001 to 1999

		/// <summary>
		/// IO error. This code is returned when a seek did not find the file end.
		/// </summary>
		FileSeek = 1001, // IDRS_RET_FILE_SEEK @1001

		/// <summary>
		/// IO error. This code is returned when a file such as an image file was not found. It can be invoked as well as a filename is bad in a command line application.
		/// </summary>
		FileOpen = 1002, // IDRS_RET_FILE_OPEN @1002

		/// <summary>
		/// IO error. This code is returned when a file is not of the type expected. This can be caused by a false extension, a wrong name...etc.
		/// </summary>
		FileFormat = 1003, // IDRS_RET_FILE_FORMAT @1003

		/// <summary>
		/// IO error. This code is returned when a read error occurs. This can be caused by an incorrect option or parameter setting.
		/// </summary>
		ReadFailure = 1004, // IDRS_RET_READ_FAILURE @1004

		/// <summary>
		/// IO error. This code is returned when a write error occurs.
		/// </summary>
		WriteFailure = 1005, // IDRS_RET_WRITE_FAILURE @1005

		/// <summary>
		/// No page with this index can be found.
		/// </summary>
		InvalidImageIndex = 1006, // IDRS_RET_INVALID_IMAGE_INDEX @1006

		/// <summary>
		/// Temporary file could not be created. This can happen when no write access is granted to the folder where the temporary files shall be created.
		/// </summary>
		TemporaryFileCreate = 1007, // IDRS_RET_TEMPORARY_FILE_CREATE @1007

		/// <summary>
		/// The load option is invalid for input images: the page index might exceed the number of pages in the document or the trailing-page index might exceed 100.
		/// </summary>
		InvalidImageLoadOptions = 1008, // IDRS_RET_INVALID_IMAGE_LOAD_OPTIONS @1008

		#endregion

		#region Code 1101 to 1150 - API

		/// <summary>
		/// One or several function argument is invalid.
		/// </summary>
		InvalidArgs = 1101, // IDRS_RET_INVALID_ARGS @1101

		/// <summary>
		/// The function call is not allowed in the current context.
		/// </summary>
		InvalidCall = 1102, // IDRS_RET_INVALID_CALL @1102

		/// <summary>
		/// One or several function argument is invalid.
		/// </summary>
		InvalidIndex = 1103, // IDRS_RET_INVALID_INDEX @1103

		/// <summary>
		/// The resolution is invalid. The resolution has to be calculated and expressed in dpi.
		/// </summary>
		InvalidResolution = 1104, // IDRS_RET_INVALID_RESOLUTION @1104

		/// <summary>
		/// Image dimensions exceed the maximum allowed for the currently configured recognition engine. Try to block the table analysis, use tables as segmentation hints or increase the resolution.
		/// </summary>
		ImageTooLarge = 1105, // IDRS_RET_IMAGE_TOO_LARGE @1105

		/// <summary>
		/// Invalid password is passed when opening password-protected PDF file.
		/// </summary>
		InvalidPdfPassword = 1106, // IDRS_RET_INVALID_PDF_PASSWORD @1106

		/// <summary>
		/// No OCR data on Page.
		/// </summary>
		PageWithoutOcrResults = 1107, // IDRS_RET_PAGE_WITHOUT_OCR_RESULTS @1107

		#endregion

		#region Code 1201 to 1299 - CRE

		/// <summary>
		/// General info for CRE OCR engine: Ready.
		/// </summary>
		CharacterRecognitionEngineIsReady = 1201,

		/// <summary>
		/// Error on CRE OCR engine: Not ready.
		/// </summary>
		CharacterRecognitionEngineNotReady = 1202,

		/// <summary>
		/// Error on CRE OCR engine: Invalid key.
		/// </summary>
		CharacterRecognitionEngineInvalidKey = 1203,

		/// <summary>
		/// Error on CRE OCR engine: Load recognition environment
		/// </summary>
		CharacterRecognitionEngineLoadRecognitionEnv = 1204,

		/// <summary>
		/// Error on CRE OCR engine: Load decision environment.
		/// </summary>
		CharacterRecognitionEngineLoadDecisionEnv = 1205,

		/// <summary>
		/// Error on CRE OCR engine: Failure.
		/// </summary>
		CharacterRecognitionEngineFailure = 1206,

		/// <summary>
		/// Error on CRE OCR engine: Asian module not ready.
		/// </summary>
		CharacterRecognitionEngineAsianNotReady = 1207,

		/// <summary>
		/// Error on CRE OCR engine: Hebrew module not ready.
		/// </summary>
		CharacterRecognitionEngineHebrewNotReady = 1208,

		/// <summary>
		/// Error on CRE OCR engine: Handwriting module not ready.
		/// </summary>
		CharacterRecognitionEngineHandWriteNotReady = 1209,

		/// <summary>
		/// Error on CRE OCR engine: Banking fonts module not ready.
		/// </summary>
		CharacterRecognitionEngineBankingFontsNotReady = 1210,

		/// <summary>
		/// Error on CRE OCR engine: Arabic module not ready.
		/// </summary>
		CharacterRecognitionEngineArabicNotReady = 1211,

		/// <summary>
		/// Error on CRE OCR engine: Failure in the Arabic module.
		/// </summary>
		CharacterRecognitionEngineArabicFailure = 1213,

		/// <summary>
		/// Error on CRE OCR engine: Load recognition environment in multi Asian mode.
		/// </summary>
		CharacterRecognitionEngineLoadRecognitionEnvMultiAsian = 1214,

		/// <summary>
		/// Error on CRE OCR engine: Load recognition environment in multi Arabic mode.
		/// </summary>
		CharacterRecognitionEngineLoadRecognitionEnvMultiArabic = 1215,

		/// <summary>
		/// Error on CRE OCR engine: Unexpected zone type used in the markup.
		/// </summary>
		CharacterRecognitionEngineUnexpectedZoneType = 1216,

		/// <summary>
		/// Error on CRE OCR engine: Wrong language combination.
		/// </summary>
		CharacterRecognitionEngineInvalidLanguageCombination = 1217,

		/// <summary>
		/// Error on CRE OCR engine: Several Asian engines loaded at the same time are mutually exclusive.
		/// </summary>
		CharacterRecognitionEngineAsianEnginesAreMutuallyExclusive = 1218,

		/// <summary>
		/// Error on CRE OCR engine: No Asian license has been activated.
		/// </summary>
		CharacterRecognitionEngineNoAsianReady = 1219,

		#endregion

		#region Code 1301 to 1399 - Barcode

		/// <summary>
		/// General info for barcode module: Ready.
		/// </summary>
		BarcodeIsReady = 1301,

		/// <summary>
		/// Error on barcode module: The barcode module is not ready.
		/// </summary>
		BarcodeNotReady = 1302,

		/// <summary>
		/// Error on barcode module: Invalid license key for the barcode module.
		/// </summary>
		BarcodeInvalidKey = 1303,

		/// <summary>
		/// Error on barcode module: PDF417 module is not ready.
		/// </summary>
		BarcodePdf417NotReady = 1304,

		/// <summary>
		/// Error on barcode module: QR code module is not ready.
		/// </summary>
		BarcodeQrcodeNotReady = 1305,

		/// <summary>
		/// Error on barcode module: Unspecified error.
		/// </summary>
		BarcodeFailure = 1306,

		/// <summary>
		/// Error on barcode module: Data Matrix module is not ready.
		/// </summary>
		BarcodeDataMatrixNotReady = 1307,

		/// <summary>
		/// Con ningún error en el  DLL del motor. Prevé la no devolución del código de error correcto.
		/// </summary>
		BarcodeEngineInvalidResponse = 1308,

		/// <summary>
		/// Unable to load one or more items in one of the barcode engine DLLs.
		/// </summary>
		BarcodeEngineSetupFailure = 1309,

		/// <summary>
		/// The barcode engine has not been registered.
		/// </summary>
		BarcodeEngineNotRegistered = 1310,

		/// <summary>
		/// The barcode engine is not available for use.
		/// </summary>
		BarcodeEngineNotAvailable = 1311,

		/// <summary>
		/// The barcode engine is already registered.
		/// </summary>
		BarcodeEngineAlreadyRegistered = 1312,

		/// <summary>
		/// The barcode engine cannot be unregistered.
		/// </summary>
		BarcodeEngineCannotUnregister = 1313,

		/// <summary>
		/// The custom barcode type is not supported by the barcode engine.
		/// </summary>
		BarcodeEngineUnsupportedCustomBarcodeType = 1314,

		#endregion

		#region Code 1401 to 1499 - Prepro

		/// <summary>
		/// The preprocessing module is ready.
		/// </summary>
		PreproIsReady = 1401,

		/// <summary>
		/// The preprocessing module is not ready.
		/// </summary>
		PreproNotReady = 1402,

		/// <summary>
		/// The license key for the preprocessing module is invalid.
		/// </summary>
		PreproInvalidKey = 1403,

		/// <summary>
		/// The advanced preprocessing module is not ready.
		/// </summary>
		AdvancedPreproNotReady = 1404,

		/// <summary>
		/// Invalid license key for the advanced preprocessing module.
		/// </summary>
		AdvancedPreproInvalidKey = 1405,

		/// <summary>
		/// Preprocessing failure. This can be due to invalid preprocessing settings.
		/// </summary>
		PreproFailure = 1406,

		/// <summary>
		/// Image despeckle failure.
		/// </summary>
		PreproDespeckleFailure = 1407,

		/// <summary>
		/// One value in margins's struct is invalid.
		/// </summary>
		PreproDarkBorderRemovalInvalidMargins = 1408,

		/// <summary>
		/// Like every member here, this value is matched by number with codes that cross the native
		/// boundary. The barcode engine delegates return ErrorCode directly, so the declared
		/// numbers must stay as they are. Renumbering would make a returned code read as a
		/// different member.
		/// </summary>
		PreproMobileCaptureNotReady = 1409,
		/// <summary>
		/// This is a separate value from PreproFailure at 1406. A check that compares only against
		/// PreproFailure will not match 1410, so handle both wherever preprocessing results are
		/// tested.
		/// </summary>
		PreproMobileCaptureFailure = 1410,

		#endregion

		#region Code 1501 to 1599 - Document output

		/// <summary>
		/// General info for document output module: Ready.
		/// </summary>
		DocumentOutputIsReady = 1501,

		/// <summary>
		/// Error on document output module: Not ready.
		/// </summary>
		DocumentOutputNotReady = 1502,

		/// <summary>
		/// Error on document output module: Failure /@1503
		///
		/// Unspecified problem with the document output module.
		/// </summary>
		DocumentOutputFailure = 1503,

		/// <summary>
		/// Error on document output module: Invalid key.
		/// </summary>
		DocumentOutputInvalidKey = 1504,

		/// <summary>
		/// Error on document output module: Certificate not found.
		/// </summary>
		DocumentOutputCertificateNotFound = 1505,

		/// <summary>
		/// Error on document output module: JPEG 2000 not ready.
		/// </summary>
		DocumentOutputIhqcNotReady = 1506,

		/// <summary>
		/// Error on document output module: Invalid key.
		/// </summary>
		DocumentOutputIhqcInvalidKey = 1507,

		/// <summary>
		/// The setting returned by hrfgi is invalid for document output.
		/// </summary>
		DocumentOutputIhqcHrfgConfiguration = 1508,

		/// <summary>
		/// A file name shall be passed to the scheduler's setup to write the markup file when one of the enabled output formats is a single file only.
		/// </summary>
		DocumentOutputRequiresFileOutputPath = 1509,

		#endregion

		#region Code 1601 to 1699 - Image file

		/// <summary>
		/// General info for image file module: Ready.
		/// </summary>
		ImageFileIsReady = 1601,

		/// <summary>
		/// Error on image file module: Not ready.
		/// </summary>
		ImageFileNotReady = 1602,

		/// <summary>
		/// Error on image file module: Failure.
		/// </summary>
		ImageFileFailure = 1603,

		/// <summary>
		/// Error on image file module: Invalid key.
		/// </summary>
		ImageFileInvalidKey = 1604,

		/// <summary>
		/// Error on image file module: Crash of some sort in the frameworks.
		/// </summary>
		ImageFileFailureRenc = 1605,

		/// <summary>
		/// The image file module only takes square resolutions into account.
		/// </summary>
		ImageFileNotSquareResolution = 1607,

		/// <summary>
		/// Image file module: Unsupported color mode.
		/// </summary>
		ImageFileUnsupportedColorMode = 1608, // IDRS_RET_IMAGE_FILE_UNSUPPORTED_COLOR_MODE
		/// <summary>
		/// The PDF loading library codes run from 1609 to 1615, inside the image file range 1601 to
		/// 1699. A caller that only needs to know that an image file call failed can test 1601
		/// &lt;= (int)code &amp;&amp; (int)code &lt;= 1699. Values 1606 and 1616 are not declared,
		/// so either one would print as a bare number.
		/// </summary>
		ImageFilePdfLoadingLibraryNotReady = 1609,
		/// <summary>
		/// This licence code is distinct from ImageFileInvalidKey at 1604. A licence check on image
		/// loading has to look at both values.
		/// </summary>
		ImageFilePdfLoadingLibraryLicenseError = 1610,
		/// <summary>
		/// This is a failure of the PDF loading library without a more specific member. It is a
		/// different number from ImageFileFailure at 1603, so an equality test on one does not
		/// catch the other.
		/// </summary>
		ImageFilePdfLoadingLibraryErrorUnknown = 1611,
		/// <summary>
		/// This reports a timeout in the PDF loading library. No member carries the time waited, so
		/// any retry or longer wait is up to the caller.
		/// </summary>
		ImageFilePdfLoadingLibraryTimeout = 1612,
		/// <summary>
		/// This is a process failure reported for the PDF loading library. It stays inside the 1601
		/// to 1699 image file range, so range-based handling treats it as an image file error.
		/// </summary>
		ImageFilePdfLoadingLibraryProcessFailure = 1613,
		/// <summary>
		/// This is a separate number from InvalidPdfPassword at 1106 in the API range. A check for
		/// a wrong PDF password should accept both values.
		/// </summary>
		ImageFilePdfLoadingLibraryInvalidPassword = 1614,
		/// <summary>
		/// Compare DllMissing at 4. Both report an absent component, but only this value falls in
		/// the image file range, so range-based handling sorts the two differently.
		/// </summary>
		ImageFilePdfLoadingLibraryMissingDependency = 1615,
		/// <summary>
		/// Value 1616 is skipped, so 1617 follows 1615. Code that walks these errors must use
		/// Enum.GetValues rather than counting up from 1609.
		/// </summary>
		ImageFilePdfCorrupt = 1617,
		/// <summary>
		/// This reports an error on one PDF page. InvalidImageIndex at 1006 is a different number,
		/// used when no page with the given index exists.
		/// </summary>
		ImageFilePdfPageError = 1618,
		/// <summary>
		/// Compare WarningMissingGlyphInfo at 9005. That one sits in the warning range starting at
		/// 9001, while this one is in the image file range, so the two need separate handling.
		/// </summary>
		ImageFilePdfFontMissingGlyphInfo = 1619,
		/// <summary>
		/// This is the last declared image file code. Room for more remains from 1621 to 1699,
		/// below the J2K range that starts at 1800.
		/// </summary>
		ImageFilePdfUnsupportedCharacter = 1620,
		// J2K Image File
		J2kMinError = 1800,
		/// <summary>
		/// J2kMinError (1800) and J2kMaxError (1999) bound a range rather than name single errors.
		/// A JPEG 2000 error may come back as any number between them, and that number has no
		/// member of its own. For example, (ErrorCode)1850 fails Enum.IsDefined and prints as
		/// "1850", so test with 1800 &lt;= (int)code &amp;&amp; (int)code &lt;= 1999 instead of
		/// switching on named values.
		/// </summary>
		J2kMaxError = 1999,

		#endregion

		#region Code 2001 to 7000 - Document output

		/// <summary>
		/// Krn error code: Min error value.
		/// </summary>
		DocumentOutputKrnMinError = 2000, // IDRS_RET_KRN_MIN_ERROR

		/// <summary>
		/// Document output module: Allocation Critical.
		/// </summary>
		DocumentOutputAllocCriticalSize = 2042, //IDRS_RET_DOCOUT_SIZE_ALLOC @2042

		/// <summary>
		/// Document output module: XML file is not well done.
		/// </summary>
		DocumentOutputXmlNotWellDone = 2043, //IDRS_RET_DOCOUT_XML_NOT_WELL_FORMED @2043

		/// <summary>
		/// Document output module: Word limitation on page size.
		/// </summary>
		DocumentOutputWordLimitation = 2044, // IDRS_RET_DOCOUT_NO_A3_FOR_WORD_SUPPORT @2044

		/// <summary>
		/// Document output module: J2K image with a too large address in file.
		/// </summary>
		DocumentOutputJ2kSizeLimit = 2046, // IDRS_RET_DOCOUT_J2K_SIZE_LIMIT @2046

		/// <summary>
		/// The scheduler setup should not be called more than once over a session.
		/// </summary>
		DocumentOutputApiParamIncoherent = 2110,

		/// <summary>
		/// Document output module: Signature failure
		/// </summary>
		DocumentOutputSignatureFailure = 2145, // IDRS_RET_DOCOUT_SIGNATURE_FAILURE @2145

		/// <summary>
		/// The markup file must be imported if it has been produced by another process.
		/// </summary>
		DocumentOutputXmlLoadImpossible = 2301,

		/// <summary>
		/// Not defined.
		/// </summary>
		DocumentOutputTtreaderUnknown = 2400,

		/// <summary>
		/// The document output module found no page and cannot create the output.
		/// </summary>
		DocumentOutputPdfNoPage = 3170,

		/// <summary>
		/// The preprocessing step was incomplete and document output couldn't be performed.
		/// </summary>
		DocumentOutputPreproXtr = 3200,

		/// <summary>
		/// The image segmentation step was incomplete and document output couldn't be performed.
		/// </summary>
		DocumentOutputPreproMrc = 3201,

		/// <summary>
		/// Krn error code: Max error value.
		/// </summary>
		DocumentOutputKrnMaxError = 5000, // IDRS_RET_KRN_MAX_ERROR

		#endregion

		#region Code 6001 to 6353

		/// <summary>
		/// Error value in internal Sentinel section (range from IDRS_RET_SENTINEL_MIN).
		/// </summary>
		SentinelMinError = 6001, // IDRS_RET_SENTINEL_MIN_ERROR

		/// <summary>
		/// Error while reading the Sentinel file. The file is empty or not readable. A call from your license server may address the issue.
		/// </summary>
		SentinelNoLicenseGiven = 6001, // IDRS_RET_SENTINEL_NO_LIC_GIVEN @6001

		/// <summary>
		/// Error connected to license server.
		/// </summary>
		SentinelHostUnknown = 6003, // IDRS_RET_SENTINEL_HOST_UNKNOWN @6003

		/// <summary>
		/// Cannot log on to Sentinel RMS if the license server is down.
		/// </summary>
		SentinelNoServerRunning = 6005, // IDRS_RET_SENTINEL_NO_SERVER_RUNNING @6005

		/// <summary>
		/// The RMS cannot be accessed because the license server has got a different computer name than on the day of setup.
		/// </summary>
		SentinelComputedIdMismatch = 6006, // IDRS_RET_SENTINEL_COMPUTED_ID_MISMATCH @6006

		/// <summary>
		/// One or several function argument is invalid.
		/// </summary>
		SentinelCallingError = 6011, // IDRS_RET_SENTINEL_CALLING_ERR @6011


		/// <summary>
		/// A feature you are trying to access is not supported by the server or the licensed modules.
		/// </summary>
		SentinelNoSuchFeature = 6018, // IDRS_RET_SENTINEL_NO_SUCH_FEATURE @6018

		/// <summary>
		/// Failure to add an external license.
		/// </summary>
		SentinelAddLicFailed = 6019, // IDRS_RET_SENTINEL_ADD_LIC_FAILED @6019

		/// <summary>
		/// We are in a loop, the data was maybe modified.
		/// </summary>
		SentinelClkTampFound = 6026, // IDRS_RET_SENTINEL_CLK_TAMP_FOUND @6026

		/// <summary>
		/// The trial license has expired.
		/// </summary>
		SentinelTrialLicExhausted = 6037, // IDRS_RET_SENTINEL_TRIAL_LIC_EXHAUSTED @6037

		/// <summary>
		/// All units available are used.
		/// </summary>
		SentinelAllUnitsReleased = 6039, // IDRS_RET_SENTINEL_ALL_UNITS_RELEASED @6039

		/// <summary>
		/// Communications failure: The name of the license server cannot be resolved or it is too long. Try a lower number of characters.
		/// </summary>
		SentinelBadHostname = 6051, // IDRS_RET_SENTINEL_BAD_HOSTNAME @6051

		/// <summary>
		/// Internal error. The license number is invalid.
		/// </summary>
		SentinelInvalidLicense = 6092, // IDRS_RET_SENTINEL_INVALID_LICENSE @6092

		/// <summary>
		/// Another license file with the same serial number has been detected by the product environment.
		/// </summary>
		SentinelDuplicateLicense = 6093, // IDRS_RET_SENTINEL_DUPLICATE_LICENSE @6093

		/// <summary>
		/// The API was not successfully initialized.
		/// </summary>
		SentinelLibraryNotInitialized = 6131, // IDRS_RET_SENTINEL_LIB_NOT_INIT @6131

		/// <summary>
		/// RMS was not able to perform the resource locking operation to increment license usage. Retry the API call later.
		/// </summary>
		SentinelLockResources = 6133, // IDRS_RET_SENTINEL_LOCK_RESOURCES @6133

		/// <summary>
		/// License limit is exceeded.
		/// </summary>
		SentinelLicenseInUse = 6141, // IDRS_RET_SENTINEL_LIC_IN_USE @6141

		/// <summary>
		/// The computer name does not match the one specified in the license file.
		/// </summary>
		SentinelComputerIdInvalid = 6150, // IDRS_RET_SENTINEL_ID_INVALID @6150

		/// <summary>
		/// The lock code does not match its checksum.
		/// </summary>
		SentinelLockCodeInvalid = 6150, // IDRS_RET_SENTINEL_LOCK_CODE_INVALID @6150


		/// <summary>
		/// A new license file was detected by the product environment.
		/// </summary>
		SentinelNewRecordFound = 6217, // IDRS_RET_SENTINEL_NEW_RECORD_FOUND @6217

		/// <summary>
		/// Zero license files were detected by the product environment.
		/// </summary>
		SentinelNoRecordsFound = 6218, // IDRS_RET_SENTINEL_NO_RECORDS_FOUND @6218

		/// <summary>
		/// Sentinel product error happened.
		/// </summary>
		SentinelOperationNotSuccessful = 6219, // IDRS_RET_SENTINEL_OPER_NOT_SUCCESS @6219

		/// <summary>
		/// Invalid product object.
		/// </summary>
		SentinelBadHandle = 6301, // IDRS_RET_SENTINEL_BAD_HANDLE @6301

		/// <summary>
		/// All licenses are used or, with borrowed licenses, the server is temporarily unresponsive.
		/// </summary>
		SentinelLicenseNotAvailable = 6306, // IDRS_RET_SENTINEL_LICENSE_NOT_AVAILABLE @6306

		/// <summary>
		/// The maximum period for a license using temporary license has been reached.
		/// </summary>
		SentinelGraceHoursExhausted = 6318, // IDRS_RET_SENTINEL_GRACE_HRS_EXHAUSTED @6318

		/// <summary>
		/// General failure.
		/// </summary>
		SentinelFailure = 6401, // IDRS_RET_SENTINEL_FAILURE @6401


		/// <summary>
		/// A request for concurrent access to a non-networked hardware key from a number of clients was received.
		/// </summary>
		SentinelVolumeLimitReached = 6402, // IDRS_RET_SENTINEL_VOLUME_LIMIT_REACHED @6402

		/// <summary>
		/// No license found or license mismatch.
		/// </summary>
		SentinelIncorrectLicense = 6403, // IDRS_RET_SENTINEL_INCORRECT_LICENSE @6403

		/// <summary>
		/// License server name is too long for internal handling.
		/// </summary>
		SentinelLicenseServerNameTooLong = 6404, // IDRS_RET_SENTINEL_SERVER_NAME_TOO_LONG @6404

		/// <summary>
		/// Approaching limit for total volume (duration) or extendable volume (updates).
		/// </summary>
		SentinelNearVolumeLimit = 6405, // IDRS_RET_SENTINEL_NEAR_VOLUME_LIMIT @6405

		/// <summary>
		/// Error loading library.
		/// </summary>
		SentinelLoadingLibrary = 6406, // IDRS_RET_SENTINEL_LOADING_LIB @6406


		/// <summary>
		/// Software key BO failure.
		/// </summary>
		SentinelSoftwareKeyBoFailure = 6501, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_FAILURE @6501

		/// <summary>
		/// Software key server internal failure.
		/// </summary>
		SentinelSoftwareKeyBoServerInternalFailure1 = 6540, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_SERVER_INTERNAL_FAILURE_1 @6540

		/// <summary>
		/// Software key server internal failure.
		/// </summary>
		SentinelSoftwareKeyBoServerInternalFailure2 = 6542, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_SERVER_INTERNAL_FAILURE_2 @6542

		/// <summary>
		/// Software key maximum activation reached.
		/// </summary>
		SentinelSoftwareKeyBoMaxActivationReached = 6596, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_MAX_ACTIVATION @6596

		/// <summary>
		/// Computed ID is invalid on back office.
		/// </summary>
		SentinelComputerIdInvalidBackOffice = 6601, // IDRS_RET_SENTINEL_BO_ID_INVALID @6601

		/// <summary>
		/// Invalid product object.
		/// </summary>
		SentinelSoftwareKeyBoBadHandle = 6801, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_BAD_HANDLE @6801

		/// <summary>
		/// Software key NSM server host unknown.
		/// </summary>
		SentinelSoftwareKeyBoServerHostUnknown = 6816, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_SERVER_HOST_UNKNOWN @6816

		/// <summary>
		/// Software key server not reachable.
		/// </summary>
		SentinelSoftwareKeyBoServerNotReachable = 6819, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_SERVER_NOT_REACHABLE @6819

		/// <summary>
		/// Software key LLS server is no longer supported.
		/// </summary>
		SentinelSoftwareKeyBoOldversion = 6835, // IDRS_RET_SENTINEL_SOFTWARE_KEY_BO_OLD_VERSION @6835

		/// <summary>
		/// Unknown software key.
		/// </summary>
		SentinelSoftwareKeyUnknown = 6901, // IDRS_RET_SENTINEL_SOFTWARE_KEY_UNKNOWN @6901

		/// <summary>
		/// Software key: Too few arguments.
		/// </summary>
		SentinelSoftwareKeyTooFewArguments = 6902, // IDRS_RET_SENTINEL_SOFTWARE_KEY_TOO_FEW_ARGUMENTS @6902

		/// <summary>
		/// Software key: Arguments retrieval.
		/// </summary>
		SentinelSoftwareKeyRetrieveArguments = 6903, // IDRS_RET_SENTINEL_SOFTWARE_KEY_RETRIEVE_ARGUMENTS @6903

		/// <summary>
		/// Software key: Loading library.
		/// </summary>
		SentinelSoftwareKeyLoadingLibrary = 6904, // IDRS_RET_SENTINEL_SOFTWARE_KEY_LOADING_LIB @6904

		/// <summary>
		/// Dynamic memory allocation for the structures returned by the API.
		/// </summary>
		SentinelSoftwareKeyMemoryAllocation = 6905, // IDRS_RET_SENTINEL_SOFTWARE_KEY_MEMORY_ALLOCATION @6905

		/// <summary>
		/// Software key requested licenses number not reached.
		/// </summary>
		SentinelSoftwareKeyRequestedLicNumberNotReached = 6906, // IDRS_RET_SENTINEL_SOFTWARE_KEY_REQUESTED_LIC_NUMBER_NOT_REACHED @6906

		/// <summary>
		/// Software key: Invalid options.
		/// </summary>
		SentinelSoftwareKeyInvalidOptions = 6907, // IDRS_RET_SENTINEL_SOFTWARE_KEY_INVALID_OPTIONS @6907

		/// <summary>
		/// Software key: Invalid arguments.
		/// </summary>
		SentinelSoftwareKeyInvalidArguments = 6908, // IDRS_RET_SENTINEL_SOFTWARE_KEY_INVALID_ARGUMENTS @6908

		/// <summary>
		/// Value for the maximum error in the Sentinel section.
		/// </summary>
		SentinelMaxError = 6908, // IDRS_RET_SENTINEL_MAX_ERROR @6908

		#endregion

		#region Code 7001 to 7999 - Document output lite

		/// <summary>
		/// General info for document output module: Ready.
		/// </summary>
		DocumentOutputLiteIsReady = 7001,

		/// <summary>
		/// Error on document output Lite module: Not Ready.
		/// </summary>
		DocumentOutputLiteNotReady = 7002,

		/// <summary>
		/// Error on document output Lite module: Wrong Key.
		/// </summary>
		DocumentOutputLiteInvalidKey = 7004,

		/// <summary>
		/// Error on document output Lite module: Searchable PDF not ready.
		/// </summary>
		DocumentOutputLiteSearchablePdfNotReady = 7005,

		/// <summary>
		/// Error on document output Lite module: Editable RTF not ready.
		/// </summary>
		DocumentOutputLiteEditableRtfNotReady = 7006,

		#endregion

		#region Code 8001 to 8999

		/// <summary>
		/// Seek on this data is not well defined.
		/// </summary>
		InvalidSeekPosition = 8001,

		/// <summary>
		/// Authenticode: Wintrust.dll was not found.
		/// </summary>
		AuthenticodeWintrustMissing = 8002,

		/// <summary>
		/// Authenticode: Wintrust.dll could not be loaded.
		/// </summary>
		AuthenticodeWintrustCannotLoad = 8003,

		/// <summary>
		/// Authenticode: Wintrust.dll could not be unloaded.
		/// </summary>
		AuthenticodeWintrustCannotUnload = 8004,

		/// <summary>
		/// Authenticode is not initialized.
		/// </summary>
		AuthenticodeNotInitialized = 8005,

		/// <summary>
		/// Authenticode: DLL is not trusted.
		/// </summary>
		AuthenticodeNotTrusted = 8006,

		/// <summary>
		/// Authenticode: Internal error.
		/// </summary>
		AuthenticodeErrorInternal = 8007,

		/// <summary>
		/// Invalid algorithm.
		/// </summary>
		CCustomAlgorithmInvalid = 8008, // RET_BARE_INVALID_CUSTOM_ALGO

		/// <summary>
		/// Warning that JBIG2 mask was removed.
		/// </summary>
		WarningMrcJbig2MaskRemove = 9001,

		/// <summary>
		/// The module does not have a license for JPEG 2K.
		/// </summary>
		WarningJ2KNotPermit = 9004,

		/// <summary>
		/// Document output: One or one several font(s) for rendering didn't return an expected glyph info. Possible risk of text reflow limitations or non-embedded fonts in the generated PDF.
		/// </summary>
		WarningMissingGlyphInfo = 9005,

		/// <summary>
		/// The input file contains an image which exceeds the maximum size for all OCR/barcode engines.
		/// </summary>
		WarningJ2KSizeLimit = 9006,

		/// <summary>
		/// Reflow may not be accurate due to the noised image.
		/// </summary>
		WarningPdfReflowLimitation = 9007,

		#endregion

		#endregion
	}
}
