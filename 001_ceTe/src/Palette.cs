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
