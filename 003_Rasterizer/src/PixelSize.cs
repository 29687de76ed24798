/// <summary>
/// Immutable pair of integer pixel dimensions, set once by the constructor and read through
/// properties.
/// </summary>
internal class PixelSize
{
	
	internal PixelSize(int width, int height)
	{
		this.width = width;
		this.height = height;
	}

	
	internal int Width
	{
		get
		{
			return this.width;
		}
	}

	
	internal int Height
	{
		get
		{
			return this.height;
		}
	}

	private int width;

	
	private int height;
}
