/// <summary>
/// Memoizes a color-to-index mapping over the whole 24-bit RGB space. Initialize fills a table with
/// the marker 253, meaning not yet computed. Map returns a stored entry, or on a miss computes one
/// with MapColor and stores it. Release drops the table. Initialize must run before Map.
/// </summary>
internal class RgbColorCache : ColorCacheBase
{
    internal byte[,,] Cache;

    internal override void Initialize()
    {
        checked
        {
            // One byte per possible color: 256 × 256 × 256 = 16,777,216 bytes.
            this.Cache = new byte[256, 256, 256];
            int red = 0;
            int green;
            do
            {
                green = 0;
                do
                {
                    int blue = 0;
                    do
                    {
                        this.Cache[red, green, blue] = 253;
                        blue++;
                    } while (blue < 256);
                    green++;
                } while (green < 256);
                red++;
            } while (red < 256);
            // The base initialization runs only after every cell holds the marker.
            base.Initialize();
        }
    }

    internal override int Map(byte red, byte green, byte blue)
    {
        int result;
        if (this.Cache[red, green, blue] != 253)
        {
            result = this.Cache[red, green, blue];
        }
        else
        {
            this.MissPenalty = 20;
            // The cast keeps only the low byte of MapColor's result, so stored indexes are always
            // 0 through 255.
            byte index = (byte)this.MapColor(red, green, blue);
            this.Cache[red, green, blue] = index;
            result = index;
        }
        return result;
    }

    internal override void Release()
    {
        this.Cache = null;
        base.Release();
    }
}
