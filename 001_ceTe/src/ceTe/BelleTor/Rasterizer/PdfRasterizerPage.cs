/*
 * Renders one PDF page, identified by its InputPdf and page index, to encoded image bytes or to a
 * System.Drawing Bitmap. DrawToBitmap picks a pixel format for each color kind. Grayscale output
 * has its palette rewritten with gray entries. Monochrome output is first drawn as 8-bit indexed
 * and then dithered down to 1 bit per pixel, by error diffusion or ordered dithering, and the
 * 8-bit bitmap is disposed along the way. Disposing the page only drops its reference to the
 * InputPdf.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Permissions;
namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// Represents a single page in a PDF document.
    /// </summary>
    public partial class PdfRasterizerPage: System.IDisposable
    {
        private InputPdf inputPdf;
        private int pageIndex;

        /// <summary>
        /// Draws into an in-memory stream and copies its full length into a new array; the seek to
        /// the start is needed because writing leaves the position at the end.
        /// </summary>
        public byte[] Draw(ImageFormat imageFormat, ImageSize imageSize)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            Draw(stream, imageFormat, imageSize);
            byte[] imageBytes = new byte[(int)stream.Length];
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            stream.Read(imageBytes,0,imageBytes.Length);
            stream.Close();
            return imageBytes;
        }

        public Bitmap DrawToBitmap(BitmapColorFormat colorFormat, ImageSize imageSize, bool antiAliasing)
        {
            // Each case passes a pixel format and a small integer to the private overload:
            // grayscale and monochrome use 8-bit indexed with 1, RGBA uses 32-bit ARGB with 4, and
            // any other value falls back to 24-bit RGB with 2.
            switch (colorFormat)
            {
                case BitmapColorFormat.Grayscale:
                    Bitmap grayscaleBitmap = this.DrawToBitmap(PixelFormat.Format8bppIndexed, 1, imageSize, antiAliasing);
                    CreateGrayscaleColorPalette(grayscaleBitmap);
                    return grayscaleBitmap;
                case BitmapColorFormat.Monochrome:
                    Bitmap grayscaleBitmapMonochrome = this.DrawToBitmap(PixelFormat.Format8bppIndexed, 1, imageSize, antiAliasing);
                    // Monochrome always uses the default dithering algorithm and percentage from
                    // ImageFormat, and the conversion disposes the grayscale bitmap it is given.
                    return PdfRasterizerPage.ConvertGrayscaleBitmapToMonochromeBitmap(PixelFormat.Format8bppIndexed, imageSize, grayscaleBitmapMonochrome, ImageFormat.DefaultDitheringAlgorithm, ImageFormat.DefaultDitheringPercent);
                case BitmapColorFormat.RgbA:
                    return this.DrawToBitmap(PixelFormat.Format32bppArgb, 4, imageSize, antiAliasing);
                default:
                    return this.DrawToBitmap(PixelFormat.Format24bppRgb, 2, imageSize, antiAliasing);
            }
        }
        /// <summary>
        /// Convenience overload that keeps anti-aliasing on.
        /// </summary>
        public Bitmap DrawToBitmap(BitmapColorFormat colorFormat, ImageSize imageSize)
        {
            return DrawToBitmap(colorFormat, imageSize, true);
        }

        /// <summary>
        /// Copies the gray entries into the palette one index at a time, so GrayPalette must have
        /// at least as many entries as the bitmap's palette (256 for 8-bit indexed). Assigning
        /// bitmap.Palette back is required because the Palette getter returns a copy.
        /// </summary>
        private static void CreateGrayscaleColorPalette(System.Drawing.Bitmap bitmap)
        {
            ColorPalette bitmapColorPalette = bitmap.Palette;
            Color[] palette = PaletteProvider.GrayPalette;
            int index = 0;
            while (index < bitmapColorPalette.Entries.Length) 
            {
                bitmapColorPalette.Entries[index] = palette[index];
                index = index + 1;
            }
            bitmap.Palette = bitmapColorPalette;
        }

        private static System.Drawing.Bitmap ConvertGrayscaleBitmapToMonochromeBitmap(PixelFormat pixelFormat, ImageSize imageSize, System.Drawing.Bitmap sourceBitmap,DitheringAlgorithm ditheringAlgorithm,int ditheringPercentage)
        {
            int sourceHeight;
            int sourceWidth = sourceBitmap.Width;
            sourceHeight = sourceBitmap.Height;
            BitmapData destinationData;
            BitmapData sourceData;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, sourceWidth, sourceHeight);
            Bitmap destinationBitmap = null;
            // If the 1-bit bitmap cannot be allocated, the source is disposed before the error is
            // wrapped, because the caller keeps no other reference to it.
            try
            {
                destinationBitmap = new System.Drawing.Bitmap(sourceWidth, sourceHeight, PixelFormat.Format1bppIndexed);
            }
            catch (System.Exception ex)
            {
                sourceBitmap.Dispose();
                throw new PdfRasterizerException("Error while creating image.This may be due to unsupported image size or image resolution.", ex);
            }
            // Copies the source DPI so the monochrome result keeps the same physical size.
            destinationBitmap.SetResolution(sourceBitmap.HorizontalResolution, sourceBitmap.VerticalResolution);
            PdfRasterizerPage.CreateGrayscaleColorPalette(sourceBitmap);
            sourceData = sourceBitmap.LockBits(rect, ImageLockMode.ReadOnly, pixelFormat);
            destinationData = destinationBitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            try
            {
                // Floyd-Steinberg selects serpentine error diffusion; every other algorithm value
                // falls back to ordered dithering.
                if (ditheringAlgorithm == DitheringAlgorithm.FloydSteinberg)
                {
                    ErrorDiffusion.DitherSerpentine(sourceData, destinationData, ditheringPercentage, sourceWidth, sourceHeight);
                }
                else
                {
                    OrderedDithering.DitherOrdered(sourceData, destinationData, ditheringPercentage, sourceWidth, sourceHeight);
                }
            }
            finally
            {
                // Runs even if dithering throws: both bitmaps are unlocked and the source is
                // disposed, leaving the new 1-bit bitmap as the only live result.
                destinationBitmap.UnlockBits(destinationData);
                sourceBitmap.UnlockBits(sourceData);
                if (sourceBitmap != null)
                {
                    sourceBitmap.Dispose();
                }
            }
            return destinationBitmap;
        }

        internal PdfRasterizerPage(InputPdf inputPdf, int pageIndex)
        {
            this.inputPdf = inputPdf;
            this.pageIndex = pageIndex;
        }

        internal int PageIndex
        {
            get
            {
                return pageIndex;
            }
        }

        /// <summary>
        /// The dispose and finalizer paths do the same thing: they drop the InputPdf reference
        /// without disposing it.
        /// </summary>
        private void DisposeImplementation()
        {
            this.inputPdf = null;
        }

        private void FinalizeImplementation()
        {
            this.inputPdf = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeImplementation();
            }
            else
            {
                this.FinalizeImplementation();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
