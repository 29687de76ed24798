/*
 * Visits every pixel of a 24-bit bitmap and passes its address to ProcessPixel, which does nothing
 * unless a subclass overrides it; subclasses also supply ConvertPixel and BuildPalette.
 */
using System;
using System.Collections;
using System.Drawing.Imaging;

internal abstract class PixelProcessor
{
	private bool isIndexed;

	internal PixelProcessor(bool isIndexed)
	{
		this.isIndexed = isIndexed;
	}

	protected virtual unsafe void ProcessBitmap(BitmapData bitmapData, int width, int height)
	{
		int stride = bitmapData.Stride;
		byte * pixelRow = (byte *)bitmapData.Scan0.ToPointer();

		for (int row = 0; row < height; ++row)
		{
			byte * pixel = pixelRow;
			for (int col = 0; col < width; ++col)
			{
				ProcessPixel(pixel);
				pixel += 3; // 24 bits per pixel
			}
			// Rows advance by stride since each row may be padded past width * 3 bytes.
			pixelRow += stride;
		}
	}

	protected virtual unsafe void ProcessPixel(byte* p)
	{
	}
	
	protected abstract unsafe byte ConvertPixel(byte* p);

	protected abstract ArrayList BuildPalette(ColorPalette palette);
}
