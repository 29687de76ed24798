/*
 * Renders one page of the open document into a System.Drawing bitmap and turns it into what the
 * chosen image format stores. Draw calls DrawForFormat, which calls DrawToBitmap; that locks the
 * bitmap and has RenderPage wrap the locked memory in a native bitmap, fill it white and paint the
 * page. Gray output is painted as BGR into a temporary buffer and reduced to one byte per pixel.
 * DrawForFormat then picks the color format and either dithers to monochrome, maps to a palette,
 * or keeps the bitmap. Draw writes TIFF through TiffWriter and every other kind through the
 * bitmap's own encoder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using iPdfium;

namespace ceTe.BelleTor.Rasterizer
{
    public partial class PdfRasterizerPage
    {
        /// <summary>
        /// Draws the page in the given image format and writes the image to the stream.
        /// </summary>
        /// <param name="stream">The stream that receives the image.</param>
        /// <param name="imageFormat">The image format, such as <see cref="ImageFormat.Png"/>.</param>
        /// <param name="imageSize">The size of the image, such as <see cref="ImageSize.Dpi96"/>.</param>
        public void Draw(Stream stream, ImageFormat imageFormat, ImageSize imageSize)
        {
            // The using disposes whatever DrawForFormat returns; when a conversion runs, that is
            // the new bitmap, since the converter has already disposed the drawn one.
            using (Bitmap bitmap = DrawForFormat(imageFormat, imageSize))
            {
                if (imageFormat.Kind == ImageKind.Tiff)
                {
                    // A single page goes out as page 0 of a one-page TIFF, through the same writer
                    // the multipage path uses.
                    TiffWriter writer = new TiffWriter(stream, ((TiffImageFormat)imageFormat).ColorFormat);
                    writer.WritePage(bitmap, 0, 1);
                    writer.Close();
                }
                else
                {
                    // Other kinds use the encoder found by the format's MIME type, with the
                    // format's encoder parameters.
                    bitmap.Save(stream, imageFormat.FindEncoder(imageFormat.MimeType), imageFormat.GetEncoderParameters());
                }
            }
        }

        /// <summary>
        /// Draws the bitmap that an image format stores: monochrome formats are dithered to 1bpp
        /// and indexed formats and GIF are mapped to their palette.
        /// </summary>
        internal Bitmap DrawForFormat(ImageFormat imageFormat, ImageSize imageSize)
        {
            Bitmap bitmap = DrawToBitmap(imageFormat.OutputPixelFormat, imageFormat.ColorMode, imageSize, imageFormat.AntiAliasing);
            // Only the gray path yields 8bpp indexed here; its palette is set before any
            // conversion reads the bitmap.
            if (bitmap.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                CreateGrayscaleColorPalette(bitmap);
            }

            // PNG, BMP and TIFF carry the monochrome or indexed choice in a nested color format,
            // while GIF carries its palette on the image format itself, so colorFormat starts as
            // the image format and is replaced only for those three.
            object colorFormat = imageFormat;
            if (imageFormat is PngImageFormat png)
                colorFormat = png.ColorFormat;
            else if (imageFormat is BmpImageFormat bmp)
                colorFormat = bmp.ColorFormat;
            else if (imageFormat is TiffImageFormat tiff)
                colorFormat = tiff.ColorFormat;

            // Matches on the runtime type; RGB, RGBA, grayscale and JPEG output match no case and
            // return the drawn bitmap unchanged.
            switch (colorFormat)
            {
                case PngMonochromeColorFormat format:
                    return ConvertGrayscaleBitmapToMonochromeBitmap(PixelFormat.Format8bppIndexed, imageSize, bitmap, format.DitheringAlgorithm, format.DitheringPercent);
                case BmpMonochromeColorFormat format:
                    return ConvertGrayscaleBitmapToMonochromeBitmap(PixelFormat.Format8bppIndexed, imageSize, bitmap, format.DitheringAlgorithm, format.DitheringPercent);
                case TiffMonochromeColorFormat format:
                    return ConvertGrayscaleBitmapToMonochromeBitmap(PixelFormat.Format8bppIndexed, imageSize, bitmap, format.DitheringAlgorithm, format.DitheringPercent);
                case PngIndexedColorFormat format:
                    return ConvertRgbBitmapToIndexedBitmap(bitmap, format.ColorPalette, format.DitheringAlgorithm, format.DitheringPercent);
                case TiffIndexedColorFormat format:
                    return ConvertRgbBitmapToIndexedBitmap(bitmap, format.ColorPalette, format.DitheringAlgorithm, format.DitheringPercent);
                case GifImageFormat format:
                    return ConvertRgbBitmapToIndexedBitmap(bitmap, format.ColorPalette, format.DitheringAlgorithm, format.DitheringPercent);
                default:
                    return bitmap;
            }
        }

        /// <summary>
        /// Renders the page into a new bitmap. colorMode is the native bitmap layout: 2 BGR (24bpp),
        /// 4 BGRA (32bpp ARGB) or 1 gray (8bpp indexed, rendered as BGR and converted, since the
        /// engine paints nothing into a gray bitmap). The paper is white.
        /// </summary>
        private Bitmap DrawToBitmap(PixelFormat pixelFormat, int colorMode, ImageSize imageSize, bool antiAliasing)
        {
            InputPdfPage page = inputPdf.Pages[pageIndex];
            Dimensions dimensions = imageSize.GetDimensions(page);
            int width = dimensions.Width;
            int height = dimensions.Height;
            Bitmap bitmap = null;
            try
            {
                // Very large sizes can make the Bitmap constructor throw; the failure is rewrapped
                // with a hint about size and resolution.
                bitmap = new Bitmap(width, height, pixelFormat);
            }
            catch (Exception ex)
            {
                throw new PdfRasterizerException("Error while creating image.This may be due to unsupported image size or image resolution.", ex);
            }
            bitmap.SetResolution(imageSize.HorizontalDpi, imageSize.VerticalDpi);

            // Annotations are always drawn; without anti-aliasing the text, image and path
            // smoothing flags are added as well.
            int flags = PageDLL.DrawAnnotations;
            if (!antiAliasing)
            {
                flags |= PageDLL.NoSmoothText | PageDLL.NoSmoothImage | PageDLL.NoSmoothPath;
            }

            Rectangle rect = new Rectangle(0, 0, width, height);
            BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, pixelFormat);
            try
            {
                if (colorMode == 1)
                {
                    // Rows of the temporary BGR buffer are padded to a multiple of 4 bytes: width
                    // 10 gives 30 bytes, rounded to 32.
                    int stride = (width * 3 + 3) & ~3;
                    IntPtr buffer = Marshal.AllocHGlobal(stride * height);
                    try
                    {
                        // Painted as BGR (mode 2), because the gray bitmap itself receives no
                        // painting.
                        RenderPage(page.PageHandle, 2, buffer, stride, width, height, flags);
                        ConvertBgrToGray(buffer, stride, bitmapData, width, height);
                    }
                    finally
                    {
                        // The temporary buffer is freed even when painting or conversion throws.
                        Marshal.FreeHGlobal(buffer);
                    }
                }
                else
                {
                    // BGR and BGRA are painted straight into the locked bitmap memory, using the
                    // bitmap's own stride.
                    RenderPage(page.PageHandle, colorMode, bitmapData.Scan0, bitmapData.Stride, width, height, flags);
                }
            }
            finally
            {
                bitmap.UnlockBits(bitmapData);
            }
            return bitmap;
        }

        private static void RenderPage(IntPtr page, int colorMode, IntPtr scan0, int stride, int width, int height, int flags)
        {
            // The native bitmap wraps the caller's memory; a zero handle means it could not be
            // made.
            IntPtr nativeBitmap = PageDLL.CreateBitmap(width, height, colorMode, scan0, stride);
            if (nativeBitmap == IntPtr.Zero)
            {
                throw new PdfRasterizerException("Error while creating image.This may be due to unsupported image size or image resolution.");
            }
            try
            {
                // White is painted first so areas the page leaves untouched stay paper white; in
                // BGRA it is also fully opaque.
                PageDLL.FillRect(nativeBitmap, 0, 0, width, height, 0xFFFFFFFF);
                PageDLL.RenderPage(nativeBitmap, page, 0, 0, width, height, 0, flags);
            }
            finally
            {
                // Only the native handle is released here; the pixel memory is still unlocked or
                // freed afterwards by the caller.
                PageDLL.DestroyBitmap(nativeBitmap);
            }
        }

        // gray = 0.30 red + 0.59 green + 0.11 blue
        private static unsafe void ConvertBgrToGray(IntPtr source, int sourceStride, BitmapData destination, int width, int height)
        {
            for (int y = 0; y < height; y++)
            {
                byte* pSource = (byte*)source.ToPointer() + y * sourceStride;
                byte* pDestination = (byte*)destination.Scan0.ToPointer() + y * destination.Stride;
                for (int x = 0; x < width; x++)
                {
                    // The weights 29 blue, 151 green, 76 red add up to 256, so the shift by 8
                    // divides by 256 and white stays 255; pure red 255 gives 255 * 76 >> 8 = 75.
                    pDestination[x] = (byte)((pSource[0] * 29 + pSource[1] * 151 + pSource[2] * 76) >> 8);
                    // Each source pixel is 3 bytes; the next row starts again from its stride, so
                    // row padding is skipped.
                    pSource += 3;
                }
            }
        }

        /// <summary>
        /// Maps a 24bpp bitmap to an 8bpp bitmap of the palette's colors (the default palette when
        /// none is given), dithering as the format says. The source bitmap is disposed.
        /// </summary>
        private static Bitmap ConvertRgbBitmapToIndexedBitmap(Bitmap sourceBitmap, Palette palette, DitheringAlgorithm ditheringAlgorithm, int ditheringPercentage)
        {
            int width = sourceBitmap.Width;
            int height = sourceBitmap.Height;
            Rectangle rect = new Rectangle(0, 0, width, height);
            Bitmap destinationBitmap = null;
            try
            {
                destinationBitmap = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            }
            catch (Exception ex)
            {
                throw new PdfRasterizerException("Error while creating image.This may be due to unsupported image size or image resolution.", ex);
            }
            destinationBitmap.SetResolution(sourceBitmap.HorizontalResolution, sourceBitmap.VerticalResolution);
            // Locked for writing as well, because the error diffusion pixel writers change the
            // pixels they visit and their neighbours.
            BitmapData sourceData = sourceBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            BitmapData destinationData = destinationBitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            // The mapper sees the source pixels: AutoPalette builds its colors from this page by
            // median cut, and a null palette uses the default one.
            ColorMapper mapper = (palette ?? ImageFormat.DefaultColorPalette).CreateColorMapper(sourceData, width, height);
            // Any algorithm other than FloydSteinberg takes the ordered path.
            if (ditheringAlgorithm == DitheringAlgorithm.FloydSteinberg)
            {
                ErrorDiffusion.DitherWithColorMapper(sourceData, destinationData, ditheringPercentage, mapper, width, height);
            }
            else
            {
                OrderedDithering.DitherOrderedWithColorMapper(sourceData, destinationData, ditheringPercentage, mapper, width, height);
            }
            destinationBitmap.UnlockBits(destinationData);
            sourceBitmap.UnlockBits(sourceData);

            // Entries past the mapper's colors become black: a 216-color mapper leaves entries 216
            // to 255 black.
            ColorPalette colorPalette = destinationBitmap.Palette;
            for (int index = 0; index < colorPalette.Entries.Length; index++)
            {
                RgbColor color = index < mapper.Colors.Length ? mapper.Colors[index] : default(RgbColor);
                colorPalette.Entries[index] = Color.FromArgb(color.Red, color.Green, color.Blue);
            }
            // Bitmap.Palette hands out a copy, so the edited palette has to be assigned back to
            // take effect.
            destinationBitmap.Palette = colorPalette;
            // The mapper's lookup tables, such as the cache's 256 x 256 x 256 byte table, are
            // dropped, and the source bitmap is disposed, so the caller owns only the returned
            // bitmap.
            mapper.Release();
            sourceBitmap.Dispose();
            return destinationBitmap;
        }
    }
}
