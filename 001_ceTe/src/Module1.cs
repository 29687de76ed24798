using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The document half of the native layer: PDFium's document functions (libpdfium, mapped per
/// processor in ceTe.BelleTor.Rasterizer.dll.config) and native memory for the strings they take.
/// </summary>
internal static unsafe class Module1
{
	internal const string Library = "pdfium";

	[DllImport(Library)]
	private static extern void FPDF_InitLibrary();

	[DllImport(Library)]
	private static extern void* FPDF_LoadDocument(byte* filePath, byte* password);

	[DllImport(Library)]
	private static extern ulong FPDF_GetLastError();

	[DllImport(Library)]
	private static extern void FPDF_CloseDocument(void* document);

	[DllImport(Library)]
	private static extern int FPDF_GetPageCount(void* document);

	[DllImport(Library)]
	private static extern ulong FPDF_GetMetaText(void* document, sbyte* tag, void* buffer, ulong length);

	internal static void InitLibrary()
	{
		FPDF_InitLibrary();
	}

	/// <summary>
	/// Opens a document; null on failure, with the reason in GetLastError.
	/// </summary>
	internal static void* OpenDocument(byte* filePath, void* password)
	{
		return FPDF_LoadDocument(filePath, (byte*)password);
	}

	/// <summary>
	/// The load code of the last failure: 1 unknown, 2 file, 3 format, 4 password, 5 security.
	/// </summary>
	internal static int GetLastError()
	{
		return (int)FPDF_GetLastError();
	}

	internal static void CloseDocument(void* document)
	{
		FPDF_CloseDocument(document);
	}

	internal static int GetPageCount(void* document)
	{
		return FPDF_GetPageCount(document);
	}

	// Frees the password string given to OpenDocument; null is allowed.
	internal static void FreePassword(void* password)
	{
		if (password != null)
		{
			FreeString((byte*)password);
		}
	}

	internal static uint GetMetaTextLength(void* document, sbyte* tag, byte* buffer, uint length)
	{
		return (uint)FPDF_GetMetaText(document, tag, buffer, length);
	}

	internal static uint GetMetaText(void* document, sbyte* tag, byte* buffer, uint length)
	{
		return (uint)FPDF_GetMetaText(document, tag, buffer, length);
	}

	// Copies a string into native memory as null-terminated UTF-8, the encoding PDFium takes.
	internal static byte* AllocString(string value)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(value + "\0");
		byte* buffer = (byte*)Marshal.AllocHGlobal(bytes.Length);
		Marshal.Copy(bytes, 0, new IntPtr(buffer), bytes.Length);
		return buffer;
	}

	internal static void FreeString(byte* value)
	{
		Marshal.FreeHGlobal(new IntPtr(value));
	}

	internal static void* GlobalAlloc(uint bytes)
	{
		return Marshal.AllocHGlobal((int)bytes).ToPointer();
	}

	internal static void GlobalFree(void* buffer)
	{
		Marshal.FreeHGlobal(new IntPtr(buffer));
	}
}
