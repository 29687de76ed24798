/// <summary>
/// Base class for color mappers that keep lookup state.
/// </summary>
internal class ColorCacheBase : ColorMapper
{
	internal int MissPenalty;
	private uint[] paletteEntries;
	private int[] distances;
	private int[] indices;
	private uint lastColor;
	private int lastIndex;

	/// <summary>
	/// Packs the palette colors as 0xRRGGBB for the nearest-color search.
	/// </summary>
	internal override void Initialize()
	{
		this.paletteEntries = new uint[this.Colors.Length];
		for (int index = 0; index < this.Colors.Length; index++)
		{
			RgbColor color = this.Colors[index];
			this.paletteEntries[index] = (uint)(color.Red << 16 | color.Green << 8 | color.Blue);
		}
		this.lastColor = uint.MaxValue;
	}

	internal override int Map(byte red, byte green, byte blue)
	{
		return this.FindNearestIndex(red, green, blue);
	}

	/// <summary>
	/// Returns the index of the palette entry with the smallest squared RGB distance; the first
	/// entry wins a tie. The last answer is kept, so runs of one color are searched once.
	/// </summary>
	internal int FindNearestIndex(byte red, byte green, byte blue)
	{
		uint color = (uint)(red << 16 | green << 8 | blue);
		if (color == this.lastColor)
		{
			return this.lastIndex;
		}

		int best = 0;
		int bestDistance = int.MaxValue;
		for (int index = 0; index < this.paletteEntries.Length && bestDistance != 0; index++)
		{
			uint entry = this.paletteEntries[index];
			int redDifference = (int)(entry >> 16) - red;
			int greenDifference = (int)(entry >> 8 & 255) - green;
			int blueDifference = (int)(entry & 255) - blue;
			int distance = redDifference * redDifference + greenDifference * greenDifference + blueDifference * blueDifference;
			if (distance < bestDistance)
			{
				bestDistance = distance;
				best = index;
			}
		}

		this.lastColor = color;
		this.lastIndex = best;
		return best;
	}

	internal override void Release()
	{
		this.paletteEntries = null;
		this.distances = null;
		this.indices = null;
	}
}

/// <summary>
/// Caches the palette index found for each RGB color.
/// </summary>
internal class ColorCache : ColorCacheBase
{
	internal byte[,,] colorTable;

	internal ColorCache()
	{
	}

	internal override void Initialize()
	{
		this.colorTable = new byte[256, 256, 256];

		for (int red = 0; red < 256; red++)
		{
			for (int green = 0; green < 256; green++)
			{
				for (int blue = 0; blue < 256; blue++)
				{
					this.colorTable[red, green, blue] = 253;
				}
			}
		}

		base.Initialize();
	}

	internal override int Map(byte red, byte green, byte blue)
	{
		if (this.colorTable[red, green, blue] != 253)
		{
			return this.colorTable[red, green, blue];
		}

		MissPenalty = 20;
		byte index = (byte)this.FindNearestIndex(red, green, blue);
		this.colorTable[red, green, blue] = index;
		return index;
	}

	internal override void Release()
	{
		this.colorTable = null;
		base.Release();
	}
}
