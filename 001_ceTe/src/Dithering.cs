/*
 * Reduces a rendered page in narrow to a monochrome or palette-indexed image in wide, using
 * serpentine passes or a tiled 16 by 16 threshold matrix. Every dither method shares one
 * accumulator: leftover gains percent/100 per pixel, and a pixel is touched only when its integer
 * part steps up, so percent sets the share of pixels altered. Monochrome paths work on one byte
 * per pixel and finish with PackMonochromeBits. Color paths read three bytes per pixel, call
 * mapper.Initialize before any Map, and write one index byte per pixel.
 */
using System.Drawing.Imaging;

/// <summary>
/// Applies serpentine error diffusion to rendered pixels.
/// </summary>
internal abstract partial class ErrorDiffusion
{
	/// <summary>
	/// Rows with even y run left to right and odd rows run right to left. Bytes at or below 128 are
	/// drawn with colors[1] (black) and the rest with colors[0] (white), and narrow is then packed
	/// into wide.
	/// </summary>
	internal static unsafe void DitherSerpentine(BitmapData narrow, BitmapData wide, int percent, int pixelWidth, int pixelHeight)
	{
		byte* pNarrowBase = (byte*)narrow.Scan0.ToPointer();
		int narrowStride = narrow.Stride;

		// With percent 25, threshold is 0.25 and whole starts at 0. Pixel 0 has leftover 1 and is
		// processed, then leftover runs 0.25, 0.5, 0.75, 1.0, so pixel 4 is the next one
		// processed. At percent 0 no pixel passes, and at 100 every pixel passes. The state
		// carries across rows.
		float leftover = 1;
		float threshold = (float)(percent / 100.0);
		int whole = (int)(1.0 - threshold);
		RgbColor[] colors = new RgbColor[] { new RgbColor(255, 255, 255), new RgbColor(0, 0, 0) };

		bool alternate = false;
		byte* pNarrowRow = pNarrowBase;

		for (int y = 0; y < pixelHeight; y++)
		{
			alternate = !alternate;

			if (alternate)
			{
				for (int x = 0; x < pixelWidth; x++)
				{
					int current = (int)leftover;
					if (whole < current)
					{
						int value = pNarrowRow[x] <= 128 ? 1 : 0;
						DrawMonochromePixel(pNarrowBase, colors[value], x, y, alternate, pixelWidth, pixelHeight, narrowStride);
					}

					leftover -= current;
					whole = (int)leftover;
					leftover += threshold;
				}
			}
			else
			{
				for (int x = pixelWidth - 1; x >= 0; x--)
				{
					int current = (int)leftover;
					if (whole < current)
					{
						int value = pNarrowRow[x] <= 128 ? 1 : 0;
						DrawMonochromePixel(pNarrowBase, colors[value], x, y, false, pixelWidth, pixelHeight, narrowStride);
					}

					leftover -= current;
					whole = (int)leftover;
					leftover += threshold;
				}
			}

			pNarrowRow += narrowStride;
		}

		PackMonochromeBits(narrow, wide, pixelWidth, pixelHeight);
	}

	internal static unsafe void DitherWithColorMapper(BitmapData narrow, BitmapData wide, int percent, ColorMapper mapper, int pixelWidth, int pixelHeight)
	{
		RgbColor[] colors = mapper.Colors;

		byte* pNarrowBase = (byte*)narrow.Scan0.ToPointer();
		byte* pWideBase = (byte*)wide.Scan0.ToPointer();
		int narrowStride = narrow.Stride;
		int wideStride = wide.Stride;

		float leftover = 1;
		float threshold = (float)(percent / 100.0);
		int whole = (int)(1.0 - threshold);

		bool alternate = false;
		byte* pNarrowRow = pNarrowBase;
		byte* pWideRow = pWideBase;

		mapper.Initialize();

		for (int y = 0; y < pixelHeight; y++)
		{
			alternate = !alternate;

			if (alternate)
			{
				// pNarrow points at the third byte of each 3-byte pixel, so Map receives bytes 2,
				// 1 and 0. In the System.Drawing 24bpp layout, which stores blue first, that is
				// red, green, blue.
				byte* pNarrow = pNarrowRow + 2;

				for (int x = 0; x < pixelWidth; x++)
				{
					int index = mapper.Map(*pNarrow, *(pNarrow - 1), *(pNarrow - 2));
					int current = (int)leftover;
					if (whole < current)
					{
						DrawColorPixel(pNarrowBase, colors[index], x, y, alternate, pixelWidth, pixelHeight, narrowStride);
					}

					// The index is written for every pixel, whether or not the accumulator
					// selected it for drawing.
					pWideRow[x] = (byte)index;

					leftover -= current;
					whole = (int)leftover;
					leftover += threshold;

					pNarrow += 3;
				}
			}
			else
			{
				// Starts at the third byte of the last pixel; with pixelWidth 4 that is offset
				// 3*3+2 = 11.
				byte* pNarrow = pNarrowRow + (pixelWidth - 1) * 3 + 2;

				for (int x = pixelWidth - 1; x >= 0; x--)
				{
					int index = mapper.Map(*pNarrow, *(pNarrow - 1), *(pNarrow - 2));
					int current = (int)leftover;
					if (whole < current)
					{
						DrawColorPixel(pNarrowBase, colors[index], x, y, false, pixelWidth, pixelHeight, narrowStride);
					}

					pWideRow[x] = (byte)index;

					leftover -= current;
					whole = (int)leftover;
					leftover += threshold;

					pNarrow -= 3;
				}
			}

			pNarrowRow += narrowStride;
			pWideRow += wideStride;
		}
	}

	/// <summary>
	/// Packs one byte per pixel into one bit per pixel, most significant bit first.
	/// </summary>
	internal static unsafe void PackMonochromeBits(BitmapData narrow, BitmapData wide, int pixelWidth, int pixelHeight)
	{
		byte* pNarrowRow = (byte*)narrow.Scan0.ToPointer();
		byte* pWideRow = (byte*)wide.Scan0.ToPointer();

		for (int y = 0; y < pixelHeight; y++)
		{
			for (int x = 0; x < pixelWidth; x += 8)
			{
				byte* pNarrow = pNarrowRow + x;
				byte bits = 0;

				// Output bit k takes the top bit of pixel x+k shifted right by k, so the leftmost
				// pixel lands in 0x80. For example, bytes 255, 0, 255, 0, 0, 0, 0, 0 give 0xA0.
				// The x+bit check stops at the row end, which leaves the low bits of a final
				// partial byte zero.
				for (int bit = 0; bit < 8 && x + bit < pixelWidth; bit++)
				{
					bits |= (byte)((pNarrow[bit] & 128) >> bit);
				}

				pWideRow[x >> 3] = bits;
			}

			pNarrowRow += narrow.Stride;
			pWideRow += wide.Stride;
		}
	}

	/// <summary>
	/// Clamps source plus difference to the range 0 to 255: 250 with 20 gives 255, and 10 with -30
	/// gives 0.
	/// </summary>
	private static byte ApplyErrorDiffusion(byte source, int difference)
	{
		int adjusted = difference + source;

		if (adjusted > 255)
		{
			return 255;
		}
		else if (adjusted < 0)
		{
			return 0;
		}
		else
		{
			return (byte)adjusted;
		}
	}
}

/// <summary>
/// Applies ordered dithering to rendered pixels.
/// </summary>
internal abstract class OrderedDithering
{
	/// <summary>
	/// Indexed as [x &amp; 15, y &amp; 15], so the same pattern repeats every 16 pixels in both
	/// directions.
	/// </summary>
	internal static byte[,] ThresholdMatrix = new byte[,]
	{
		{0, 128, 32, 160, 8, 136, 40, 168, 2, 130, 34, 162, 10, 138, 42, 170},
		{192, 64, 224, 96, 200, 72, 232, 104, 194, 66, 226, 98, 202, 74, 234, 106},
		{48, 176, 16, 144, 56, 184, 24, 152, 50, 178, 18, 146, 58, 186, 26, 154},
		{240, 112, 208, 80, 248, 120, 216, 88, 242, 114, 210, 82, 250, 122, 218, 90},
		{12, 140, 44, 172, 4, 132, 36, 164, 14, 142, 46, 174, 6, 134, 38, 166},
		{204, 76, 236, 108, 196, 68, 228, 100, 206, 78, 238, 110, 198, 70, 230, 102},
		{60, 188, 28, 156, 52, 180, 20, 148, 62, 190, 30, 158, 54, 182, 22, 150},
		{252, 124, 220, 92, 244, 116, 212, 84, 254, 126, 222, 94, 246, 118, 214, 86},
		{3, 131, 35, 163, 11, 139, 43, 171, 1, 129, 33, 161, 9, 137, 41, 169},
		{195, 67, 227, 99, 203, 75, 235, 107, 193, 65, 225, 97, 201, 73, 233, 105},
		{51, 179, 19, 147, 59, 187, 27, 155, 49, 177, 17, 145, 57, 185, 25, 153},
		{243, 115, 211, 83, 251, 123, 219, 91, 241, 113, 209, 81, 249, 121, 217, 89},
		{15, 143, 47, 175, 7, 135, 39, 167, 13, 141, 45, 173, 5, 133, 37, 165},
		{207, 79, 239, 111, 199, 71, 231, 103, 205, 77, 237, 109, 197, 69, 229, 101},
		{63, 191, 31, 159, 55, 183, 23, 151, 61, 189, 29, 157, 53, 181, 21, 149},
		{255, 127, 223, 95, 247, 119, 215, 87, 253, 125, 221, 93, 245, 117, 213, 85}
	};

	internal static unsafe void DitherOrdered(BitmapData narrow, BitmapData wide, int percent, int pixelWidth, int pixelHeight)
	{
		byte* pNarrowRow = (byte*)narrow.Scan0.ToPointer();

		float leftover = 1;
		float threshold = (float)(percent / 100.0);
		int whole = (int)(1.0 - threshold);

		for (int y = 0; y < pixelHeight; y++)
		{
			for (int x = 0; x < pixelWidth; x++)
			{
				int current = (int)leftover;
				if (whole < current)
				{
					byte value = pNarrowRow[x];
					// A byte below 255 that is not above its matrix entry becomes 0, and any other
					// byte becomes 255. So 100 against an entry of 128 gives 0, against 64 it
					// gives 255, and 255 stays 255. Pixels the accumulator skips keep their byte,
					// and packing keeps only its top bit.
					pNarrowRow[x] = value < 255 && value <= ThresholdMatrix[x & 15, y & 15] ? (byte)0 : (byte)255;
				}

				leftover -= current;
				whole = (int)leftover;
				leftover += threshold;
			}

			pNarrowRow += narrow.Stride;
		}

		ErrorDiffusion.PackMonochromeBits(narrow, wide, pixelWidth, pixelHeight);
	}

	internal static unsafe void DitherOrderedWithColorMapper(BitmapData narrow, BitmapData wide, int percent, ColorMapper mapper, int pixelWidth, int pixelHeight)
	{
		byte* pNarrowRow = (byte*)narrow.Scan0.ToPointer();
		byte* pWideRow = (byte*)wide.Scan0.ToPointer();

		float leftover = 1;
		float threshold = (float)(percent / 100.0);
		int whole = (int)(1.0 - threshold);

		mapper.Initialize();

		for (int y = 0; y < pixelHeight; y++)
		{
			byte* pNarrow = pNarrowRow + 2;

			for (int x = 0; x < pixelWidth; x++)
			{
				int current = (int)leftover;
				if (whole < current)
				{
					// All three channels are tested against the same entry, so each one ends as 0
					// or 255.
					byte limit = ThresholdMatrix[x & 15, y & 15];

					*(pNarrow - 2) = *(pNarrow - 2) < 255 && *(pNarrow - 2) <= limit ? (byte)0 : (byte)255;
					*(pNarrow - 1) = *(pNarrow - 1) < 255 && *(pNarrow - 1) <= limit ? (byte)0 : (byte)255;
					*pNarrow = *pNarrow < 255 && *pNarrow <= limit ? (byte)0 : (byte)255;
				}

				leftover -= current;
				whole = (int)leftover;
				leftover += threshold;

				// Map reads the bytes after thresholding and runs for every pixel, whether
				// selected or not.
				pWideRow[x] = (byte)mapper.Map(*pNarrow, *(pNarrow - 1), *(pNarrow - 2));

				pNarrow += 3;
			}

			pNarrowRow += narrow.Stride;
			pWideRow += wide.Stride;
		}
	}
}
