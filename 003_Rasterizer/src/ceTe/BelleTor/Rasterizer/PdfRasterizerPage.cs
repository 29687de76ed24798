/*
 * Renders one PDF page either to encoded image bytes or to a System.Drawing bitmap. The page holds
 * only a reference to its input and its index. The byte overload of Draw goes through the stream
 * overload, and DrawToBitmap picks a pixel format and calls DrawToDataSource. Grayscale output
 * relabels an 8bpp indexed render with a gray palette, while monochrome output dithers that render
 * into a new 1bpp bitmap and disposes the 8bpp one. Disposal only clears the input reference.
 */
using System;

namespace ceTe.BelleTor.Rasterizer
{
    public partial class PdfRasterizerPage : IDisposable
    {
        /// <summary>
        /// Source document; set by the constructor and cleared by both disposal paths.
        /// </summary>
        private InputPdf inputPdf;
        private int pageIndex;

        public Byte[] Draw(ImageFormat imageFormat, ImageSize imageSize)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            this.Draw(ms, imageFormat, imageSize);
            Byte[] buffer = new Byte[ms.Length];
            // Writing leaves the position at the end, so the stream must be rewound or Read would
            // copy nothing into the buffer.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            ms.Read(buffer, 0, buffer.Length);
            ms.Close();
            return buffer;
        }
        public System.Drawing.Bitmap DrawToBitmap(BitmapColorFormat colorFormat, ImageSize imageSize)
        {
            // Anti-aliasing is on unless the three-argument overload is used.
            return this.DrawToBitmap(colorFormat, imageSize, true);
        }
        public System.Drawing.Bitmap DrawToBitmap(BitmapColorFormat colorFormat, ImageSize imageSize, bool antiAliasing)
        {
            switch (colorFormat)
            {
                case BitmapColorFormat.Grayscale:
                    System.Drawing.Bitmap returnValue;
                    // The render is 8bpp indexed, so grayscale only needs its palette replaced;
                    // the pixel index bytes stay as drawn.
                    returnValue = this.DrawToDataSource(System.Drawing.Imaging.PixelFormat.Format8bppIndexed, 1, imageSize, antiAliasing);
                    // now convert it to indexed grayscale
                    PdfRasterizerPage.ConvertToGrayscale(returnValue);
                    return returnValue;
                case BitmapColorFormat.Monochrome:
                    System.Drawing.Bitmap tempBitmap = this.DrawToDataSource(System.Drawing.Imaging.PixelFormat.Format8bppIndexed, 1, imageSize, antiAliasing);
                    // The 8bpp render is disposed inside getOneBppBitmap on both success and
                    // failure, so it must not be used after this call; dithering uses the
                    // ImageFormat defaults.
                    return PdfRasterizerPage.getOneBppBitmap(System.Drawing.Imaging.PixelFormat.Format8bppIndexed, imageSize, tempBitmap, ImageFormat.DefaultDitheringAlgorithm, ImageFormat.DefaultDitheringPercent);
                case BitmapColorFormat.RgbA:
                    return this.DrawToDataSource(System.Drawing.Imaging.PixelFormat.Format32bppArgb, 4, imageSize, antiAliasing);

                // Every value other than the three cases above renders 24bpp RGB.
                default: // BitmapColorFormat.Rgb
                    return this.DrawToDataSource(System.Drawing.Imaging.PixelFormat.Format24bppRgb, 2, imageSize, antiAliasing);
            }
        }
        /// <summary>
        /// Copies each PaletteTable.GrayPalette entry into the same slot of the bitmap palette, so
        /// GrayPalette needs at least as many entries as the bitmap's palette. Bitmap.Palette
        /// returns a copy, which is why the edited palette must be assigned back.
        /// </summary>
        static private void ConvertToGrayscale(System.Drawing.Bitmap bitmap)
        {
            // convert the index palette
            System.Drawing.Imaging.ColorPalette grayscalePalette = bitmap.Palette;

            for (int index = 0; index < grayscalePalette.Entries.Length; index++)
                grayscalePalette.Entries[index] = PaletteTable.GrayPalette[index];
            // now set it back
            bitmap.Palette = grayscalePalette;
        }
        // this method fills the monochrome image with 1 or 0 depending on the grayscale tranlation.
        private static System.Drawing.Bitmap getOneBppBitmap(System.Drawing.Imaging.PixelFormat format, ImageSize imageSize,
            System.Drawing.Bitmap sourceBitmap, DitheringAlgorithm ditheringAlgorithm, int ditherPercentage)
        {
            // The 1bpp result matches the source's pixel size and resolution; format is the lock
            // format for the source and must match how it was drawn.
            int sourceBitmapWidth = sourceBitmap.Width;
            int sourceBitmapHeight = sourceBitmap.Height;
            System.Drawing.Rectangle colorSourceRect = new System.Drawing.Rectangle(0, 0, sourceBitmapWidth, sourceBitmapHeight);

            // create the image to be returned
            System.Drawing.Bitmap returnValue = null;
            try
            {
                returnValue = new System.Drawing.Bitmap(sourceBitmapWidth, sourceBitmapHeight, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            }
            catch (Exception e)
            {
                // The source is disposed before rethrowing, so callers never clean it up on this
                // path.
                sourceBitmap.Dispose();
                throw new PdfRasterizerException("Error while creating image." +
                    "This may be due to unsupported image size or image resolution.", e);
            }
            returnValue.SetResolution(sourceBitmap.HorizontalResolution, sourceBitmap.VerticalResolution);

            // turn the source palette into grayscale
            PdfRasterizerPage.ConvertToGrayscale(sourceBitmap);
            System.Drawing.Imaging.BitmapData sourceData = sourceBitmap.LockBits(colorSourceRect,
                System.Drawing.Imaging.ImageLockMode.ReadOnly, format);

            System.Drawing.Imaging.BitmapData destData = returnValue.LockBits(colorSourceRect,
                System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

            // dither them 
            try
            {
                // FloydSteinberg selects error diffusion; any other algorithm value uses the
                // dither matrix.
                if (ditheringAlgorithm == DitheringAlgorithm.FloydSteinberg)
                    MonochromeDither.Apply(sourceData, destData, ditherPercentage, sourceBitmapWidth, sourceBitmapHeight);
                else
                    DitherMatrix.Apply(sourceData, destData, ditherPercentage, sourceBitmapWidth, sourceBitmapHeight);
            }
            finally
            {
                // Both locks are released and the source disposed even if dithering throws; the
                // caller owns the returned 1bpp bitmap.
                returnValue.UnlockBits(destData);
                sourceBitmap.UnlockBits(sourceData);
                if (sourceBitmap != null) sourceBitmap.Dispose();
            }
            return returnValue;
        }
        #region IDisposable Members
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeManagedResources();
            }
            else
            {
                this.DisposeUnmanagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Only code in the same assembly creates pages, pairing each with its input and index.
        /// </summary>
        internal PdfRasterizerPage(InputPdf document, int pageIndex)
        {
            this.inputPdf = document;
            this.pageIndex = pageIndex;
        }
        internal int PageIndex
        {
            get
            {
                return this.pageIndex;
            }
        }

        void DisposeManagedResources()
        {
            this.inputPdf = null;
        }

        void DisposeUnmanagedResources()
        {
            this.inputPdf = null;
        }
    }
}
