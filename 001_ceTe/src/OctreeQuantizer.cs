using System.Drawing;

internal class OctreeQuantizer
{
	// Masks for the color bit that selects the child node at each level
	internal static int[] BitMasks = new int[] { 128, 64, 32, 16, 8, 4, 2, 1 };
	// The root of the tree
	internal OctreeNode root;
	// Current number of leaves
	internal int leafCount;
	// The nodes of each level
	internal OctreeNode[] nodesByLevel;
	// The depth of the tree
	internal int maxDepth;
	// The node that received the last color
	internal OctreeNode cachedNode;
	internal Color lastColor;

	internal OctreeQuantizer(int depth)
	{
		maxDepth = depth;
		leafCount = 0;
		// Nine slots, one for each level from 0 to 8.
		nodesByLevel = new OctreeNode[9];
		root = new OctreeNode(0, depth, this);
		lastColor = Color.FromArgb(0, 0, 0);
		cachedNode = null;
	}

	internal unsafe void AddColor(byte* p) 
	{
		// Pixel bytes are in blue, green, red order, so red is read from p + 2.
		Color c = Color.FromArgb(*(p + 2), *(p + 1), *p);
		// If we have the node cached then don't descend from the root
		// because adding to the cached node is faster
		if (lastColor == c)
		{
			// lastColor starts as black with no cached node, so the first black pixel still takes
			// the full descent.
			if (null == cachedNode)
			{
				lastColor = Color.FromArgb(*(p + 2), *(p + 1), *p);
				root.AddColor(p, maxDepth, 0, this);
				return;	// allow it to be cached next time
			}
			else
			{
				cachedNode.AddPixel(p);
				return;
			}
		}

		// The color is different from the last one
		lastColor = Color.FromArgb(*(p + 2), *(p + 1), *p);
		root.AddColor(p, maxDepth, 0, this);
	}

	// Gets the number of leaves
	internal int NumEntries
	{
		get
		{
			return leafCount;
		}

		set
		{
			leafCount = value;
		}
	}

	internal OctreeNode[] NodesByLevel
	{
		get
		{
			return nodesByLevel;
		}
	}

	// Provides a cached reference to a node
	internal void SetCachedNode (OctreeNode node)
	{
		cachedNode = node;
	}

	internal unsafe int GetPaletteIndex (byte* p)
	{
		return root.FindPaletteIndex(p, 0);
	}
}
