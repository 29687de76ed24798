internal class WebPaletteMapper : ColorMapper
{
    internal override void Reset()
    {
    }

    internal override int MapToIndex(byte y, byte m, byte k)
    {
        return (k < 26 ? 5 : (k < 77 ? 4 : (k < 128 ? 3 : k < 179 ? 2 : k < 230 ? 1 : 0)))
            + (m < 26 ? 30 : (m < 77 ? 24 : (m < 128 ? 18 : m < 179 ? 12 : m < 230 ? 6 : 0)))
            + (y < 26 ? 180 : (y < 77 ? 144 : (y < 128 ? 108 : y < 179 ? 72 : y < 230 ? 36 : 0)));
    }

    internal override void Finish()
    {
    }
}
