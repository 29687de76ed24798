using System;
using System.Collections.Generic;
using System.IO;
using IDRSNET;
using Xunit;

namespace IDRSNET.Tests
{
    // Loading images, dark borders, layout analysis and recognition, PDF attachments and metadata, image plugins.
    public unsafe class PageJobTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the Guid gives each test its own file;
        /// format N is 32 hex digits with no hyphens.
        /// </summary>
        private readonly string m_strImage = Path.Combine(Path.GetTempPath(), "idrsnet-" + Guid.NewGuid().ToString("N") + ".png");

        // A 40 x 30 PNG at 150 dpi (its pHYs chunk: 5906 pixels a metre), written byte by byte.
        public PageJobTests()
        {
            // DeflateStream writes raw deflate with no zlib wrapper, so the header bytes and the
            // Adler-32 that an IDAT chunk needs are added around it below; leaveOpen true keeps
            // rows usable after the using block flushes the last block.
            MemoryStream rows = new MemoryStream();
            using (System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(rows, System.IO.Compression.CompressionMode.Compress, true))
            {
                // Each scanline is one filter byte, then three bytes for each of 40 pixels, 121
                // bytes in all, and every byte is zero.
                for (int y = 0; y < 30; y++)
                {
                    deflate.Write(new byte[1 + 40 * 3], 0, 1 + 40 * 3);
                }
            }
            List<byte> idat = new List<byte> { 0x78, 0x01 };
            idat.AddRange(rows.ToArray());
            // The checksum covers the uncompressed bytes, 30 × 121 = 3630 of them, and is written
            // most significant byte first.
            idat.AddRange(BigEndian(Adler32(30, 1 + 40 * 3)));
            List<byte> png = new List<byte> { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
            Chunk(png, "IHDR", Concat(BigEndian(40), BigEndian(30), new byte[] { 8, 2, 0, 0, 0 }));
            // 5906 × 0.0254 ≈ 150.01, which the loader gives back as 150.
            Chunk(png, "pHYs", Concat(BigEndian(5906), BigEndian(5906), new byte[] { 1 }));
            Chunk(png, "IDAT", idat.ToArray());
            Chunk(png, "IEND", new byte[0]);
            File.WriteAllBytes(m_strImage, png.ToArray());
        }

        /// <summary>
        /// Takes counts instead of bytes and holds only for all-zero data: a stays 1 and b grows by
        /// 1 for each byte, so 3630 bytes give b = 3630 and (3630 &lt;&lt; 16) | 1; rows with a
        /// non-zero pixel would need a real checksum.
        /// </summary>
        private static uint Adler32(int iRows, int iRowBytes)
        {
            uint a = 1, b = 0;
            for (int i = 0; i < iRows * iRowBytes; i++)
            {
                b = (b + a) % 65521;
            }
            return (b << 16) | a;
        }

        private static byte[] BigEndian(uint uiValue)
        {
            return new[] { (byte)(uiValue >> 24), (byte)(uiValue >> 16), (byte)(uiValue >> 8), (byte)uiValue };
        }

        private static byte[] Concat(params byte[][] xParts)
        {
            List<byte> all = new List<byte>();
            foreach (byte[] part in xParts)
            {
                all.AddRange(part);
            }
            return all.ToArray();
        }

        /// <summary>
        /// Writes one chunk as the PNG standard lays it out: data length, type, data, then the
        /// CRC-32 of type and data but not of the length.
        /// </summary>
        private static void Chunk(List<byte> png, string strType, byte[] xData)
        {
            byte[] typeAndData = Concat(System.Text.Encoding.ASCII.GetBytes(strType), xData);
            // Bitwise CRC-32 with the reflected polynomial 0xEDB88320, started from all ones and
            // complemented when written.
            uint crc = 0xFFFFFFFF;
            foreach (byte b in typeAndData)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            png.AddRange(BigEndian((uint)xData.Length));
            png.AddRange(typeAndData);
            png.AddRange(BigEndian(~crc));
        }

        /// <summary>
        /// Deletes only the PNG; the GIF test removes its own file.
        /// </summary>
        public void Dispose()
        {
            File.Delete(m_strImage);
        }

        /// <summary>
        /// Records each callback as a string in call order, so a test can compare the exact
        /// sequence; setting Abort makes the next GetAbortFlag answer true.
        /// </summary>
        private class RecordingProgress : CProgress
        {
            public readonly List<string> Calls = new List<string>();
            public bool Abort;
            public override void BeginPhase(ProcessPhase ppProcessPhase) { Calls.Add("begin " + ppProcessPhase); }
            public override void EndPhase(ProcessPhase ppProcessPhase) { Calls.Add("end " + ppProcessPhase); }
            public override void ReportPercent(int iComplete) { Calls.Add(iComplete + "%"); }
            public override bool GetAbortFlag() { return Abort; }
        }

        [Fact]
        public void LoadSourceImageTakesTheFileSizeAndResolution()
        {
            using (CPage page = new CPage())
            {
                page.LoadSourceImage(m_strImage, true);
                Assert.Equal(40, NativeStore.Get(page.m_pUnmanagedPage, "Width", 0));
                Assert.Equal(30, NativeStore.Get(page.m_pUnmanagedPage, "Height", 0));
                Assert.Equal(150, NativeStore.Get(page.m_pUnmanagedPage, "Resolution", 0));
                // The PNG holds one image, so index 1 is out of range.
                Assert.Equal(ErrorCode.InvalidImageIndex, Assert.Throws<CIDRSException>(() => page.LoadSourceImage(m_strImage, true, 1)).ErCode);
                Assert.Equal(ErrorCode.FileOpen, Assert.Throws<CIDRSException>(() => page.LoadSourceImage(m_strImage + ".missing", true)).ErCode);
            }
        }

        [Fact]
        public void LoadSourceImageTakesTheFramesOfAnAnimatedGifAsPages()
        {
            // GIF89a, 1 x 1, a two-colour table, looping (NETSCAPE2.0), then two one-pixel frames
            byte[] frame = { 0x2C, 0, 0, 0, 0, 1, 0, 1, 0, 0, 2, 2, 0x44, 0x01, 0 };
            // The same unique name with a .gif extension, so Dispose does not remove it and the
            // finally block must.
            string gif = Path.ChangeExtension(m_strImage, ".gif");
            File.WriteAllBytes(gif, Concat(System.Text.Encoding.ASCII.GetBytes("GIF89a"), new byte[] { 1, 0, 1, 0, 0x80, 0, 0, 0, 0, 0, 255, 255, 255, 0x21, 0xFF, 11 },
                System.Text.Encoding.ASCII.GetBytes("NETSCAPE2.0"), new byte[] { 3, 1, 0, 0, 0 }, frame, frame, new byte[] { 0x3B }));
            try
            {
                using (CPage page = new CPage())
                {
                    // Frames count from 0: the two frames make 0 and 1 valid and 2
                    // InvalidImageIndex.
                    page.LoadSourceImage(gif, true);
                    Assert.Equal(1, NativeStore.Get(page.m_pUnmanagedPage, "Width", 0));
                    page.LoadSourceImage(gif, true, 1);
                    Assert.Equal(ErrorCode.InvalidImageIndex, Assert.Throws<CIDRSException>(() => page.LoadSourceImage(gif, true, 2)).ErCode);
                }
            }
            finally
            {
                File.Delete(gif);
            }
        }

        [Fact]
        public void RemoveDarkBordersLeavesTheSourceImageInTheTarget()
        {
            CImage source = new CImage();
            CImage target = new CImage();
            NativeStore.Set(source.m_pUnmanagedObject, "Width", 40);
            // Target comes before source; the width seeded on the source is read back from the
            // target.
            new CDarkBordersRemoval().RemoveDarkBorders(target, source, true);
            Assert.Equal(40, NativeStore.Get(target.m_pUnmanagedObject, "Width", 0));
        }

        [Fact]
        public void RecognitionRunsOnALoadedPageAndReportsToTheCallersProgress()
        {
            CPage page = new CPage();
            CPageRecognition recognition = new CPageRecognition();
            // Before an image is loaded, layout analysis refuses with InvalidCall.
            Assert.Equal(ErrorCode.InvalidCall, Assert.Throws<CIDRSException>(() => recognition.AnalyzeLayout(page, RecognitionEngines.Ocr)).ErCode);
            page.LoadSourceImage(m_strImage, true);
            RecordingProgress progress = new RecordingProgress();
            Assert.Equal(0u, recognition.AnalyzeLayout(page, RecognitionEngines.Ocr, progress));
            // Segmentation reports one begin and end pair with 0% and 100% between them.
            Assert.Equal(new[] { "begin DrsSegmentation", "0%", "100%", "end DrsSegmentation" }, progress.Calls);
            Assert.Equal(3, recognition.AnalyzeLayoutEx(page, RecognitionEngines.Ocr).LanguageCandidates.Count);
            recognition.RecognizeZones(page, true);
            Assert.Equal(0u, recognition.RecognizePage(page, RecognitionEngines.Ocr, true));
            // The same progress object is reused, so its Calls keep the segmentation entries and
            // gain the decision phase of recognition.
            Assert.Equal(0, recognition.RecognizePageEx(page, RecognitionEngines.Ocr, progress, false).iOrientationAngle);
            Assert.Contains("end DrsDecision", progress.Calls);
            // With the flag set, recognition stops with UserAbort instead of a result.
            progress.Abort = true;
            Assert.Equal(ErrorCode.UserAbort, Assert.Throws<CIDRSException>(() => recognition.RecognizePage(page, RecognitionEngines.Ocr, progress, false)).ErCode);
        }

        [Fact]
        public void PdfAttachmentsCopyOrKeepTheirContents()
        {
            // Overwrites the PNG with three bytes, since attachments only need some file content.
            File.WriteAllBytes(m_strImage, new byte[] { 1, 2, 3 });
            CPdfAttachment copied = new CPdfAttachment("a.png", CPdfAttachment.FileType.Png, m_strImage);
            Assert.Equal(new byte[] { 1, 2, 3 }, NativeStore.Get<byte[]>(copied.m_pUnmanaged, "Contents"));
            // With false the attachment keeps the path, and from a stream it keeps no contents.
            CPdfAttachment kept = new CPdfAttachment("a.png", CPdfAttachment.FileType.Png, m_strImage, false);
            Assert.Equal(m_strImage, NativeStore.Get<string>(kept.m_pUnmanaged, "Path"));
            CPdfAttachment fromStream = new CPdfAttachment("b.txt", CPdfAttachment.FileType.Text, new MemoryStream(new byte[] { 4, 5 }));
            Assert.Equal(new byte[] { 4, 5 }, NativeStore.Get<byte[]>(fromStream.m_pUnmanaged, "Contents"));
            CPdfAttachment keptStream = new CPdfAttachment("b.txt", CPdfAttachment.FileType.Text, new MemoryStream(), false);
            Assert.Null(NativeStore.Get<byte[]>(keptStream.m_pUnmanaged, "Contents"));
            Assert.Equal(ErrorCode.FileOpen, Assert.Throws<CIDRSException>(() => new CPdfAttachment("c", CPdfAttachment.FileType.Pdf, m_strImage + ".missing")).ErCode);

            CPdfAttachmentsList list = new CPdfAttachmentsList();
            Assert.Equal(0u, list.Count);
            Module1.Attachments(list.m_pUnmanagedObject).AddRange(new[] { (IntPtr)copied.m_pUnmanaged, (IntPtr)kept.m_pUnmanaged, (IntPtr)fromStream.m_pUnmanaged });
            list.RemoveAt(1);
            Assert.Equal(2u, list.Count);
            Assert.Equal(ErrorCode.InvalidIndex, Assert.Throws<CIDRSException>(() => list.RemoveAt(2)).ErCode);
            list.RemoveAll();
            Assert.Equal(0u, list.Count);
        }

        [Fact]
        public void PdfCustomMetadataResourcesKnowTheirType()
        {
            CPdfCustomMetadataContainer container = new CPdfCustomMetadataContainer("invoice");
            Assert.Equal("invoice", container.ContainerName);
            Assert.Equal(CPdfCustomMetadataResource.ePdfCustomMetadataResourceType.Container, container.MetadataResourceType);
            CPdfCustomMetadataPropertyList properties = new CPdfCustomMetadataPropertyList();
            Assert.Equal(CPdfCustomMetadataResource.ePdfCustomMetadataResourceType.PropertyList, properties.MetadataResourceType);
            NativeStore.Get<List<string>>(properties.m_pUnmanagedObject, "Properties").AddRange(new[] { "a", "b" });
            properties.RemoveAt(0);
            Assert.Equal(1u, properties.Count);
            Assert.Equal(ErrorCode.InvalidIndex, Assert.Throws<CIDRSException>(() => properties.RemoveAt(1)).ErCode);
            properties.RemoveAll();
            Assert.Equal(0u, properties.Count);
            NativeStore.Set(properties.m_pUnmanagedObject, "Type", 7);
            Assert.Equal(ErrorCode.Failure, Assert.Throws<CIDRSException>(() => properties.MetadataResourceType).ErCode);
        }

        [Fact]
        public void ImagePluginsDescribeTheirCapabilities()
        {
            Assert.Same(CImagePluginManager.GetInstance(), CImagePluginManager.GetInstance());
            Assert.Equal(0u, new CBaseImagePlugin().GetCapabilities().Count);
            CImagePluginCapability capability = new CImagePluginCapability { Format = FileFormat.Png, CanLoad = true, CanSave = false, ImageOptions = new CImageOptionsPng() };
            Assert.True(capability.Format == FileFormat.Png && capability.CanLoad && !capability.CanSave);
            Assert.NotEqual(IntPtr.Zero, NativeStore.Get(capability.m_pImagePluginCapability, "ImageOptions", IntPtr.Zero));
        }
    }
}
