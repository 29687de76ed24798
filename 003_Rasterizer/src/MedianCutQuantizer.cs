using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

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

internal abstract class PixelProcessor
{
	private bool singlePass;

	internal PixelProcessor([MarshalAs(UnmanagedType.U1)] bool singlePass)
	{
		this.singlePass = singlePass;
	}

	protected abstract unsafe byte ReadPixel(byte* pixel);

	protected virtual unsafe void ProcessScanline(byte* pixel)
	{
	}

	protected abstract ArrayList CreatePaletteList(ColorPalette palette);
}

internal class OctreeQuantizer
{
	internal static int[] BitMasks;

	internal OctreeNode root;

	internal int leafCount;

	internal OctreeNode[] children;

	internal int maxDepth;

	internal OctreeNode reducibleNode;

	internal Color fillColor;

	internal int LeafCount
	{
		get
		{
			return this.leafCount;
		}
		set
		{
			this.leafCount = value;
		}
	}

	internal OctreeNode[] Children
	{
		get
		{
			return this.children;
		}
	}

	internal OctreeQuantizer(int maxDepth)
	{
		this.maxDepth = maxDepth;
		this.leafCount = 0;
		this.children = new OctreeNode[9];
		this.root = new OctreeNode(0, maxDepth, this);
		// FromArgb with three arguments gives full alpha, so the default fill is opaque black.
		Color color = Color.FromArgb(0, 0, 0);
		this.fillColor = color;
		this.reducibleNode = null;
	}

	internal void SetReducibleNode(OctreeNode node)
	{
		this.reducibleNode = node;
	}

	internal unsafe int FindColorIndex(byte* pixel)
	{
		return this.root.a(pixel, 0);
	}

	/// <summary>
	/// Entry i equals 128 &gt;&gt; i, which gives one single-bit mask per position, most
	/// significant first.
	/// </summary>
	static OctreeQuantizer()
	{
		int[] array = new int[8];
		array[0] = 128;
		array[1] = 64;
		array[2] = 32;
		array[3] = 16;
		array[4] = 8;
		array[5] = 4;
		array[6] = 2;
		array[7] = 1;
		OctreeQuantizer.BitMasks = array;
	}
}

internal class OctreeNode
{
	internal bool isLeaf;

	internal long pixelCount;

	internal long redSum;

	internal long greenSum;

	internal long blueSum;

	internal OctreeNode[] children;

	internal OctreeNode parent;

	internal int paletteIndex;

	internal OctreeNode Parent
	{
		get
		{
			return this.parent;
		}
		set
		{
			this.parent = value;
		}
	}

	internal OctreeNode[] Children
	{
		get
		{
			return this.children;
		}
	}

	/// <summary>
	/// The children's color sums and pixel counts are folded into this node, which then becomes a
	/// leaf. The return value is the number of children merged minus one, and it is -1 when there
	/// were no children.
	/// </summary>
	internal int MergeChildren()
	{
		this.blueSum = 0L;
		this.greenSum = 0L;
		this.redSum = 0L;
		int merged = 0;
		for (int i = 0; i < 8; i++)
		{
			OctreeNode[] nodes = this.children;
			if (null != nodes[i])
			{
				this.redSum += nodes[i].redSum;
				this.greenSum += nodes[i].greenSum;
				this.blueSum += nodes[i].blueSum;
				this.pixelCount += nodes[i].pixelCount;
				merged++;
				nodes[i] = null;
			}
		}
		this.isLeaf = true;
		return merged - 1;
	}

	/// <summary>
	/// This walks the tree depth-first in child order 0 to 7, and that order fixes each leaf's
	/// palette index. A leaf's color is its sums divided by its pixel count using integer division.
	/// Example: a red sum of 1000 over 3 pixels gives 333.
	/// </summary>
	internal void BuildPalette(ArrayList palette, ref int index)
	{
		if (this.isLeaf)
		{
			this.paletteIndex = index;
			index++;
			Color value = Color.FromArgb(System.Convert.ToInt32(this.redSum / this.pixelCount), System.Convert.ToInt32(this.greenSum / this.pixelCount), System.Convert.ToInt32(this.blueSum / this.pixelCount));
			palette.Add(value);
			return;
		}
		for (int i = 0; i < 8; i++)
		{
			OctreeNode[] nodes = this.children;
			if (null != nodes[i])
			{
				nodes[i].BuildPalette(palette, ref index);
			}
		}
	}
}
