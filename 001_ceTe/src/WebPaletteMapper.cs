/// <summary>
/// Maps a color to an index from 0 to 215 and keeps no state: each channel falls in one of six
/// bands, 5 darkest to 0 brightest, and index = red band * 36 + green band * 6 + blue band; red
/// 255, green 0, blue 128 give 0 + 30 + 2 = 32.
/// </summary>
internal class WebPaletteMapper : ColorMapper
{
    internal override void Initialize()
    {
    }

    internal override int Map(byte redComponent, byte greenComponent, byte blueComponent)
    {
        return GetComponentLevel(redComponent) * 36 + GetComponentLevel(greenComponent) * 6 + GetComponentLevel(blueComponent);
    }

    private static int GetComponentLevel(byte component)
    {
        if (component < 0x1a)
        {
            return 5;
        }
        if (component < 0x4d)
        {
            return 4;
        }
        if (component < 0x80)
        {
            return 3;
        }
        if (component < 0xb3)
        {
            return 2;
        }
        if (component < 230)
        {
            return 1;
        }
        return 0;
    }

    internal override void Release()
    {
    }
}
