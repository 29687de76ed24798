/*
 * Declares the signatures for calling a barcode engine's functions across the native boundary:
 * capability and type queries, image hooks and session settings. Unsafe delegates pass raw
 * pointers to IDRS native structures, which must stay valid and fixed in memory for the whole
 * call.
 */
using System.Runtime.InteropServices;

namespace IDRSNET
{
	internal delegate uint GetBarcodeEngineUniqueIdentifierDelegate();

	internal delegate uint GetCapabilitiesCountDelegate();

	internal delegate uint GetSupportedBarcodeTypesCountDelegate();

	/// <summary>
	/// The callee gets no managed array, so the uint passed with the pointer is its only bound on
	/// how many entries it may write.
	/// </summary>
	internal unsafe delegate ErrorCode GetSupportedBarcodeTypesDelegate(IDRS.IDRS_BARCODE_TYPE* pargBarcodeTypesBuffer, uint uiBufferSize);

	internal unsafe delegate ErrorCode GetSupportedCapabilitiesDelegate(IDRS.IDRS_BARCODE_CAPABILITY* pargSupportedCapabilities, uint uiVectorSize);

	internal delegate uint GetSupportedCustomBarcodeTypesCountDelegate();

	internal unsafe delegate ErrorCode GetSupportedCustomBarcodeTypesDelegate(uint* pargBarcodeCustomTypesBuffer, uint uiBufferSize);

	/// <summary>
	/// U1 marshals the bool as one byte instead of the default four-byte Win32 BOOL, and both sides
	/// must agree on that width.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal delegate bool HasCapabilityDelegate(BarcodeCapability evBarcodeCapability);

	[return: MarshalAs(UnmanagedType.U1)]
	internal delegate bool IsBarcodeTypeSupportedDelegate(eBarcodeType evBarcodeType);

	[return: MarshalAs(UnmanagedType.U1)]
	internal delegate bool IsCustomBarcodeTypeSupportedDelegate(uint uiCustomBarcodeType);

	internal unsafe delegate ErrorCode PostprocessDelegate(IDRS.CBarcodeResultSet* argResults, uint uiSourceEngine);

	internal unsafe delegate ErrorCode PreprocessDelegate(IDRS.CImage* argImage);

	internal unsafe delegate ErrorCode ProcessImageDelegate(uint hBarcodeEngineHandle, IDRS.CImage* argInputImage, IDRS.CBarcodeContext* argBarcodeContext, IDRS.CBarcodeResultSet* argBarcodeResults);

	/// <summary>
	/// The bool argument is marshaled as one byte, as with the return values above.
	/// </summary>
	internal delegate ErrorCode SessionEnableBarcodeTypeDelegate(uint hBarcodeHandle, eBarcodeType evBarcodeType, uint uiCustomIdentifier, [MarshalAs(UnmanagedType.U1)] bool bEnable);

	internal delegate ErrorCode SessionSetBarcodePropertiesDelegate(uint hBarcodeHandle, eBarcodeType evBarcodeType, uint uiCustomIdentifier, CIDRSBarcodeAdvancedParameters stAdvancedParameters);

	internal delegate ErrorCode SessionSetParametersDelegate(uint hBarcodeHandle, BarcodeSessionParameter evParameter, uint uiValue);
}
