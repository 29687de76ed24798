/// <summary>
/// Holds a width and height in pixels.
/// </summary>
internal class Dimensions
{
	private int width;
	private int height;

	internal Dimensions(int width, int height)
	{
		this.width = width;
		this.height = height;
	}

	internal int Width { get { return this.width; } }

	internal int Height { get { return this.height; } }
}
