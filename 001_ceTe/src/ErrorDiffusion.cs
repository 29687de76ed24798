/// <summary>
/// The pixel writers of the serpentine error diffusion: each sets a pixel to its chosen color and
/// spreads the difference to the unvisited neighbours with the Floyd-Steinberg weights (7/16 ahead,
/// 3/16 behind below, 5/16 below, 1/16 ahead below). Rows run left to right when leftToRight is
/// true, else right to left.
/// </summary>
internal abstract partial class ErrorDiffusion
{
	// 8 bit gray pixel; color is black or white
	internal static unsafe void DrawMonochromePixel(byte* pBase, RgbColor color, int x, int y, bool leftToRight, int pixelWidth, int pixelHeight, int stride)
	{
		byte* pixel = pBase + y * stride + x;
		int error = *pixel - color.Red;
		*pixel = color.Red;
		Diffuse(pBase, 1, 0, error, x, y, leftToRight, pixelWidth, pixelHeight, stride);
	}

	// 24 bit pixel in blue, green, red order
	internal static unsafe void DrawColorPixel(byte* pBase, RgbColor color, int x, int y, bool leftToRight, int pixelWidth, int pixelHeight, int stride)
	{
		byte* pixel = pBase + y * stride + x * 3;
		int blueError = pixel[0] - color.Blue;
		int greenError = pixel[1] - color.Green;
		int redError = pixel[2] - color.Red;
		pixel[0] = color.Blue;
		pixel[1] = color.Green;
		pixel[2] = color.Red;
		Diffuse(pBase, 3, 0, blueError, x, y, leftToRight, pixelWidth, pixelHeight, stride);
		Diffuse(pBase, 3, 1, greenError, x, y, leftToRight, pixelWidth, pixelHeight, stride);
		Diffuse(pBase, 3, 2, redError, x, y, leftToRight, pixelWidth, pixelHeight, stride);
	}

	private static unsafe void Diffuse(byte* pBase, int bytesPerPixel, int channel, int error, int x, int y, bool leftToRight, int pixelWidth, int pixelHeight, int stride)
	{
		if (error == 0)
		{
			return;
		}

		int ahead = leftToRight ? x + 1 : x - 1;
		int behind = leftToRight ? x - 1 : x + 1;
		AddError(pBase, bytesPerPixel, channel, ahead, y, error * 7 / 16, pixelWidth, pixelHeight, stride);
		AddError(pBase, bytesPerPixel, channel, behind, y + 1, error * 3 / 16, pixelWidth, pixelHeight, stride);
		AddError(pBase, bytesPerPixel, channel, x, y + 1, error * 5 / 16, pixelWidth, pixelHeight, stride);
		AddError(pBase, bytesPerPixel, channel, ahead, y + 1, error / 16, pixelWidth, pixelHeight, stride);
	}

	private static unsafe void AddError(byte* pBase, int bytesPerPixel, int channel, int x, int y, int difference, int pixelWidth, int pixelHeight, int stride)
	{
		if (x >= 0 && x < pixelWidth && y < pixelHeight)
		{
			byte* target = pBase + y * stride + x * bytesPerPixel + channel;
			*target = ApplyErrorDiffusion(*target, difference);
		}
	}
}
