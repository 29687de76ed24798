/*
 * Renders PDF pages to TIFF through PdfRasterizer and checks the result by parsing it back with
 * LibTiff.Classic. Open and Tag read a TIFF held in memory and its numeric tags, and Grays samples
 * the gray levels of pixels on one decoded row, so each test can compare image size, compression,
 * photometric interpretation, page count and one dark and one light pixel with the drawn pages.
 * The tests cover single-page output in each color format, one multi-page TIFF built from several
 * documents and written to bytes or to a file, and two TIFFs written one after the other into one
 * stream.
 */
using System.IO;
using System.Linq;
using BitMiracle.LibTiff.Classic;
using Xunit;

namespace ceTe.BelleTor.Rasterizer.Tests
{
    public class TiffTests : PdfFolder
    {
        /// <summary>
        /// Reads the TIFF from memory in read mode; each test disposes the returned Tiff with a
        /// using block.
        /// </summary>
        private static Tiff Open(byte[] data)
        {
            return Tiff.ClientOpen("test.tif", "r", new MemoryStream(data), new TiffStream());
        }

        /// <summary>
        /// Takes only the first value of a tag, which is the single number for the tags read here;
        /// PAGENUMBER holds two values and is read directly in its test.
        /// </summary>
        private static int Tag(Tiff tiff, TiffTag tag)
        {
            return tiff.GetField(tag)[0].ToInt();
        }

        // the gray levels (0 black, 255 white) of pixels xs on row y of the current page;
        // rows of a compressed strip are read once, in order
        private static int[] Grays(Tiff tiff, int y, params int[] xs)
        {
            byte[] row = new byte[tiff.ScanlineSize()];
            // Every row from 0 through y is read into the same buffer, so it ends up holding row
            // y, because a compressed strip must be decoded in order. With y=50, rows 0 to 50 are
            // decoded.
            for (int line = 0; line <= y; line++)
                tiff.ReadScanline(row, line);
            int bits = Tag(tiff, TiffTag.BITSPERSAMPLE);
            int samples = Tag(tiff, TiffTag.SAMPLESPERPIXEL);
            return xs.Select(x =>
            {
                // One-bit rows pack eight pixels per byte, highest bit first: x=25 is bit 6 of
                // byte 3, and its 0 or 1 becomes 0 or 255.
                if (bits == 1)
                    return (row[x >> 3] >> (7 - (x & 7)) & 1) * 255;
                // In a palette image the byte is an index into the color map. The first map array
                // (red) holds 16-bit values, and the high byte of the entry gives the 0–255 level.
                if ((Photometric)Tag(tiff, TiffTag.PHOTOMETRIC) == Photometric.PALETTE)
                    return tiff.GetField(TiffTag.COLORMAP)[0].ToShortArray()[row[x]] >> 8 & 255;
                // Otherwise the first sample of pixel x is taken, which is red for RGB. With four
                // samples per pixel, x=175 reads byte 700.
                return (int)row[x * samples];
            }).ToArray();
        }

        [Fact]
        public void DrawsOnePageTiffInEachColorFormat()
        {
            // Each entry gives a format to draw, followed by the bits per sample, samples per
            // pixel, compression and photometric tag its TIFF must carry. The monochrome format
            // with default compression and full dithering is expected to come out as CCITT Group
            // 3.
            var formats = new (TiffImageFormat Format, int Bits, int Samples, Compression Compression, Photometric Photometric)[]
            {
                (ImageFormat.TiffWithLzw, 8, 3, Compression.LZW, Photometric.RGB),
                (ImageFormat.TiffWithCcitGroup3, 1, 1, Compression.CCITTFAX3, Photometric.MINISBLACK),
                (ImageFormat.TiffWithCcitGroup4, 1, 1, Compression.CCITTFAX4, Photometric.MINISBLACK),
                (new TiffImageFormat(new TiffMonochromeColorFormat(TiffMonochromeCompressionType.Default) { DitheringPercent = 100 }), 1, 1, Compression.CCITTFAX3, Photometric.MINISBLACK),
                (new TiffImageFormat(TiffColorFormat.RgbA), 8, 4, Compression.LZW, Photometric.RGB),
                (new TiffImageFormat(TiffColorFormat.Grayscale), 8, 1, Compression.LZW, Photometric.MINISBLACK),
                (new TiffImageFormat(TiffColorFormat.Indexed), 8, 1, Compression.LZW, Photometric.PALETTE),
            };
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                foreach (var expected in formats)
                {
                    // Names the case in assertion messages, because the Compression and
                    // Photometric checks use Assert.True.
                    string name = expected.Format.ColorFormat.GetType().Name + " " + expected.Compression;
                    // At 72 DPI each PDF point becomes one pixel, so the first page is 200 by 100
                    // pixels.
                    using (Tiff tiff = Open(rasterizer.Pages[0].Draw(expected.Format, ImageSize.Dpi72)))
                    {
                        Assert.Equal(1, tiff.NumberOfDirectories());
                        Assert.Equal(200, Tag(tiff, TiffTag.IMAGEWIDTH));
                        Assert.Equal(100, Tag(tiff, TiffTag.IMAGELENGTH));
                        Assert.Equal(expected.Bits, Tag(tiff, TiffTag.BITSPERSAMPLE));
                        Assert.Equal(expected.Samples, Tag(tiff, TiffTag.SAMPLESPERPIXEL));
                        Assert.True(expected.Compression == (Compression)Tag(tiff, TiffTag.COMPRESSION), name);
                        Assert.True(expected.Photometric == (Photometric)Tag(tiff, TiffTag.PHOTOMETRIC), name);
                        // On row 50, x=25 lies in the dark left part of the first page and x=175
                        // in the light right part. Thresholds rather than exact 0 and 255 leave
                        // room for dithered or smoothed grays.
                        int[] grays = Grays(tiff, 50, 25, 175);
                        Assert.True(grays[0] < 60 && grays[1] > 200, name);
                    }
                }
            }
        }

        [Fact]
        public void DrawsEveryPageIntoOneMultiPageTiff()
        {
            // The added page is 300 by 50 with its right half, from x=150, filled black, so (250,
            // 25) is dark and (50, 25) is light.
            string other = TestPdf.Write(Folder, null, (300, 50, "0 g 150 0 150 50 re f"));
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                rasterizer.Append(other);
                byte[] data = rasterizer.DrawToMultiPageTiff(ImageFormat.TiffWithCcitGroup4, ImageSize.Dpi72);

                // (width, height, x and y of a dark pixel, of a light one)
                var pages = new[] { (200, 100, 25, 50, 175, 50), (100, 200, 50, 50, 50, 150), (300, 50, 250, 25, 50, 25) };
                using (Tiff tiff = Open(data))
                {
                    Assert.Equal(3, tiff.NumberOfDirectories());
                    // page is a short because SetDirectory takes one, and PAGENUMBER is compared
                    // with the pair {page, 3}.
                    for (short page = 0; page < 3; page++)
                    {
                        tiff.SetDirectory(page);
                        var (width, height, darkX, darkY, lightX, lightY) = pages[page];
                        Assert.Equal(width, Tag(tiff, TiffTag.IMAGEWIDTH));
                        Assert.Equal(height, Tag(tiff, TiffTag.IMAGELENGTH));
                        Assert.Equal(Compression.CCITTFAX4, (Compression)Tag(tiff, TiffTag.COMPRESSION));
                        Assert.Equal(new[] { page, 3 }, tiff.GetField(TiffTag.PAGENUMBER).Select(value => value.ToInt()));
                        Assert.Equal(0, Grays(tiff, darkY, darkX)[0]);
                        // Grays has already read rows up to the dark pixel's row; selecting the
                        // directory again restarts decoding from row 0 before reading the light
                        // pixel.
                        tiff.SetDirectory(page);
                        Assert.Equal(255, Grays(tiff, lightY, lightX)[0]);
                    }
                }

                string file = Path.Combine(Folder, "pages.tif");
                // The file is first filled with four times as many zero bytes as the output.
                // Equality after drawing therefore shows that the old content is replaced and the
                // file is cut to the new length.
                File.WriteAllBytes(file, new byte[data.Length * 4]);
                rasterizer.DrawToMultiPageTiff(file, ImageFormat.TiffWithCcitGroup4, ImageSize.Dpi72);
                Assert.Equal(data, File.ReadAllBytes(file));

                // a size without DPI gives no pixels: the draw fails, and the file is closed all the same
                var noDpi = new FixedImageSize { Width = 10, Height = 10 };
                Assert.Throws<PdfRasterizerException>(() => rasterizer.DrawToMultiPageTiff(file, ImageFormat.TiffWithCcitGroup4, noDpi));
                // Opening with FileShare.None fails while any other handle is open, so this
                // succeeds only if the failed draw closed the file.
                new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
        }

        [Fact]
        public void DrawsTwoTiffsOneAfterTheOtherIntoOneStream()
        {
            using (var rasterizer = new PdfRasterizer(TwoPages))
            {
                byte[] single = rasterizer.Pages[1].Draw(ImageFormat.TiffWithLzw, ImageSize.Dpi72);
                byte[] multi = rasterizer.DrawToMultiPageTiff(ImageFormat.TiffWithCcitGroup4, ImageSize.Dpi72);
                string file = Path.Combine(Folder, "two.tif");
                // The file already holds three bytes and is opened in Append mode, so both
                // drawings must start at the stream's current position, not at 0.
                File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
                using (var stream = new FileStream(file, FileMode.Append))
                {
                    rasterizer.Pages[1].Draw(stream, ImageFormat.TiffWithLzw, ImageSize.Dpi72);
                    // The stream is left directly after the single TIFF, with no seeking back.
                    Assert.Equal(3 + single.Length, stream.Position);
                    rasterizer.DrawToMultiPageTiff(stream, ImageFormat.TiffWithCcitGroup4, ImageSize.Dpi72);
                    Assert.Equal(stream.Length, stream.Position);
                }

                byte[] data = File.ReadAllBytes(file);
                Assert.Equal(new byte[] { 1, 2, 3 }.Concat(single).Concat(multi), data);
                // Each slice is expected to parse on its own, which holds only if offsets inside
                // each TIFF count from that TIFF's first byte.
                using (Tiff tiff = Open(data.Skip(3).Take(single.Length).ToArray()))
                    Assert.Equal(new[] { 100, 200 }, new[] { Tag(tiff, TiffTag.IMAGEWIDTH), Tag(tiff, TiffTag.IMAGELENGTH) });
                using (Tiff tiff = Open(data.Skip(3 + single.Length).ToArray()))
                    Assert.Equal(2, tiff.NumberOfDirectories());
            }
        }
    }
}
