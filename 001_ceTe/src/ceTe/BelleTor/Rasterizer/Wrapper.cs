using System;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Reads page sizes, in points, through the native layer.
	/// </summary>
	internal static class Wrapper
	{
		internal static double GetWidth(IntPtr page)
		{
			return iPdfium.PageDLL.GetPageWidth(page);
		}

		internal static double GetHeight(IntPtr page)
		{
			return iPdfium.PageDLL.GetPageHeight(page);
		}
	}
}
