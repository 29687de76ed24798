/*
 * Abstract base for per-pixel work that stores a single-pass flag. Subclasses read pixels and
 * build palette lists, and ProcessPixel does nothing by default.
 */
using System.Collections;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

internal abstract class PixelProcessor
{
	private bool singlePass;

	internal PixelProcessor([MarshalAs(UnmanagedType.U1)] bool singlePass)
	{
		this.singlePass = singlePass;
	}

	protected abstract unsafe byte ReadPixel(byte* pixel);

	protected virtual unsafe void ProcessPixel(byte* pixel)
	{
	}

	protected abstract ArrayList CreatePaletteList(ColorPalette palette);
}
