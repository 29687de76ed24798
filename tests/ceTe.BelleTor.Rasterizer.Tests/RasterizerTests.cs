/*
 * These xUnit tests for the PDF rasterizer run one at a time. xUnit creates a new class instance
 * for each test, so PdfFolder gives each test its own temp folder holding a two-page PDF written
 * by TestPdf. It also supplies color checks with wide thresholds, so anti-aliasing and lossy
 * encoding do not break pixel checks. The tests open documents through InputPdf and PdfRasterizer,
 * draw pages to bitmaps or to encoded bytes, and check pixel sizes, pixel colors, header bytes,
 * exception types, and which file descriptors stay open after Dispose. That last check reads
 * /proc/self/fd and calls libc, so it needs Linux.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

// PDFium is not thread-safe, and the dithering defaults are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ceTe.BelleTor.Rasterizer.Tests
{
    public abstract class PdfFolder : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "rasterizer-tests-" + Guid.NewGuid().ToString("N"));
        // page 1: 200 x 100 pt, left half black; page 2: 100 x 200 pt, top half red
        protected readonly string TwoPages;

        protected PdfFolder()
        {
            Directory.CreateDirectory(Folder);
            // A null password writes an unencrypted file; the two tuples become pages 1 and 2, in
            // that order.
            TwoPages = TestPdf.Write(Folder, null, (200, 100, TestPdf.HalfBlack), (100, 200, TestPdf.TopRed));
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// A color counts as dark only when all three channels are below 60 and as white only when
        /// all three are above 200, which leaves room for edge blending and JPEG noise.
        /// </summary>
        protected static bool IsDark(Color color) => color.R < 60 && color.G < 60 && color.B < 60;

        protected static bool IsWhite(Color color) => color.R > 200 && color.G > 200 && color.B > 200;

        /// <summary>
        /// For red, only R must be high, while G and B must stay below 60.
        /// </summary>
        protected static bool IsRed(Color color) => color.R > 200 && color.G < 60 && color.B < 60;
    }

    public class RasterizerTests : PdfFolder
    {
        /// <summary>
        /// Page sizes are reported in points and compared to 3 decimal places.
        /// </summary>
        [Fact]
        public void OpensFileWithPageCountAndSizes()
        {
            using (var pdf = new InputPdf(TwoPages))
            {
                Assert.Equal(2, pdf.Pages.Count);
                Assert.Equal(200, pdf.Pages[0].Width, 3);
                Assert.Equal(100, pdf.Pages[0].Height, 3);
                Assert.Equal(100, pdf.Pages[1].Width, 3);
                Assert.Equal(200, pdf.Pages[1].Height, 3);
            }
        }

        /// <summary>
        /// A missing file and a non-PDF file both raise DocumentLoadException, told apart only by
        /// their messages; an encrypted file raises InvalidPasswordException both without a
        /// password and with the wrong one.
        /// </summary>
        [Fact]
        public void LoadErrorsMapToTheirExceptions()
        {
            var missing = Assert.Throws<DocumentLoadException>(() => new InputPdf(Path.Combine(Folder, "missing.pdf")));
            Assert.Contains("not found", missing.Message);

            string text = Path.Combine(Folder, "text.pdf");
            File.WriteAllText(text, "this is not a PDF document");
            var invalid = Assert.Throws<DocumentLoadException>(() => new InputPdf(text));
            Assert.Contains("not a valid PDF", invalid.Message);

            string locked = TestPdf.Write(Folder, "secret", (200, 100, TestPdf.HalfBlack));
            Assert.Throws<InvalidPasswordException>(() => new InputPdf(locked));
            Assert.Throws<InvalidPasswordException>(() => new InputPdf(locked, "wrong"));
            using (var pdf = new InputPdf(locked, "secret"))
            using (var bitmap = new PdfRasterizer(pdf).Pages[0].DrawToBitmap(BitmapColorFormat.Rgb, ImageSize.Dpi72))
            {
                // At 72 dpi one pixel equals one point, so x 25 lies inside the black left 100 pt
                // of the page.
                Assert.True(IsDark(bitmap.GetPixel(25, 50)));
            }
        }

        /// <summary>
        /// The rasterizer range is a 1-based start page and a count, so (2, 2) asks for pages 2 and
        /// 3 of a two-page file. The document and rasterizer indexers are 0-based.
        /// </summary>
        [Fact]
        public void PageIndexOutOfRangeThrows()
        {
            using (var pdf = new InputPdf(TwoPages))
            using (var rasterizer = new PdfRasterizer(pdf, 2, 2))
            {
                Assert.Throws<PdfRasterizerException>(() => pdf.Pages[2]);
                Assert.Throws<PdfRasterizerException>(() => pdf.Pages[-1]);
                Assert.Throws<PdfRasterizerException>(() => rasterizer.Pages[2]);
                // the range runs past the document's last page: that page fails when drawn
                Assert.Equal(2, rasterizer.Pages.Count);
                Assert.Throws<PdfRasterizerException>(() => rasterizer.Pages[1].Draw(ImageFormat.Png, ImageSize.Dpi72));
            }
        }

        [Fact]
        public void ConstructorsAndAppendCollectPagesInOrder()
        {
            string other = TestPdf.Write(Folder, null, (300, 50, TestPdf.HalfBlack));
            using (var pdf = new InputPdf(TwoPages))
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                rasterizer.Append(other);
                rasterizer.Append(pdf, 2, 1);
                rasterizer.Append(TwoPages, 1, 1);
                rasterizer.Append(pdf);
                // Tracing the calls: the constructor adds 200x100 and 100x200; Append(other) adds
                // 300x50; Append(pdf, 2, 1) adds page 2, 100x200; Append(TwoPages, 1, 1) adds page
                // 1, 200x100; Append(pdf) adds both pages again.
                Assert.Equal(new[] { "200x100", "100x200", "300x50", "100x200", "200x100", "200x100", "100x200" }, Sizes(rasterizer));

                using (var fromRange = new PdfRasterizer(TwoPages, 2, 1))
                using (var fromDocument = new PdfRasterizer(pdf))
                using (var fromDocumentRange = new PdfRasterizer(pdf, 1, 1))
                {
                    Assert.Equal(new[] { "100x200" }, Sizes(fromRange));
                    Assert.Equal(new[] { "200x100", "100x200" }, Sizes(fromDocument));
                    Assert.Equal(new[] { "200x100" }, Sizes(fromDocumentRange));
                }
            }
        }

        /// <summary>
        /// Each page is drawn at 72 dpi, so its bitmap's pixel size equals the page size in points.
        /// </summary>
        private static string[] Sizes(PdfRasterizer rasterizer)
        {
            return Enumerable.Range(0, rasterizer.Pages.Count).Select(index =>
            {
                using (var bitmap = rasterizer.Pages[index].DrawToBitmap(BitmapColorFormat.Rgb, ImageSize.Dpi72))
                    return bitmap.Width + "x" + bitmap.Height;
            }).ToArray();
        }

        /// <summary>
        /// readlink returns the number of bytes written, with no terminating NUL, or -1 on error.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern long readlink(string path, byte[] buffer, long size);

        /// <summary>
        /// This counts the entries in /proc/self/fd whose link target is exactly path; every open
        /// descriptor on the file adds one.
        /// </summary>
        private static int OpenHandles(string path)
        {
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                byte[] buffer = new byte[4096];
                long length = readlink(fd, buffer, buffer.Length);
                return length > 0 && Encoding.UTF8.GetString(buffer, 0, (int)length) == path;
            });
        }

        /// <summary>
        /// Opening the same path twice holds two descriptors. After Dispose both are closed, while
        /// the InputPdf passed to Append keeps its one descriptor and stays usable until it is
        /// disposed itself.
        /// </summary>
        [Fact]
        public void DisposeClosesOnlyTheDocumentsOpenedFromAPath()
        {
            string owned = TestPdf.Write(Folder, null, (200, 100, TestPdf.HalfBlack));
            var rasterizer = new PdfRasterizer(owned);
            rasterizer.Append(owned, 1, 1);
            Assert.Equal(2, OpenHandles(owned));

            var pdf = new InputPdf(TwoPages);
            rasterizer.Append(pdf);
            rasterizer.Dispose();
            Assert.Equal(0, OpenHandles(owned));
            Assert.Equal(1, OpenHandles(TwoPages));
            Assert.Equal(2, pdf.Pages.Count);
            pdf.Dispose();
            Assert.Equal(0, OpenHandles(TwoPages));
        }

        [Fact]
        public void DrawsBitmapInEachColorFormat()
        {
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                // Each color format is expected to map to one GDI+ pixel format, from 24-bit RGB
                // down to 1-bit indexed.
                var expected = new[]
                {
                    (BitmapColorFormat.Rgb, PixelFormat.Format24bppRgb),
                    (BitmapColorFormat.RgbA, PixelFormat.Format32bppArgb),
                    (BitmapColorFormat.Grayscale, PixelFormat.Format8bppIndexed),
                    (BitmapColorFormat.Monochrome, PixelFormat.Format1bppIndexed),
                };
                foreach (var (colorFormat, pixelFormat) in expected)
                {
                    using (var bitmap = rasterizer.Pages[0].DrawToBitmap(colorFormat, ImageSize.Dpi72))
                    {
                        Assert.Equal(pixelFormat, bitmap.PixelFormat);
                        Assert.Equal(new Size(200, 100), bitmap.Size);
                        Assert.True(IsDark(bitmap.GetPixel(25, 50)), colorFormat + " dark");
                        Assert.True(IsWhite(bitmap.GetPixel(175, 50)), colorFormat + " white");
                    }
                }
                // PDF y runs upward and bitmap y runs downward, so the red rectangle at y 100 to
                // 200 pt shows up in bitmap rows 0 to 99, and row 50 falls inside it.
                using (var bitmap = rasterizer.Pages[1].DrawToBitmap(BitmapColorFormat.Rgb, ImageSize.Dpi72))
                {
                    Assert.True(IsRed(bitmap.GetPixel(50, 50)));
                    Assert.True(IsWhite(bitmap.GetPixel(50, 150)));
                }
            }
        }

        /// <summary>
        /// The triangle's slanted edge gives intermediate grays only with anti-aliasing; without
        /// it, only black and white are expected, which makes exactly two levels.
        /// </summary>
        [Fact]
        public void AntiAliasingSmoothsSlantedEdges()
        {
            string triangle = TestPdf.Write(Folder, null, (200, 100, TestPdf.Triangle));
            using (var rasterizer = new PdfRasterizer(triangle))
            {
                Assert.True(Grays(rasterizer, true) > 2);
                Assert.Equal(2, Grays(rasterizer, false));
            }
        }

        /// <summary>
        /// This counts the distinct R values over the whole grayscale bitmap, using R as the gray
        /// level.
        /// </summary>
        private static int Grays(PdfRasterizer rasterizer, bool antiAliasing)
        {
            using (var bitmap = rasterizer.Pages[0].DrawToBitmap(BitmapColorFormat.Grayscale, ImageSize.Dpi72, antiAliasing))
            {
                var grays = new System.Collections.Generic.HashSet<int>();
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        grays.Add(bitmap.GetPixel(x, y).R);
                return grays.Count;
            }
        }

        [Fact]
        public void ImageSizeKindsGivePixelSizes()
        {
            // Each tuple gives the expected pixel size for page 1 (200 x 100 pt). For example, 144
            // dpi across gives 200 * 144 / 72 = 400; 50.8 mm is 2 in, which at 100 dpi is 200; and
            // a width of 72 pt at 144 dpi is 144. MaxImageSize keeps the aspect ratio: a 100 x 100
            // box halves the page to 100 x 50, and a 10 x 0.5 in box at 100 dpi is limited by its
            // 50-pixel height, which gives a width of 100.
            var sizes = new (ImageSize Size, int Width, int Height)[]
            {
                (new DpiImageSize(144, 72), 400, 100),
                (new FixedImageSize { Width = 2, Height = 1, UnitType = UnitType.Inch, HorizontalDpi = 50, VerticalDpi = 50 }, 100, 50),
                (new FixedImageSize { Width = 50.8f, Height = 25.4f, UnitType = UnitType.Millimeter, HorizontalDpi = 100, VerticalDpi = 100 }, 200, 100),
                (new FixedImageSize { Width = (float)UnitConverter.MillimetersToPoints(25.4), Height = 36, UnitType = UnitType.Point, HorizontalDpi = 144, VerticalDpi = 144 }, 144, 72),
                (new MaxImageSize { MaxWidth = 100, MaxHeight = 100, HorizontalDpi = 72, VerticalDpi = 72 }, 100, 50),
                (new MaxImageSize { MaxWidth = 10, MaxHeight = (float)UnitConverter.PointsToInches(36), UnitType = UnitType.Inch, HorizontalDpi = 100, VerticalDpi = 100 }, 100, 50),
                (new PercentageImageSize { HorizontalPercentage = 50, VerticalPercentage = 200, HorizontalDpi = 72, VerticalDpi = 72 }, 100, 200),
            };
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                foreach (var (size, width, height) in sizes)
                {
                    using (var bitmap = rasterizer.Pages[0].DrawToBitmap(BitmapColorFormat.Rgb, size))
                    {
                        Assert.Equal(new Size(width, height), bitmap.Size);
                        // The probes sit at 1/8 and 7/8 of the width in the middle row, so they
                        // land in the black half and the white half at any image size.
                        Assert.True(IsDark(bitmap.GetPixel(width / 8, height / 2)));
                        Assert.True(IsWhite(bitmap.GetPixel(width - 1 - width / 8, height / 2)));
                    }
                }
            }
        }

        [Fact]
        public void DrawsJpegWithQuality()
        {
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                byte[] low = rasterizer.Pages[1].Draw(new JpegImageFormat(5), ImageSize.Dpi72);
                byte[] high = rasterizer.Pages[1].Draw(new JpegImageFormat(95), ImageSize.Dpi72);
                // Quality 5 is expected to encode to fewer bytes than quality 95 for the same
                // page.
                Assert.True(low.Length < high.Length);
                using (var bitmap = new Bitmap(new MemoryStream(high)))
                {
                    Assert.Equal(new Size(100, 200), bitmap.Size);
                    Assert.True(IsRed(bitmap.GetPixel(50, 50)));
                    Assert.True(IsWhite(bitmap.GetPixel(50, 150)));
                }
            }
        }

        [Fact]
        public void DrawsPngInEachColorFormat()
        {
            // IHDR bit depth and color type: 2 RGB, 6 RGBA, 3 palette
            var formats = new (PngColorFormat Format, int BitDepth, int ColorType)[]
            {
                (PngColorFormat.Rgb, 8, 2),
                (PngColorFormat.RgbA, 8, 6),
                (PngColorFormat.Grayscale, 8, 3),
                (PngColorFormat.Monochrome, 1, 3),
                (PngColorFormat.Indexed, 8, 3),
            };
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                foreach (var (format, bitDepth, colorType) in formats)
                {
                    var stream = new MemoryStream();
                    rasterizer.Pages[1].Draw(stream, new PngImageFormat(format), ImageSize.Dpi72);
                    byte[] png = stream.ToArray();
                    // In a PNG, the 8-byte signature is followed by the IHDR chunk: 4 bytes of
                    // length, 4 of type, and 4 each of width and height. That puts bit depth at
                    // offset 24 and color type at offset 25.
                    Assert.Equal(bitDepth, png[24]);
                    Assert.Equal(colorType, png[25]);
                    using (var bitmap = new Bitmap(new MemoryStream(png)))
                    {
                        Assert.Equal(new Size(100, 200), bitmap.Size);
                        Color top = bitmap.GetPixel(50, 50);
                        // The grayscale and monochrome formats turn the red area into a neutral
                        // gray (R equal to G) below 128, so only the other formats are checked for
                        // red.
                        Assert.True(format is PngGrayscaleColorFormat || format is PngMonochromeColorFormat ? top.R == top.G && top.R < 128 : IsRed(top), format.GetType().Name);
                        Assert.True(IsWhite(bitmap.GetPixel(50, 150)), format.GetType().Name);
                    }
                }
            }
        }

        [Fact]
        public void DrawsGifAndBmp()
        {
            var formats = new (ImageFormat Format, string Magic, int Bits)[]
            {
                (ImageFormat.Gif, "GIF8", 8),
                (ImageFormat.Bmp, "BM", 24),
                (new BmpImageFormat(BmpColorFormat.Monochrome), "BM", 1),
            };
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                foreach (var (format, magic, bits) in formats)
                {
                    byte[] data = rasterizer.Pages[0].Draw(format, ImageSize.Dpi72);
                    // The bits-per-pixel field sits at offset 28 of a BMP: the 14-byte file header
                    // plus 14 bytes into the info header (its size, width, height and planes
                    // fields).
                    Assert.Equal(magic, Encoding.ASCII.GetString(data, 0, magic.Length));
                    if (magic == "BM")
                        Assert.Equal(bits, BitConverter.ToInt16(data, 28));
                    using (var bitmap = new Bitmap(new MemoryStream(data)))
                    {
                        Assert.Equal(new Size(200, 100), bitmap.Size);
                        Assert.True(IsDark(bitmap.GetPixel(25, 50)));
                        Assert.True(IsWhite(bitmap.GetPixel(175, 50)));
                    }
                }
            }
        }

        [Fact]
        public void IndexedPngKeepsPageColors()
        {
            // The three 40 pt squares are pure red, half-intensity green and pure blue. The test
            // expects each square to keep its exact color, with 0.5 green read as 128, even with
            // dithering at 100 percent.
            string colors = TestPdf.Write(Folder, null, (120, 40, "1 0 0 rg 0 0 40 40 re f 0 0.5 0 rg 40 0 40 40 re f 0 0 1 rg 80 0 40 40 re f"));
            using (var rasterizer = new PdfRasterizer(colors))
            {
                var format = new PngImageFormat(new PngIndexedColorFormat { DitheringPercent = 100 });
                using (var bitmap = new Bitmap(new MemoryStream(rasterizer.Pages[0].Draw(format, ImageSize.Dpi72))))
                {
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bitmap.GetPixel(20, 20).ToArgb());
                    Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), bitmap.GetPixel(60, 20).ToArgb());
                    Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), bitmap.GetPixel(100, 20).ToArgb());
                }
            }
        }

        /// <summary>
        /// Pure black and pure white must pass through dithering unchanged: for every row, x below
        /// 100 must read 0 and the rest must read 255.
        /// </summary>
        [Theory]
        [InlineData(DitheringAlgorithm.FloydSteinberg)]
        [InlineData(DitheringAlgorithm.Stucki)]
        public void DitheringKeepsWhitePaperWhiteAndBlackBlack(DitheringAlgorithm algorithm)
        {
            // monochrome dithers gray, GIF the three color channels
            var formats = new ImageFormat[] { new PngImageFormat(new PngMonochromeColorFormat(algorithm, 100)), new GifImageFormat(new AutoPalette(), 100, algorithm) };
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                foreach (ImageFormat format in formats)
                {
                    using (var bitmap = new Bitmap(new MemoryStream(rasterizer.Pages[0].Draw(format, ImageSize.Dpi72))))
                    {
                        for (int x = 0; x < 200; x++)
                            for (int y = 0; y < 100; y++)
                                Assert.Equal(x < 100 ? 0 : 255, bitmap.GetPixel(x, y).R);
                    }
                }
            }
        }

        [Theory]
        [InlineData(DitheringAlgorithm.FloydSteinberg, false)]
        [InlineData(DitheringAlgorithm.Stucki, true)]
        public void DitheringSpreadsGrayIntoDots(DitheringAlgorithm algorithm, bool ordered)
        {
            // dark gray, 64 of 255: about a quarter of the dots white; only ordered dithering
            // repeats the 16 pixel matrix
            string gray = TestPdf.Write(Folder, null, (100, 100, "0.25 g 0 0 100 100 re f"));
            var format = new PngImageFormat(new PngMonochromeColorFormat(algorithm, 100));
            using (var rasterizer = new PdfRasterizer(gray))
            using (var bitmap = new Bitmap(new MemoryStream(rasterizer.Pages[0].Draw(format, ImageSize.Dpi72))))
            {
                // Gray level 0.25 is 64 of 255, so about 2500 of the 10000 pixels should be white;
                // the test accepts 2000 to 3000.
                int white = 0;
                int repeated = 0;
                for (int x = 0; x < 100; x++)
                    for (int y = 0; y < 100; y++)
                    {
                        white += bitmap.GetPixel(x, y).R == 255 ? 1 : 0;
                        // Columns below 84 are compared with the column 16 to their right, which
                        // makes 84 * 100 = 8400 comparisons. All of them match only if the pattern
                        // repeats every 16 columns, and the test expects that exactly when ordered
                        // is true.
                        repeated += x < 84 && bitmap.GetPixel(x, y) == bitmap.GetPixel(x + 16, y) ? 1 : 0;
                    }
                Assert.InRange(white, 2000, 3000);
                Assert.Equal(ordered, repeated == 8400);
            }
        }

        [Fact]
        public void AddLicenseRefusesKeys()
        {
            // Both a well-formed-looking key and an empty string are expected to be refused.
            Assert.False(PdfRasterizer.AddLicense("ABCD-1234-EFGH-5678"));
            Assert.False(PdfRasterizer.AddLicense(""));
        }
    }
}
