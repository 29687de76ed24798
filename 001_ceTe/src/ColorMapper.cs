using System.Drawing;

/// <summary>
/// Maps RGB values to the index of a palette entry.
/// </summary>
internal abstract class ColorMapper
{
	// the palette entries, in index order
	internal RgbColor[] Colors;

	internal virtual void Initialize()
	{
	}

	internal abstract int Map(byte red, byte green, byte blue);

	internal virtual void Release()
	{
	}
}

/// <summary>
/// One palette color.
/// </summary>
internal struct RgbColor
{
	internal byte Red;
	internal byte Green;
	internal byte Blue;

	internal RgbColor(byte red, byte green, byte blue)
	{
		this.Red = red;
		this.Green = green;
		this.Blue = blue;
	}
}

/// <summary>
/// A range of the median cut quantizer's sorted colors and the channel bounds of those colors.
/// </summary>
internal struct ColorBox
{
	internal int Start;
	internal int End;
	internal int Level;
	internal int PixelCount;
	internal byte MinRed;
	internal byte MaxRed;
	internal byte MinGreen;
	internal byte MaxGreen;
	internal byte MinBlue;
	internal byte MaxBlue;
}

/// <summary>
/// Provides the palette of 8 bit grayscale bitmaps.
/// </summary>
internal static class PaletteProvider
{
	// 256 grays, index 0 black to index 255 white
	internal static readonly Color[] GrayPalette = CreateGrayPalette();

	private static Color[] CreateGrayPalette()
	{
		Color[] palette = new Color[256];
		for (int index = 0; index < palette.Length; index++)
		{
			palette[index] = Color.FromArgb(index, index, index);
		}
		return palette;
	}
}
