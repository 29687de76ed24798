/*
 * Lets the caller supply black-and-white images and receive read results as start and end events
 * for lines and words.
 */
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Callback supplying images to the fast reader and receiving its results.
	/// </summary>
	public interface IFastReaderCallback
	{
		/// <summary>
		/// Width, height, resolution and pixel bytes all come back through out parameters, and the
		/// bool result is marshaled as one byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool OnNextBlackAndWhiteImage(out uint uiWidth, out uint uiHeight, out uint uiResolution, out byte[] xPixels);

		void OnStartLine(CIDRSRect rcLinePosition);

		void OnEndLine();

		void OnStartWord(CIDRSRect rcWordPosition);

		void OnEndWord();

		void OnReadTextElement(string strValue, uint uiStatus, CIDRSRect rcPosition, uint ui32Attributes);

		void OnReadAlternativeTextElement(string strValue, uint uiStatus);

		void OnReadBarcode(string strValue, uint uiStatus, uint uiType, CIDRSRect rcPosition);
	}
}
