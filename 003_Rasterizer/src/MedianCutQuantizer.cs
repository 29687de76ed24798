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
		// colors collects the nonzero indices in ascending order, and box.j accumulates the total
		// pixel count.
		for (int index = 0; index <= this.histogramSize - 1; index++)
		{
			if (this.histogram[index] != 0)
			{
				this.colors[usedColors] = index;
				usedColors++;
				box.j = this.histogram[index] + box.j;
			}
		}
		box.a = 0;
		box.b = usedColors - 1;
		box.c = 0;
		box = this.ShrinkBox(box);
		array[0] = box;
		int boxCount = 1;
		if (1 < maxColors)
		{
			do
			{
				int minLevel = 255;
				int selected = -1;
				// The box with the lowest depth c is split first, so shallow boxes are split
				// before deeper ones. A box whose a equals b holds a single entry and is skipped.
				for (int candidate = 0; candidate < boxCount; candidate++)
				{
					if (array[candidate].a != array[candidate].b)
					{
						int level = array[candidate].c;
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
				byte firstRange = (byte)(box.e - box.d);
				byte secondRange = (byte)(box.g - box.f);
				byte thirdRange = (byte)(box.i - box.h);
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
				int end = box.b;
				int start = box.a;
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
					int half = box.j / 2;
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
				lowerBox.b = split - 1;
				lowerBox.j = sum;
				// Both halves get depth c+1 and have their channel ranges recomputed.
				int nextLevel = box.c + 1;
				lowerBox.c = nextLevel;
				lowerBox = this.ShrinkBox(lowerBox);
				array[selected] = lowerBox;
				upperBox = box;
				upperBox.a = split;
				upperBox.j = box.j - sum;
				upperBox.c = nextLevel;
				upperBox = this.ShrinkBox(upperBox);
				array[boxCount] = upperBox;
				boxCount++;
			}
			while (boxCount < maxColors);
		}
		return this.a(this.histogram, boxCount, array);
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
	/// over the box's entries. d/e bound the low byte, f/g the middle byte and h/i the high byte.
	/// </summary>
	private ColorBox ShrinkBox(ColorBox box)
	{
		box.d = 255;
		box.e = 0;
		box.f = 255;
		box.g = 0;
		box.h = 255;
		box.i = 0;
		int index = box.a;
		if (index <= box.b)
		{
			int[] values = this.colors;
			do
			{
				int color = values[index];
				byte low = (byte)color;
				byte middle = (byte)(color >> 8);
				byte high = (byte)(color >> 16);
				if (low > box.e)
				{
					box.e = low;
				}
				if (low < box.d)
				{
					box.d = low;
				}
				if (middle > box.g)
				{
					box.g = middle;
				}
				if (middle < box.f)
				{
					box.f = middle;
				}
				if (high > box.i)
				{
					box.i = high;
				}
				if (high < box.h)
				{
					box.h = high;
				}
				index++;
			}
			while (index <= box.b);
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
