/*
 * Counts how often each packed 24-bit color occurs in a bitmap, then builds a palette of at most
 * maxColors entries by median cut. Quantize puts every color that occurs into one box, which is a
 * Start..End range of the colors array. It keeps splitting the least split box that has several
 * colors, cutting along its widest channel at the pixel median. Shrink recomputes a box's channel
 * bounds after each change, and BuildPalette averages each box's colors weighted by their counts.
 */
using System.Drawing.Imaging;

// Reduces the colors of a 24 bit image by repeatedly splitting
// the box of used colors along its widest channel.
internal partial class MedianCutQuantizer
{
	private int paletteCount;
	private int colorSpaceSize;
	// Number of pixels for each possible color
	private int[] histogram;
	// The colors that occur in the image
	private int[] colors;
	private ColorBox[] colorBoxes;
	private int width;
	private int height;
	private unsafe byte* scan0;
	private int stride;
	private int bitsPerChannel;

	internal unsafe MedianCutQuantizer(BitmapData bitmapData, int width, int height)
	{
		byte* rowPointer = (byte*)bitmapData.Scan0.ToPointer();
		int rowStride = bitmapData.Stride;
		this.scan0 = rowPointer;
		this.stride = rowStride;
		// One counter for every possible packed 24-bit color, so 2^24 entries.
		colorSpaceSize = 16777216;
		this.width = width;
		this.height = height;
		this.bitsPerChannel = 8;
		int[] counts = new int[colorSpaceSize];
		histogram = counts;
		for (int row = 0; row < height; ++row)
		{
			byte* pixel = rowPointer;
			for (int col = 0; col < width; ++col)
			{
				// The first byte goes into bits 16-23 and the third into bits 0-7, so bytes 0x10,
				// 0x20, 0x30 give 0x102030, whose low byte GetRed reads.
				int color = (*pixel << 8 | *(pixel + 1)) << 8 | *(pixel + 2);
				counts[color] = counts[color] + 1;
				pixel += 3; // 24 bits per pixel
			}
			// Rows advance by stride, not width * 3, since each bitmap row may be padded past its
			// pixels.
			rowPointer += rowStride;
		}
	}

	internal RgbColor[] Quantize(int maxColors)
	{
		ColorBox[] boxes = new ColorBox[maxColors];
		ColorBox box = default(ColorBox);
		int usedColors = 0;

		colors = new int[colorSpaceSize];
		// Scanning in index order leaves colors sorted ascending while summing the first box's
		// pixel count.
		for (int color = 0; color <= colorSpaceSize - 1; ++color)
		{
			if (histogram[color] != 0)
			{
				colors[usedColors] = color;
				usedColors++;
				box.PixelCount = histogram[color] + box.PixelCount;
			}
		}
		box.Start = 0;
		box.End = usedColors - 1;
		box.Level = 0;
		// maxColors must be at least 1, since the first box is stored at index 0.
		boxes[0] = Shrink(box);
		int boxCount = 1;

		while (boxCount < maxColors)
		{
			// pick the least split box that holds more than one color
			int lowestLevel = 255;
			int selected = -1;
			for (int index = 0; index < boxCount; ++index)
			{
				// Start != End means the box holds at least two colors; the strict < gives ties to
				// the lowest index.
				if (boxes[index].Start != boxes[index].End && boxes[index].Level < lowestLevel)
				{
					lowestLevel = boxes[index].Level;
					selected = index;
				}
			}
			if (selected == -1)
			{
				break;
			}

			box = boxes[selected];
			byte redRange = (byte)(box.MaxRed - box.MinRed);
			byte greenRange = (byte)(box.MaxGreen - box.MinGreen);
			byte blueRange = (byte)(box.MaxBlue - box.MinBlue);
			int axis = 0;
			// The three checks run in turn, so a tie goes to the later channel: equal ranges pick
			// blue, and red wins only when strictly wider than both.
			if (redRange >= greenRange && redRange >= blueRange)
			{
				axis = 0;
			}
			if (greenRange >= redRange && greenRange >= blueRange)
			{
				axis = 1;
			}
			if (blueRange >= redRange && blueRange >= greenRange)
			{
				axis = 2;
			}

			int start = box.Start;
			int end = box.End;
			// Blue already sits in the top byte, so axis 2 needs no move; values must be restored
			// before Shrink and BuildPalette read them as colors.
			MoveAxisToTop(colors, start, end, axis);
			Sort(colors, start, end);
			RestoreAxis(colors, start, end, axis);

			// split at the median pixel
			int lowerCount = 0;
			int split = start;
			int half = box.PixelCount / 2;
			// Stopping at end - 1 leaves at least one color for the upper box. Example: counts 5,
			// 1, 1, 1 give half 4, and the first color alone reaches 5, so lower holds one color
			// and 5 pixels, upper three colors and 3 pixels.
			while (split <= end - 1 && lowerCount < half)
			{
				lowerCount = histogram[colors[split]] + lowerCount;
				split++;
			}

			int level = box.Level + 1;
			ColorBox lower = box;
			lower.End = split - 1;
			lower.PixelCount = lowerCount;
			lower.Level = level;
			// The lower half replaces the split box in place and the upper half is appended, so
			// each split adds one box.
			boxes[selected] = Shrink(lower);

			ColorBox upper = box;
			upper.Start = split;
			upper.PixelCount = box.PixelCount - lowerCount;
			upper.Level = level;
			boxes[boxCount] = Shrink(upper);
			boxCount++;
		}
		// The loop also ends when no box has two colors left, giving fewer entries than maxColors.
		return BuildPalette(histogram, boxCount, boxes);
	}

	// One palette entry per box: the average of the box's colors, weighted by their pixel counts
	private RgbColor[] BuildPalette(int[] counts, int boxCount, ColorBox[] boxes)
	{
		RgbColor[] palette = new RgbColor[boxCount];
		for (int index = 0; index < boxCount; ++index)
		{
			long red = 0;
			long green = 0;
			long blue = 0;
			long total = 0;
			for (int entry = boxes[index].Start; entry <= boxes[index].End; ++entry)
			{
				int color = colors[entry];
				int count = counts[color];
				// Example: red 10 over 3 pixels and red 20 over 1 pixel give (30 + 20) / 4 = 12,
				// the division truncating.
				red += (long)GetRed(color) * count;
				green += (long)GetGreen(color) * count;
				blue += (long)GetBlue(color) * count;
				total += count;
			}
			if (total > 0)
			{
				palette[index] = new RgbColor((byte)(red / total), (byte)(green / total), (byte)(blue / total));
			}
		}
		return palette;
	}

	private int GetRed(int color)
	{
		return color & 255;
	}

	private int GetGreen(int color)
	{
		return color >> 8 & 255;
	}

	private int GetBlue(int color)
	{
		// No mask is needed because packed colors stay below 2^24.
		return color >> 16;
	}

	// Sets the channel bounds of a box to the colors it holds
	private ColorBox Shrink(ColorBox box)
	{
		// Bounds start inverted so the first color in the range sets both min and max.
		box.MinRed = 255;
		box.MaxRed = 0;
		box.MinGreen = 255;
		box.MaxGreen = 0;
		box.MinBlue = 255;
		box.MaxBlue = 0;
		for (int index = box.Start; index <= box.End; ++index)
		{
			int color = colors[index];
			byte red = (byte)color;
			byte green = (byte)(color >> 8);
			byte blue = (byte)(color >> 16);
			if (red > box.MaxRed)
			{
				box.MaxRed = red;
			}
			if (red < box.MinRed)
			{
				box.MinRed = red;
			}
			if (green > box.MaxGreen)
			{
				box.MaxGreen = green;
			}
			if (green < box.MinGreen)
			{
				box.MinGreen = green;
			}
			if (blue > box.MaxBlue)
			{
				box.MaxBlue = blue;
			}
			if (blue < box.MinBlue)
			{
				box.MinBlue = blue;
			}
		}
		return box;
	}

	// Moves the channel to split on into the highest byte so that
	// sorting the values orders them by that channel first
	private void MoveAxisToTop(int[] values, int start, int end, int axis)
	{
		if (axis == 0)
		{
			for (int index = start; index <= end; ++index)
			{
				int value = values[index];
				// Red moves to bits 16-23 with blue and green shifted down, so sorting orders by
				// red, then blue, then green; 0x123456 becomes 0x561234.
				values[index] = (value & 255) << 16 | value >> 8;
			}
		}
		else if (axis == 1)
		{
			for (int index = start; index <= end; ++index)
			{
				int value = values[index];
				// Swaps bits 8-15 with bits 16-23 to put green on top; the swap is its own
				// inverse, so RestoreAxis repeats it.
				values[index] = (value & 65280) << 8 | value >> 8 & -256 | value & 255;
			}
		}
	}

	// Undoes MoveAxisToTop
	private void RestoreAxis(int[] values, int start, int end, int axis)
	{
		if (axis == 0)
		{
			for (int index = start; index <= end; ++index)
			{
				int value = values[index];
				// Rotates back, so 0x561234 returns to 0x123456.
				values[index] = (value & 65535) << 8 | value >> 16;
			}
		}
		else if (axis == 1)
		{
			for (int index = start; index <= end; ++index)
			{
				int value = values[index];
				values[index] = (value & 65280) << 8 | value >> 8 & -256 | value & 255;
			}
		}
	}

	// Sorts values[low..high] in ascending order
	private void Sort(int[] values, int low, int high)
	{
		int left = low;
		int right = high;
		if (low >= high)
		{
			return;
		}
		while (true)
		{
			// Partitions around the middle value, recurses into the left part and loops on the
			// right part instead of recursing twice.
			int pivot = values[(low + high) / 2];
			do
			{
				while (left < high && values[left] < pivot)
				{
					left++;
				}
				while (right > low && values[right] > pivot)
				{
					right--;
				}
				if (left > right)
				{
					break;
				}
				int swap = values[left];
				values[left] = values[right];
				values[right] = swap;
				left++;
				right--;
			} while (left <= right);
			if (low < right)
			{
				Sort(values, low, right);
			}
			if (left >= high)
			{
				break;
			}
			low = left;
			right = high;
		}
	}
}
