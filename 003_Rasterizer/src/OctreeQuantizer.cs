/*
 * Builds an octree over colors. OctreeQuantizer owns the root node, a nine-slot nodesByLevel
 * array, the leaf count, the depth limit, a cached node and the last color seen, and
 * FindColorIndex asks the root for a palette index starting at level 0. Each OctreeNode keeps
 * per-channel sums and a pixel count. MergeChildren folds a node's children into it so it becomes
 * a leaf, and BuildPalette walks the tree giving each leaf the next palette index and its average
 * color.
 */
using System.Collections;
using System.Drawing;

internal class OctreeQuantizer
{
	internal static int[] BitMasks;

	internal OctreeNode root;

	internal int leafCount;

	internal OctreeNode[] nodesByLevel;

	internal int maxDepth;

	internal OctreeNode cachedNode;

	internal Color lastColor;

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

	internal OctreeNode[] NodesByLevel
	{
		get
		{
			return this.nodesByLevel;
		}
	}

	internal OctreeQuantizer(int maxDepth)
	{
		this.maxDepth = maxDepth;
		this.leafCount = 0;
		this.nodesByLevel = new OctreeNode[9];
		this.root = new OctreeNode(0, maxDepth, this);
		// FromArgb with three arguments gives full alpha, so lastColor starts as opaque black.
		this.lastColor = Color.FromArgb(0, 0, 0);
		this.cachedNode = null;
	}

	internal void SetCachedNode(OctreeNode node)
	{
		this.cachedNode = node;
	}

	internal unsafe int FindColorIndex(byte* pixel)
	{
		return this.root.FindPaletteIndex(pixel, 0);
	}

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
	/// Returns the net drop in leaves: merging 3 children into this node returns 2. The channel
	/// sums are rebuilt from the children only, while pixelCount adds the children's counts to
	/// whatever it already held. children must be non-null.
	/// </summary>
	internal int MergeChildren()
	{
		this.blueSum = 0L;
		this.greenSum = 0L;
		this.redSum = 0L;
		int merged = 0;
		for (int i = 0; i < 8; i++)
		{
			if (null != this.children[i])
			{
				this.redSum += this.children[i].redSum;
				this.greenSum += this.children[i].greenSum;
				this.blueSum += this.children[i].blueSum;
				this.pixelCount += this.children[i].pixelCount;
				merged++;
				this.children[i] = null;
			}
		}
		this.isLeaf = true;
		return merged - 1;
	}

	internal void BuildPalette(ArrayList palette, ref int index)
	{
		if (this.isLeaf)
		{
			this.paletteIndex = index;
			index++;
			// Each channel is the integer mean, e.g. redSum 600 over 4 pixels gives 150, and a
			// leaf with pixelCount 0 throws DivideByZeroException. Because index is passed by ref,
			// numbering runs on across the whole walk, which visits children 0 to 7.
			Color value = Color.FromArgb(System.Convert.ToInt32(this.redSum / this.pixelCount), System.Convert.ToInt32(this.greenSum / this.pixelCount), System.Convert.ToInt32(this.blueSum / this.pixelCount));
			palette.Add(value);
			return;
		}
		for (int i = 0; i < 8; i++)
		{
			if (null != this.children[i])
			{
				this.children[i].BuildPalette(palette, ref index);
			}
		}
	}
}
