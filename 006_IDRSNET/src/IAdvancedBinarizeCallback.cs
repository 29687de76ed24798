using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Callback deciding which pixels are removed during advanced binarization.
	/// </summary>
	public interface IAdvancedBinarizeCallback
	{
		/// <summary>
		/// Returns true to remove a pixel with these colour components. The result is marshalled as
		/// one byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool RemovePixel(byte bRed, byte bGreen, byte bBlue);
	}
}
