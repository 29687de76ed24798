/*
 * Provides font bytes by writing them into the given MemoryStream, looked up either by PostScript
 * and family names or by a FontType value.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Callback providing font data for document output.
	/// </summary>
	public interface IFontDataProviderCallback
	{
		/// <summary>
		/// Every bool here, both the result and the arguments, is marshaled as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetFontData(string strFontPostScriptName, string strFontFamilyName, [MarshalAs(UnmanagedType.U1)] bool bBold, [MarshalAs(UnmanagedType.U1)] bool bItalic, MemoryStream argOutputMemoryStream);

		[return: MarshalAs(UnmanagedType.U1)]
		bool GetFontData(FontType ftFontType, [MarshalAs(UnmanagedType.U1)] bool bBold, [MarshalAs(UnmanagedType.U1)] bool bItalic, MemoryStream argOutputMemoryStream);
	}
}
