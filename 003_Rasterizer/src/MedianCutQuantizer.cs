internal partial class MedianCutQuantizer
{
	private int width;

	private int histogramSize;

	private int[] histogram;

	private int[] colors;

	private ColorBox[] boxes;

	private int height;

	private int stride;

	private unsafe byte* pixels;

	private int pixelCount;

	private int colorCount;

	/// <summary>
	/// Median cut starts with one box holding every histogram index whose count is nonzero. It then
	/// splits boxes until there are maxColors of them or none can be split. maxColors must be at
	/// least 1, because slot 0 is always written.
	/// </summary>
	internal QuantizedBin[] Quantize(int maxColors)
	{
		int usedColors = 0;
		int axis = 0;
		ColorBox box = default(ColorBox);
		ColorBox lowerBox = default(ColorBox);
		ColorBox upperBox = default(ColorBox);
		ColorBox[] array = new ColorBox[maxColors];
		this.colors = new int[this.histogramSize];
		// colors collects the nonzero indices in ascending order, and box.PixelCount accumulates
		// the total pixel count.
		for (int index = 0; index <= this.histogramSize - 1; index++)
		{
			if (this.histogram[index] != 0)
			{
				this.colors[usedColors] = index;
				usedColors++;
				box.PixelCount = this.histogram[index] + box.PixelCount;
			}
		}
		box.Start = 0;
		box.End = usedColors - 1;
		box.Level = 0;
		box = this.ShrinkBox(box);
		array[0] = box;
		int boxCount = 1;
		if (1 < maxColors)
		{
			do
			{
				int minLevel = 255;
				int selected = -1;
				// The box with the lowest Level is split first, so shallow boxes are split
				// before deeper ones. A box whose Start equals End holds a single entry and is
				// skipped.
				for (int candidate = 0; candidate < boxCount; candidate++)
				{
					if (array[candidate].Start != array[candidate].End)
					{
						int level = array[candidate].Level;
						if (level < minLevel)
						{
							minLevel = level;
							selected = candidate;
						}
					}
				}
				if (selected == -1)
				{
					break;
				}
				box = array[selected];
				// Channel ranges are computed as bytes. The largest range picks the axis, and
				// because later checks win, ties go to the higher axis.
				byte firstRange = (byte)(box.MaxRed - box.MinRed);
				byte secondRange = (byte)(box.MaxGreen - box.MinGreen);
				byte thirdRange = (byte)(box.MaxBlue - box.MinBlue);
				if (firstRange >= secondRange && firstRange >= thirdRange)
				{
					axis = 0;
				}
				if (secondRange >= firstRange && secondRange >= thirdRange)
				{
					axis = 1;
				}
				if (thirdRange >= firstRange && thirdRange >= secondRange)
				{
					axis = 2;
				}
				int end = box.End;
				int start = box.Start;
				// Rotating moves the chosen channel into bits 16 to 23, so a plain integer sort
				// orders by that channel first. Axis 2 needs no rotation. Example for axis 0:
				// 0x123456 becomes 0x561234 and rotates back to 0x123456.
				this.RotateToAxis(this.colors, start, end, axis);
				this.SortColors(this.colors, start, end);
				this.RotateFromAxis(this.colors, start, end, axis);
				// This walks the sorted colors, adding counts until at least half the box's pixels
				// lie on the lower side. split stops at end, so the upper box always starts within
				// the range.
				int sum = 0;
				int split = start;
				int last = end - 1;
				if (split <= last)
				{
					int half = box.PixelCount / 2;
					while (sum < half)
					{
						sum += this.histogram[this.colors[split]];
						split++;
						if (split > last)
						{
							break;
						}
					}
				}
				lowerBox = box;
				lowerBox.End = split - 1;
				lowerBox.PixelCount = sum;
				// Both halves get Level + 1 and have their channel ranges recomputed.
				int nextLevel = box.Level + 1;
				lowerBox.Level = nextLevel;
				lowerBox = this.ShrinkBox(lowerBox);
				array[selected] = lowerBox;
				upperBox = box;
				upperBox.Start = split;
				upperBox.PixelCount = box.PixelCount - sum;
				upperBox.Level = nextLevel;
				upperBox = this.ShrinkBox(upperBox);
				array[boxCount] = upperBox;
				boxCount++;
			}
			while (boxCount < maxColors);
		}
		return this.BuildPalette(this.histogram, boxCount, array);
	}

	private int LowByte(int value)
	{
		return value & 255;
	}

	private int MiddleByte(int value)
	{
		return value >> 8 & 255;
	}

	private int HighBits(int value)
	{
		return value >> 16;
	}

	/// <summary>
	/// Each channel's bounds are reset to an empty range (min 255, max 0) before they are widened
	/// over the box's entries. MinRed/MaxRed bound the low byte, MinGreen/MaxGreen the middle byte
	/// and MinBlue/MaxBlue the high byte.
	/// </summary>
	private ColorBox ShrinkBox(ColorBox box)
	{
		box.MinRed = 255;
		box.MaxRed = 0;
		box.MinGreen = 255;
		box.MaxGreen = 0;
		box.MinBlue = 255;
		box.MaxBlue = 0;
		int index = box.Start;
		if (index <= box.End)
		{
			do
			{
				int color = this.colors[index];
				byte low = (byte)color;
				byte middle = (byte)(color >> 8);
				byte high = (byte)(color >> 16);
				if (low > box.MaxRed)
				{
					box.MaxRed = low;
				}
				if (low < box.MinRed)
				{
					box.MinRed = low;
				}
				if (middle > box.MaxGreen)
				{
					box.MaxGreen = middle;
				}
				if (middle < box.MinGreen)
				{
					box.MinGreen = middle;
				}
				if (high > box.MaxBlue)
				{
					box.MaxBlue = high;
				}
				if (high < box.MinBlue)
				{
					box.MinBlue = high;
				}
				index++;
			}
			while (index <= box.End);
		}
		return box;
	}

	private void RotateToAxis(int[] values, int start, int end, int axis)
	{
		if (axis != 0)
		{
			if (axis == 1)
			{
				for (int i = start; i <= end; i++)
				{
					int value = values[i];
					// This swaps the middle and high bytes and leaves the low byte in place. The
					// same formula therefore undoes itself in RotateFromAxis.
					values[i] = ((value & 65280) << 8) | ((value >> 8) & -256) | (value & 255);
				}
			}
		}
		else
		{
			for (int i = start; i <= end; i++)
			{
				int value = values[i];
				values[i] = ((value & 255) << 16 | value >> 8);
			}
		}
	}

	private void RotateFromAxis(int[] values, int start, int end, int axis)
	{
		if (axis != 0)
		{
			if (axis == 1)
			{
				for (int i = start; i <= end; i++)
				{
					int value = values[i];
					values[i] = ((value & 65280) << 8) | ((value >> 8) & -256) | (value & 255);
				}
			}
		}
		else
		{
			for (int i = start; i <= end; i++)
			{
				int value = values[i];
				// This is the inverse of the axis 0 rotation in RotateToAxis. The low 16 bits move
				// back up and the top byte returns to bits 0 to 7.
				values[i] = ((value & 65535) << 8 | value >> 16);
			}
		}
	}

	/// <summary>
	/// This is an in-place ascending quicksort over values[low..high], both ends inclusive. It
	/// recurses into the left part and loops over the right part.
	/// </summary>
	private void SortColors(int[] values, int low, int high)
	{
		int left = low;
		int right = high;
		if (low < high)
		{
			while (true)
			{
				int pivot = values[(low + high) / 2];
				do
				{
					if (left < high)
					{
						while (values[left] < pivot)
						{
							left++;
							if (left >= high)
							{
								break;
							}
						}
					}
					if (right > low)
					{
						while (values[right] > pivot)
						{
							right--;
							if (right <= low)
							{
								break;
							}
						}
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
				}
				while (left <= right);
				if (low < right)
				{
					this.SortColors(values, low, right);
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
}
