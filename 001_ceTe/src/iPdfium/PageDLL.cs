/*
 * Declares P/Invoke entry points into the native pdfium library for loading and closing pages,
 * reading page width and height in points, creating, filling and destroying bitmaps, and rendering
 * a page into a bitmap. Handles from LoadPage are released through UnloadPage, and handles from
 * CreateBitmap through DestroyBitmap.
 */
using System;
using System.Runtime.InteropServices;

namespace iPdfium
{
	/// <summary>
	/// The page half of the native layer: PDFium's page and bitmap functions.
	/// </summary>
	internal static class PageDLL
	{
		/// <summary>
		/// The runtime resolves this base name with its native library probing, so the file name
		/// differs by platform.
		/// </summary>
		private const string Library = "pdfium";

		// FPDF_RenderPageBitmap flags
		internal const int DrawAnnotations = 0x01;
		internal const int NoSmoothText = 0x1000;
		internal const int NoSmoothImage = 0x2000;
		/// <summary>
		/// These flags combine with bitwise OR and turn off anti-aliasing for text, images and
		/// paths.
		/// </summary>
		internal const int NoSmoothPath = 0x4000;

		[DllImport(Library, EntryPoint = "FPDF_LoadPage")]
		internal static extern IntPtr LoadPage(IntPtr document, int pageIndex);

		[DllImport(Library, EntryPoint = "FPDF_ClosePage")]
		internal static extern void UnloadPage(IntPtr page);

		[DllImport(Library, EntryPoint = "FPDF_GetPageWidth")]
		internal static extern double GetPageWidth(IntPtr page);

		[DllImport(Library, EntryPoint = "FPDF_GetPageHeight")]
		internal static extern double GetPageHeight(IntPtr page);

		// format: 1 gray, 2 BGR, 3 BGRx, 4 BGRA; the pixels stay in the caller's buffer
		[DllImport(Library, EntryPoint = "FPDFBitmap_CreateEx")]
		internal static extern IntPtr CreateBitmap(int width, int height, int format, IntPtr firstScan, int stride);

		[DllImport(Library, EntryPoint = "FPDFBitmap_FillRect")]
		internal static extern int FillRect(IntPtr bitmap, int left, int top, int width, int height, uint color);

		/// <summary>
		/// rotate counts clockwise quarter turns from 0 to 3, and flags is an OR of the constants
		/// above.
		/// </summary>
		[DllImport(Library, EntryPoint = "FPDF_RenderPageBitmap")]
		internal static extern void RenderPage(IntPtr bitmap, IntPtr page, int startX, int startY, int sizeX, int sizeY, int rotate, int flags);

		[DllImport(Library, EntryPoint = "FPDFBitmap_Destroy")]
		internal static extern void DestroyBitmap(IntPtr bitmap);
	}
}
