/*
 * Exercises the managed wrapper's classes without recognising any image: loggers writing to the
 * console or a file, a line reader over a byte buffer, recognition-result types that copy with
 * op_Assign and compare with Equals, the exception chain, engine and licence descriptors, and
 * option objects whose properties are read back after being set. MakeWord and MakePage build the
 * same fixed word and page on every call, so two pages built separately can be compared for
 * equality. The logger test swaps Console.Out, which is process-wide, and must restore it in
 * finally. The last test shows that a disposed native-backed object refuses further calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IDRSNET;
using Xunit;

namespace IDRSNET.Tests
{
    // Logging, line reader, recognition model, exceptions, engine and licence information, settings.
    public class WrapperTests
    {
        [Fact]
        public void LoggersWriteEachMessageTheyReceive()
        {
            // Kept so Console.Out can be put back even if the logger throws; otherwise later
            // console output anywhere in the process would go into this StringWriter.
            TextWriter saved = Console.Out;
            StringWriter console = new StringWriter();
            Console.SetOut(console);
            try
            {
                new CConsoleLogger().OnReceivedMessage(ILogger.eSeverityLevel.Warning, "console warning");
            }
            finally
            {
                Console.SetOut(saved);
            }
            // The console logger ends its line with Environment.NewLine and writes no severity,
            // while the file logger below must end each message with a bare "\n" on every
            // platform.
            Assert.Equal("console warning" + Environment.NewLine, console.ToString());

            string path = Path.GetTempFileName();
            // The file is read only after the using block has disposed the logger.
            using (CFileLogger logger = new CFileLogger(path))
            {
                logger.OnReceivedMessage(ILogger.eSeverityLevel.Info, "first");
                logger.OnReceivedMessage(ILogger.eSeverityLevel.Error, "second");
            }
            Assert.Equal("first\nsecond\n", File.ReadAllText(path));
            File.Delete(path);
        }

        [Fact]
        public void LineReaderGivesEachLinePaddedAndRefusesWhatItHasNot()
        {
            CStdLineReader reader = new CStdLineReader(new byte[] { 1, 2, 3, 4, 5, 6 }, 2, 3);
            Assert.Equal(new byte[] { 4, 5, 6 }, reader.GetLine(1, 3));
            // Asking for five bytes of a three-byte line gives the three stored bytes followed by
            // two zero bytes of padding.
            Assert.Equal(new byte[] { 1, 2, 3, 0, 0 }, reader.GetLine(0, 5));
            // Line index 2 is past the two lines the reader holds, so it is refused with
            // ErrorCode.Failure.
            Assert.Equal(ErrorCode.Failure, Assert.Throws<CIDRSException>(() => reader.GetLine(2, 3)).ErCode);
            Assert.Equal(ErrorCode.Failure, Assert.Throws<CIDRSException>(() => new CStdLineReader(null, 1, 1)).ErCode);
            // A zero line width is refused at construction, just as a null buffer is.
            Assert.Equal(ErrorCode.Failure, Assert.Throws<CIDRSException>(() => new CStdLineReader(new byte[3], 1, 0)).ErCode);
            Assert.Throws<ArgumentException>(() => new CStdLineReader(new byte[4], 2, 3).GetLine(1, 3));
        }

        /// <summary>
        /// Every part of the word, its element, alternative and bounding box, depends only on
        /// strWord, so two calls with the same text give equal words and a different text gives an
        /// unequal one.
        /// </summary>
        private static CIDRSDocWord MakeWord(string strWord)
        {
            CIDRSDocTextElementFormat format = new CIDRSDocTextElementFormat(false, true, false, false, false, false, false, false, false,
                eTextDirection.LeftToRight, new CIDRSDocFont(10, 100, "Serif", "Times", 1, 2), new CIDRSColor(0, 0, 0),
                new CIDRSColor(255, 255, 255), 20, new List<CIDRSRect>());
            CIDRSDocTextElement element = new CIDRSDocTextElement(strWord, 90, new[] { new CIDRSDocTextElementAlternative(strWord + "?", 40, new CIDRSDocAdvancedConfidence()) },
                new CIDRSRect(1, 2, 21, 12), Language.English, format, new CIDRSDocAdvancedConfidence(90, 80, 70, 240));
            return new CIDRSDocWord(new[] { element }, new CIDRSRect(1, 2, 21, 12), new CIDRSDocWordFormat());
        }

        private static CIDRSDocPage MakePage()
        {
            // The page's font list takes the font of a freshly built word, so it matches the font
            // of a page built by any other call.
            CIDRSDocPageFormat pageFormat = new CIDRSDocPageFormat(new[] { MakeWord("word").TextElements[0].Format.Font }, new[] { new CIDRSDocSection(new CIDRSRect(0, 0, 100, 80), 1) },
                new CIDRSDocGeometricalShape[0], new CIDRSDocCell[0], new[] { new CIDRSDocParagraph() });
            CIDRSDocZone zone = new CIDRSDocZone(eZoneType.Text, new CIDRSRect(0, 0, 50, 80), Language.English);
            // One text zone only, which is why ZoneCount is expected to be 1.
            return new CIDRSDocPage(100, 80, 1, 2, 3, 4, 300, Language.English, new[] { zone }, pageFormat);
        }

        [Fact]
        public void RecognitionModelComparesAndCopies()
        {
            CIDRSDocWord word = MakeWord("word");
            // op_Assign returns the object it filled, so the copy can be compared within the same
            // expression.
            Assert.True(new CIDRSDocWord().op_Assign(word).Equals(word));
            Assert.False(word.Equals(MakeWord("ward")));
            CIDRSDocPage page = MakePage();
            Assert.Equal(1, page.ZoneCount);
            Assert.False(page.Equals(new CIDRSDocPage()));
            // A default page filled from page equals a page built anew, so equality goes by
            // content and not by reference.
            Assert.True(new CIDRSDocPage().op_Assign(page).Equals(MakePage()));
            page.DetectedLanguages.Add(new CIDRSLanguageCandidate());
            // After copying, the target holds exactly one detected language and it is the source's
            // own candidate object, not a copy of it, as Assert.Same checks identity.
            Assert.Same(page.DetectedLanguages[0], Assert.Single(MakePage().op_Assign(page).DetectedLanguages));

            CIDRSDocBarcodeData barcode = new CIDRSDocBarcodeData(new CIDRSRect(1, 2, 3, 4), "123", 99, eBarcodeType.Ean13, 90, 0, 7);
            Assert.True(new CIDRSDocBarcodeData().op_Assign(barcode).Equals(barcode));
            // Barcodes that differ only in their text, "123" against "124", compare unequal.
            Assert.False(barcode.Equals(new CIDRSDocBarcodeData(new CIDRSRect(1, 2, 3, 4), "124", 99, eBarcodeType.Ean13, 90, 0, 7)));
            CIDRSDocAdvancedConfidence confidence = new CIDRSDocAdvancedConfidence(1, 2, 3, 6);
            Assert.True(new CIDRSDocAdvancedConfidence().op_Assign(confidence).Equals(confidence));
        }

        [Fact]
        public void ExceptionCarriesSourceLineCodeAndInner()
        {
            // The arguments are source file, source line and error code, in that order, as the
            // property assertions below confirm.
            CIDRSException inner = new CIDRSException("inner.cpp", 7, ErrorCode.FileOpen);
            CIDRSException outer = new CIDRSException(inner, "outer.cpp", 12, ErrorCode.Failure);
            Assert.Equal("outer.cpp", outer.SrcFile);
            Assert.Equal(12, outer.SrcLine);
            Assert.Equal(ErrorCode.Failure, outer.ErCode);
            Assert.Equal(ErrorCode.FileOpen, outer.IdrsInnerException.ErCode);
            CIDRSException copy = new CIDRSException().op_Assign(outer);
            Assert.Equal(7, copy.IdrsInnerException.SrcLine);
        }

        [Fact]
        public void SetupDescribesTheEngine()
        {
            // Checks only that the engine reports some description and revision, not what they
            // say.
            Assert.False(string.IsNullOrEmpty(CIDRSSetup.GetIdrsDescription()));
            Assert.False(string.IsNullOrEmpty(CIDRSSetup.GetIdrsRevision()));
        }

        [Fact]
        public void LicenceGivesBackWhatItWasGiven()
        {
            using (CIDRSLicense license = new CIDRSLicense(eModule.Barcode, eLicenseType.Software, "KEY-1", "server.local", Extension.BarcodeQRCode, Extension.BarcodePdf417))
            {
                Assert.Equal(eModule.Barcode, license.Module);
                Assert.Equal("KEY-1", license.SoftwareKey);
                Assert.Equal("server.local", license.LicenseServer);
                // Both extensions passed as trailing arguments are counted.
                Assert.Equal(2, license.ExtensionCount);
                license.LicenseType = eLicenseType.CustomSoftware;
                Assert.Equal(eLicenseType.CustomSoftware, license.LicenseType);
            }
            // The OCR licence takes no module argument; its Module comes out as Ocr and, with no
            // extensions given, ExtensionCount is 0.
            using (CIDRSLicenseOcr ocr = new CIDRSLicenseOcr(eLicenseType.Software, "KEY-2", "", "/opt/resources"))
            {
                Assert.Equal("/opt/resources", ocr.ResourcePath);
                Assert.Equal(eModule.Ocr, ocr.Module);
                Assert.Equal(0, ocr.ExtensionCount);
            }
        }

        [Fact]
        public void SettingsRoundTripThroughTheEngine()
        {
            // Page indices are unsigned, hence the 2u and 3u in the assertions.
            CImageLoadOptionsTiff tiff = new CImageLoadOptionsTiff { PageIndex = 2 };
            CImageLoadOptionsPdf pdf = new CImageLoadOptionsPdf { PageIndex = 3, KeepAnnotations = true, LoadTextContent = true };
            Assert.Equal(2u, tiff.PageIndex);
            Assert.Equal(3u, pdf.PageIndex);
            // The two Allow flags left out of the initializer read back as false.
            Assert.True(pdf.KeepAnnotations && pdf.LoadTextContent && !pdf.AllowIncompleteRendering && !pdf.AllowIncompleteTextLoading);

            Assert.Equal(CImageOptionsBmp.BmpCompression.RLE8, new CImageOptionsBmp { Compression = CImageOptionsBmp.BmpCompression.RLE8 }.Compression);
            Assert.Equal(75, new CImageOptionsJpeg { QualityFactor = 75 }.QualityFactor);
            Assert.Equal(5000u, new CImageOptionsJpeg2000 { TargetSize = 5000 }.TargetSize);
            Assert.Equal(CImageOptionsPng.PngMode.BlackIsTransparent, new CImageOptionsPng { Mode = CImageOptionsPng.PngMode.BlackIsTransparent }.Mode);
            CImageOptionsTiff tiffSave = new CImageOptionsTiff { Compression = CImageOptionsTiff.TiffCompression.FAX_G4, AppendToExistingFile = true, RowPerStrip = 16 };
            Assert.True(tiffSave.AppendToExistingFile && tiffSave.RowPerStrip == 16 && tiffSave.Compression == CImageOptionsTiff.TiffCompression.FAX_G4);
            CImageOptionsPdf pdfSave = new CImageOptionsPdf { AppendToExistingFile = true, JpegCompressionQualityFactor = 60 };
            Assert.True(pdfSave.AppendToExistingFile && pdfSave.JpegCompressionQualityFactor == 60);
            Assert.Equal(42u, new CImageOptionsCustom { CustomData = 42 }.CustomData);

            COcrContext context = new COcrContext(Language.French) { TextDirection = eTextDirection.RightToLeft, TextFontSet = eTextFontSet.MsOffice, UserLexicon = "lexicon" };
            Assert.Equal(eTextDirection.RightToLeft, context.TextDirection);
            Assert.Equal(eTextFontSet.MsOffice, context.TextFontSet);
            COcrContextAdvancedParameters advanced = new COcrContextAdvancedParameters { SeparateCharacters = true, FinePitch = 12, SegmentationFilter = eSegmentationFilter.Size };
            Assert.True(advanced.SeparateCharacters && !advanced.FavorTextOverLayout && advanced.FinePitch == 12 && advanced.SegmentationFilter == eSegmentationFilter.Size);
            // Count is unsigned and equals the number of contexts passed in.
            Assert.Equal(2u, new CMultiContext(context, new COcrContext(Language.German)).Count);

            CPdfOutputParameters output = new CPdfOutputParameters { UseLinearization = true, WritingMode = CPdfOutputParameters.ePdfWritingMode.PDF_WRITE_MODE_STANDARD };
            Assert.True(output.UseLinearization);
            Assert.Equal(CPdfOutputParameters.ePdfWritingMode.PDF_WRITE_MODE_STANDARD, output.WritingMode);

            CBarcodeResult barcode = new CBarcodeResult { ConfidenceLevel = 80, BarcodeType = eBarcodeType.Ean13, CustomBarcodeType = 5, BarcodeEngineUniqueIdentifier = 9 };
            // Orientation is a flags value: two directions combined with | are stored and read
            // back together.
            barcode.Orientation = eBarcodeDirection.LeftToRight | eBarcodeDirection.TopToBottom;
            Assert.Equal(eBarcodeDirection.LeftToRight | eBarcodeDirection.TopToBottom, barcode.Orientation);
            Assert.True(barcode.ConfidenceLevel == 80 && barcode.BarcodeType == eBarcodeType.Ean13 && barcode.CustomBarcodeType == 5 && barcode.BarcodeEngineUniqueIdentifier == 9);
        }

        [Fact]
        public void CallOnAReleasedNativeObjectThrows()
        {
            // Dispose releases the native object, after which reading a property throws
            // CIDRSException with InvalidCall.
            CBarcodeResult barcode = new CBarcodeResult();
            barcode.Dispose();
            Assert.Equal(ErrorCode.InvalidCall, Assert.Throws<CIDRSException>(() => barcode.ConfidenceLevel).ErCode);
        }
    }
}
