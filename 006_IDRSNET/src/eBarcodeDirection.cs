using System;

namespace IDRSNET
{
	/// <summary>Enum which determines the direction a barcode will search for data in.</summary>
	///
	[Flags]
	public enum eBarcodeDirection : uint
	{
		/// <summary>
		/// No barcode should be found
		/// </summary>
		None = 0x00000000,

		/// <summary>
		/// Left to right
		/// </summary>
		LeftToRight = 0x00000001,

		/// <summary>
		/// Right to left
		/// </summary>
		RightToLeft = 0x00000002,

		/// <summary>
		/// Top to bottom
		/// </summary>
		TopToBottom = 0x00000004,

		/// <summary>
		/// Bottom to top
		/// </summary>
		BottomToTop = 0x00000008,

		/// <summary>
		/// AnyDirection
		/// </summary>
		AnyDirection = LeftToRight | RightToLeft | TopToBottom | BottomToTop,
	}
}
