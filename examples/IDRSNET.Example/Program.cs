// IDRSNET example: runs each job of the recognition wrapper on input it is given (an image file) or makes,
// through the engine stand-in (stubs/IDRS), and prints what comes back.
// Usage: mono IDRSNET.Example.exe [image-file]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using IDRSNET;

namespace IDRSNET.Example
{
    internal static class Program
    {
        /// <summary>
        /// Each progress callback prints one indented line, so the phases of an analysis call can
        /// be followed on the console.
        /// </summary>
        private class ConsoleProgress : CProgress
        {
            public override void BeginPhase(ProcessPhase ppProcessPhase) { Console.WriteLine("    progress: begin " + ppProcessPhase); }
            public override void EndPhase(ProcessPhase ppProcessPhase) { Console.WriteLine("    progress: end " + ppProcessPhase); }
            public override void ReportPercent(int iComplete) { Console.WriteLine("    progress: " + iComplete + "%"); }
        }

        private static int Main(string[] args)
        {
            // CreateDirectory does nothing when the folder already exists, so repeated runs reuse
            // and overwrite the same files.
            string work = Path.Combine(Path.GetTempPath(), "idrsnet-example");
            Directory.CreateDirectory(work);
            // With no argument, the image path points into the work folder, and a file is written
            // there just below; a given path is used as it stands.
            string image = args.Length > 0 ? args[0] : Path.Combine(work, "page.png");
            if (args.Length == 0)
            {
                // A new 320 by 200 bitmap with nothing drawn on it is saved as PNG and disposed
                // right away.
                using (Bitmap bitmap = new Bitmap(320, 200))
                {
                    bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
                }
            }

            Console.WriteLine("1. Logging");
            new CConsoleLogger().OnReceivedMessage(ILogger.eSeverityLevel.Warning, "    console logger: a warning");
            string log = Path.Combine(work, "idrs.log");
            // The file is read only after the using block has disposed the logger.
            using (CFileLogger fileLogger = new CFileLogger(log))
            {
                fileLogger.OnReceivedMessage(ILogger.eSeverityLevel.Info, "info message");
                fileLogger.OnReceivedMessage(ILogger.eSeverityLevel.Error, "error message");
            }
            // Newlines become " | " so the whole log prints on one line.
            Console.WriteLine("    file logger wrote: " + File.ReadAllText(log).Replace("\n", " | "));

            Console.WriteLine("2. Line reader");
            CStdLineReader reader = new CStdLineReader(new byte[] { 1, 2, 3, 4, 5, 6 }, 2, 3);
            Console.WriteLine("    line 1, 5 bytes: " + BitConverter.ToString(reader.GetLine(1, 5)));
            // Report is used here so that a CIDRSException from this read prints its error code
            // instead of ending the program.
            Report("    line 2 of 2", () => reader.GetLine(2, 3));

            Console.WriteLine("3. Recognition model");
            CIDRSDocTextElement element = new CIDRSDocTextElement("Hello", 95, new CIDRSDocTextElementAlternative[0], new CIDRSRect(10, 10, 30, 60),
                Language.English, new CIDRSDocTextElementFormat(), new CIDRSDocAdvancedConfidence(95, 90, 85, 270));
            CIDRSDocWord word = new CIDRSDocWord(new[] { element }, new CIDRSRect(10, 10, 30, 60), new CIDRSDocWordFormat());
            CIDRSDocPage page = new CIDRSDocPage(200, 320, 0, 0, 0, 0, 96, Language.English,
                new[] { new CIDRSDocZone(eZoneType.Text, new CIDRSRect(10, 10, 30, 60), Language.English) }, new CIDRSDocPageFormat());
            // op_Assign copies the page into a fresh empty one; the line below compares the copy
            // with the original and compares a still-empty page with it too.
            CIDRSDocPage copy = new CIDRSDocPage().op_Assign(page);
            Console.WriteLine("    word '" + word.TextElements[0].Text + "', page " + copy.PageWidth + "x" + copy.PageHeight + " with " + copy.ZoneCount
                + " zone; copy equals page: " + copy.Equals(page) + "; empty page equals page: " + new CIDRSDocPage().Equals(page));

            Console.WriteLine("4. Exception");
            // The inner exception is passed as the first argument and read back through
            // IdrsInnerException.
            CIDRSException error = new CIDRSException(new CIDRSException("inner.cpp", 7, ErrorCode.FileOpen), "outer.cpp", 12, ErrorCode.Failure);
            Console.WriteLine("    " + error.SrcFile + ":" + error.SrcLine + " " + error.ErCode + ", inner " + error.IdrsInnerException.SrcFile + " " + error.IdrsInnerException.ErCode);

            Console.WriteLine("5. Engine: " + CIDRSSetup.GetIdrsDescription() + ", revision " + CIDRSSetup.GetIdrsRevision());

            Console.WriteLine("6. Licence");
            // The using block disposes the licence right after its properties are printed, with
            // the type changed after construction.
            using (CIDRSLicense license = new CIDRSLicense(eModule.Barcode, eLicenseType.Software, "KEY-1", "licence.local", Extension.BarcodeQRCode))
            {
                license.LicenseType = eLicenseType.CustomSoftware;
                Console.WriteLine("    " + license.Module + " " + license.LicenseType + " key " + license.SoftwareKey + " server " + license.LicenseServer + " extensions " + license.ExtensionCount);
            }
            using (CIDRSLicenseOcr ocrLicense = new CIDRSLicenseOcr(eLicenseType.Software, "KEY-2", "", "/opt/idrs/resources"))
            {
                Console.WriteLine("    OCR resources: " + ocrLicense.ResourcePath);
            }

            Console.WriteLine("7. Settings");
            CImageLoadOptionsPdf pdfLoad = new CImageLoadOptionsPdf { PageIndex = 3, KeepAnnotations = true, LoadTextContent = true };
            Console.WriteLine("    load: TIFF page " + new CImageLoadOptionsTiff { PageIndex = 2 }.PageIndex + ", PDF page " + pdfLoad.PageIndex
                + " annotations " + pdfLoad.KeepAnnotations + " text " + pdfLoad.LoadTextContent);
            CImageOptionsTiff tiff = new CImageOptionsTiff { Compression = CImageOptionsTiff.TiffCompression.FAX_G4, RowPerStrip = 16 };
            Console.WriteLine("    save: BMP " + new CImageOptionsBmp { Compression = CImageOptionsBmp.BmpCompression.RLE8 }.Compression
                + ", JPEG " + new CImageOptionsJpeg { QualityFactor = 75 }.QualityFactor + ", JPEG 2000 " + new CImageOptionsJpeg2000 { TargetSize = 5000 }.TargetSize
                + ", PNG " + new CImageOptionsPng { Mode = CImageOptionsPng.PngMode.BlackIsTransparent }.Mode + ", TIFF " + tiff.Compression + "/" + tiff.RowPerStrip
                + ", PDF quality " + new CImageOptionsPdf { JpegCompressionQualityFactor = 60 }.JpegCompressionQualityFactor + ", custom " + new CImageOptionsCustom { CustomData = 42 }.CustomData);
            COcrContext context = new COcrContext(Language.French) { TextDirection = eTextDirection.LeftToRight, TextFontSet = eTextFontSet.MsOffice };
            COcrContextAdvancedParameters advanced = new COcrContextAdvancedParameters { FinePitch = 12, FavorTextOverLayout = true };
            Console.WriteLine("    OCR: " + context.TextDirection + " " + context.TextFontSet + ", fine pitch " + advanced.FinePitch + ", favor text " + advanced.FavorTextOverLayout
                + ", multi-context count " + new CMultiContext(context, new COcrContext(Language.German)).Count);
            CPdfOutputParameters pdfOutput = new CPdfOutputParameters { UseLinearization = true, WritingMode = CPdfOutputParameters.ePdfWritingMode.PDF_WRITE_MODE_STANDARD };
            Console.WriteLine("    PDF output: linearized " + pdfOutput.UseLinearization + ", " + pdfOutput.WritingMode);
            CBarcodeResult barcode = new CBarcodeResult { BarcodeType = eBarcodeType.Ean13, ConfidenceLevel = 80, Orientation = eBarcodeDirection.LeftToRight | eBarcodeDirection.TopToBottom };
            Console.WriteLine("    barcode: " + barcode.BarcodeType + " " + barcode.ConfidenceLevel + " " + barcode.Orientation);
            barcode.Dispose();
            // Dispose is called first, so this read shows how the object behaves afterwards; only
            // a CIDRSException is caught.
            Report("    barcode after Dispose", () => barcode.ConfidenceLevel);
            CPageFont font = new CPageFont { IsBold = true };
            // The bold flag is set on the page font nested inside the style, and the output prints
            // the style's IsBold next to the font's.
            CPageStyleTextElement style = new CPageStyleTextElement { IsUnderlined = true, Baseline = 40, PageStyleFont = new CPageStyleFont { PageFont = font } };
            Console.WriteLine("    text style: underlined " + style.IsUnderlined + " bold " + style.IsBold + " baseline " + style.Baseline + "; page font bold " + font.IsBold);

            Console.WriteLine("8. Load a source image: " + image);
            CPage sourcePage = new CPage();
            // This load runs outside Report, so a CIDRSException here ends the program.
            sourcePage.LoadSourceImage(image, true);
            Console.WriteLine("    first page: loaded");
            // Index 1 asks for a second page, which the one-page PNG made above does not have.
            Report("    second page", () => sourcePage.LoadSourceImage(image, true, 1));
            // Appending ".missing" gives a path that should not exist.
            Report("    missing file", () => new CPage().LoadSourceImage(image + ".missing", true));

            Console.WriteLine("9. Dark borders");
            CImage target = new CImage();
            new CDarkBordersRemoval().RemoveDarkBorders(target, new CImage(), true);
            Console.WriteLine("    removed (the stand-in leaves the image unchanged)");

            Console.WriteLine("10. Analysis and recognition");
            CPageRecognition recognition = new CPageRecognition();
            // A new ConsoleProgress is passed in, so any phases and percentages the engine reports
            // are printed.
            Console.WriteLine("    zones found: " + recognition.AnalyzeLayout(sourcePage, RecognitionEngines.Ocr, new ConsoleProgress()));
            Console.WriteLine("    language candidates: " + recognition.AnalyzeLayoutEx(sourcePage, RecognitionEngines.Ocr).LanguageCandidates.Count);
            recognition.RecognizeZones(sourcePage, true);
            Console.WriteLine("    recognize page: " + recognition.RecognizePage(sourcePage, RecognitionEngines.Ocr, true)
                + ", orientation " + recognition.RecognizePageEx(sourcePage, RecognitionEngines.Ocr, new ConsoleProgress(), false).iOrientationAngle);

            Console.WriteLine("11. PDF attachments");
            // These four attachments differ in their source (file path or stream) and in a
            // trailing false argument; none of them is kept.
            new CPdfAttachment("page.png", CPdfAttachment.FileType.Png, image);
            new CPdfAttachment("page.png", CPdfAttachment.FileType.Png, image, false);
            new CPdfAttachment("note.txt", CPdfAttachment.FileType.Text, new MemoryStream(new byte[] { 65, 66 }));
            new CPdfAttachment("note.txt", CPdfAttachment.FileType.Text, new MemoryStream(), false);
            Console.WriteLine("    four attachments made (file copied, file kept, stream copied, stream kept)");
            Report("    missing file", () => new CPdfAttachment("x.pdf", CPdfAttachment.FileType.Pdf, image + ".missing"));
            CPdfAttachmentsList attachments = new CPdfAttachmentsList();
            attachments.RemoveAll();
            Console.WriteLine("    list count " + attachments.Count);
            // After RemoveAll the list is empty, so index 0 is out of range and any CIDRSException
            // is reported.
            Report("    RemoveAt(0) on the empty list", () => attachments.RemoveAt(0));

            Console.WriteLine("12. PDF custom metadata");
            CPdfCustomMetadataContainer container = new CPdfCustomMetadataContainer("invoice");
            CPdfCustomMetadataPropertyList properties = new CPdfCustomMetadataPropertyList();
            properties.RemoveAll();
            Console.WriteLine("    container '" + container.ContainerName + "' is a " + container.MetadataResourceType + "; property list is a "
                + properties.MetadataResourceType + " of " + properties.Count);
            Report("    RemoveAt(0) on the empty property list", () => properties.RemoveAt(0));

            Console.WriteLine("13. Image plugins");
            CImagePluginCapability capability = new CImagePluginCapability { Format = FileFormat.Png, CanLoad = true, CanSave = false, ImageOptions = new CImageOptionsPng() };
            Console.WriteLine("    manager " + (CImagePluginManager.GetInstance() != null) + ", base plugin capabilities " + new CBaseImagePlugin().GetCapabilities().Count
                + ", capability " + capability.Format + " load " + capability.CanLoad + " save " + capability.CanSave);
            // Always returns 0, even when Report has printed caught errors.
            return 0;
        }

        /// <summary>
        /// On success the result is turned into text by string concatenation, so a null result
        /// prints as nothing after the colon. Only CIDRSException is caught; any other exception
        /// leaves Main.
        /// </summary>
        private static void Report(string strWhat, Func<object> call)
        {
            try
            {
                Console.WriteLine(strWhat + ": " + call());
            }
            catch (CIDRSException error)
            {
                Console.WriteLine(strWhat + ": CIDRSException " + error.ErCode);
            }
        }

        private static void Report(string strWhat, Action call)
        {
            // Wraps the void call in a function that returns "done", so a successful call prints
            // "done".
            Report(strWhat, () => { call(); return "done"; });
        }
    }
}
