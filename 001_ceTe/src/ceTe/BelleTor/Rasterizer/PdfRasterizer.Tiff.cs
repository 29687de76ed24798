using System.Drawing;
using System.IO;

namespace ceTe.BelleTor.Rasterizer
{
	public partial class PdfRasterizer
	{
		///<summary>
		///	Draws all pages, in the order they were added, into a multipage TIFF image written to
		///	the stream.
		///</summary>
		public void DrawToMultiPageTiff(Stream stream, TiffImageFormat tiffImageFormat, ImageSize imageSize)
		{
			TiffWriter writer = new TiffWriter(stream, tiffImageFormat.ColorFormat);
			try
			{
				for (int index = 0; index < pages.Count; ++index)
				{
					using (Bitmap bitmap = pages[index].DrawForFormat(tiffImageFormat, imageSize))
					{
						writer.WritePage(bitmap, index, pages.Count);
					}
				}
			}
			finally
			{
				writer.Close();
			}
		}
	}
}
