/// <summary>
/// Maps an RGB color to one of 216 palette indexes (0 to 215) by cutting each channel into six
/// levels, where brighter channels give smaller parts.
/// </summary>
internal class WebPaletteMapper : ColorMapper
{
    internal override void Initialize()
    {
    }

    internal override int Map(byte red, byte green, byte blue)
    {
        // Example: (255, 0, 100) gives red 0 + green 30 + blue 3 = 33.
        return (blue < 26 ? 5 : (blue < 77 ? 4 : (blue < 128 ? 3 : blue < 179 ? 2 : blue < 230 ? 1 : 0)))
            + (green < 26 ? 30 : (green < 77 ? 24 : (green < 128 ? 18 : green < 179 ? 12 : green < 230 ? 6 : 0)))
            + (red < 26 ? 180 : (red < 77 ? 144 : (red < 128 ? 108 : red < 179 ? 72 : red < 230 ? 36 : 0)));
    }

    internal override void Release()
    {
    }
}
