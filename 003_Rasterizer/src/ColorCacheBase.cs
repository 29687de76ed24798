/// <summary>
/// Holds palette entries with per-entry distance and index arrays; Release drops those three arrays
/// and keeps the other fields.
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
