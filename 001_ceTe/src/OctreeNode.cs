using System;
using System.Collections;
using System.Drawing;

//
// Holds a node in the color quantizer tree. A node has 
// 8 child entries, each of which is either null or another node
// 
internal class OctreeNode
{
	// Is this node a leaf
	internal bool isLeaf;
	// The number of pixels this node represents
	internal long pixelCount;
	// Sum of all the red pixels in a leaf
	internal long redSum;
	internal long greenSum;
	internal long blueSum;

	// The child nodes
	internal OctreeNode[] children;

	// The parent node
	internal OctreeNode parent;
	
	// Once built, this holds the index of the palette entry
	// for this node
	internal int paletteIndex;
	
	/// <summary>
	/// A node at the deepest level is a leaf and counts as one more leaf of the quantizer; other
	/// nodes get room for eight children.
	/// </summary>
	internal OctreeNode(int level, int colorBits, OctreeQuantizer quantizer)
	{
		isLeaf = level == colorBits;
		if (isLeaf)
		{
			quantizer.NumEntries = quantizer.NumEntries + 1;
		}
		else
		{
			children = new OctreeNode[8];
			quantizer.NodesByLevel[level] = this;
		}
	}

	/// <summary>
	/// Descends by the color's bits, creating the nodes on the way, and adds the pixel to the leaf,
	/// which the quantizer then caches.
	/// </summary>
	internal unsafe void AddColor(byte* p, int colorBits, int level, OctreeQuantizer quantizer)
	{
		if (isLeaf)
		{
			AddPixel(p);
			quantizer.SetCachedNode(this);
			return;
		}

		int shiftRight = 7 - level;
		int index = (((OctreeQuantizer.BitMasks[level] & (*(p + 2))) >> shiftRight) << 2) |
			(((OctreeQuantizer.BitMasks[level] & (*(p + 1))) >> shiftRight) << 1) |
			((OctreeQuantizer.BitMasks[level] & (*p)) >> (shiftRight));
		OctreeNode child = children[index];
		if (null == child)
		{
			child = new OctreeNode(level + 1, colorBits, quantizer);
			child.Parent = this;
			children[index] = child;
		}
		child.AddColor(p, colorBits, level + 1, quantizer);
	}

	internal OctreeNode Parent
	{
		get
		{
			return parent;
		}

		set
		{
			parent = value;
		}
	}

	// The children
	internal OctreeNode[] Children
	{
		get
		{
			return children;
		}
	}

	// Carries up the sums of the child nodes, and returns
	// the number of leaves removed
	internal int MergeChildren()
	{
		// N children become one leaf, so N - 1 leaves are removed: 8 children give 7. Color sums
		// restart at 0 and are rebuilt from the children.
		int kid;
		int numLeavesBelow = 0;
		blueSum = greenSum = redSum = 0;

		for(kid = 0; kid < 8; ++kid)
		{
			if (null != children[kid])
			{
				redSum += children[kid].redSum;
				greenSum += children[kid].greenSum;
				blueSum += children[kid].blueSum;
				pixelCount += children[kid].pixelCount;
				++numLeavesBelow;
				children[kid] = null;
			}
		}
		isLeaf = true;

		return numLeavesBelow - 1;
	}

	/// <summary>
	/// Indexes follow a depth-first walk through children 0 to 7, so the same tree always gives the
	/// same order. Each entry is the average color, with integer division truncating.
	/// </summary>
	internal void BuildPalette(ArrayList palette, ref int numEntries)
	{
		if(isLeaf)
		{
			paletteIndex = numEntries;
			++numEntries;
			Color c = Color.FromArgb(Convert.ToInt32(this.redSum / this.pixelCount), 
				Convert.ToInt32(this.greenSum / this.pixelCount), 
				Convert.ToInt32(this.blueSum / this.pixelCount));
			palette.Add(c);
		}
		else
		{
			int kid;
			for (kid = 0; kid < 8; ++kid)
			{
				if (null != children[kid])
				{
					children[kid].BuildPalette(palette, ref numEntries);
				}
			}
		}
	}

	internal unsafe int FindPaletteIndex(byte* p, int level)
	{
		int paletteIndex = this.paletteIndex;
		if (!isLeaf)
		{
			// The color bytes are treated like a corkscrew through the tree
			// At each level the children are chosen based on what bit for 
			// each color is set. First red is checked, then green, then blue.
			int shiftRight = 7 - level;
			// The child index takes red into bit 2, green into bit 1 and blue into bit 0. At level
			// 0, red 200, green 100, blue 255 give 4 + 0 + 1 = 5.
			int value = (((OctreeQuantizer.BitMasks[level] & (*(p + 2))) >> shiftRight) << 2) |
				(((OctreeQuantizer.BitMasks[level] & (*(p + 1))) >> shiftRight) << 1) |
				((OctreeQuantizer.BitMasks[level] & (*p)) >> (shiftRight));
			if(null != children[value])
			{
				paletteIndex = children[value].FindPaletteIndex(p, level + 1);
			}
			else
			{
				throw new Exception("Didn't expect this!");
			}
		}
		return paletteIndex;
	}

	/// <summary>
	/// Sums read bytes in blue, green, red order, matching AddColor.
	/// </summary>
	unsafe internal void AddPixel(byte* p)
	{
		++pixelCount;
		redSum += *(p + 2);
		greenSum += *(p + 1);
		blueSum += *p;
	}
}
