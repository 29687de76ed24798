using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Callback deciding which blobs are removed during advanced despeckle.
	/// </summary>
	public interface IAdvancedDespeckleCallback
	{
		/// <summary>
		/// Returns true to remove a blob with these dimensions and pixel count. The result is
		/// marshalled as one byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool RemoveBlobTest(uint uiBlobHeight, uint uiBlobWidth, uint uiBlobPixelsCount);
	}
}
