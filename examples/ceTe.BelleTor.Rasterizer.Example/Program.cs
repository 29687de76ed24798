/*
 * Takes a PDF path and an output folder, creates the folder and prints the result of registering a
 * licence key. Each page is drawn once for every entry in a fixed table of formats at 96 dpi, and
 * is also rendered to a monochrome bitmap at 150 dpi only to print its size and pixel format. Then
 * every page goes into one LZW TIFF. The nested using blocks dispose the rasterizer before the
 * input PDF.
 */
using System;
using System.IO;
using ceTe.BelleTor.Rasterizer;

// Renders every page of a PDF to each image format, then all pages to one multipage TIFF.
// Usage: mono ceTe.BelleTor.Rasterizer.Example.exe <file.pdf> <output folder>
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: ceTe.BelleTor.Rasterizer.Example.exe <file.pdf> <output folder>");
            // Exit code 2 means the arguments were missing.
            return 2;
        }
        string output = args[1];
        Directory.CreateDirectory(output);
        Console.WriteLine("AddLicense(\"example\") = " + PdfRasterizer.AddLicense("example"));

        // Several entries share an extension, so the Name field keeps their files apart; for
        // example "page1-png-gray.png" and "page1-png-mono.png".
        var formats = new (string Name, string Extension, ImageFormat Format)[]
        {
            ("jpeg", "jpg", new JpegImageFormat(85)),
            ("png-rgb", "png", ImageFormat.Png),
            ("png-rgba", "png", new PngImageFormat(PngColorFormat.RgbA)),
            ("png-gray", "png", new PngImageFormat(PngColorFormat.Grayscale)),
            ("png-mono", "png", new PngImageFormat(PngColorFormat.Monochrome)),
            ("png-indexed", "png", new PngImageFormat(PngColorFormat.Indexed)),
            ("gif", "gif", ImageFormat.Gif),
            ("bmp-rgb", "bmp", ImageFormat.Bmp),
            ("bmp-mono", "bmp", new BmpImageFormat(BmpColorFormat.Monochrome)),
            ("tiff-lzw", "tif", ImageFormat.TiffWithLzw),
            ("tiff-g4", "tif", ImageFormat.TiffWithCcitGroup4),
            ("tiff-rgba", "tif", new TiffImageFormat(TiffColorFormat.RgbA)),
            ("tiff-gray", "tif", new TiffImageFormat(TiffColorFormat.Grayscale)),
            ("tiff-indexed", "tif", new TiffImageFormat(TiffColorFormat.Indexed)),
        };

        using (InputPdf pdf = new InputPdf(args[0]))
        using (PdfRasterizer rasterizer = new PdfRasterizer(pdf))
        {
            // The loop bound comes from the rasterizer's page list, while the page size printed
            // below is read from the input PDF's page at the same index.
            for (int index = 0; index < rasterizer.Pages.Count; index++)
            {
                InputPdfPage page = pdf.Pages[index];
                Console.WriteLine("page " + (index + 1) + ": " + page.Width + " x " + page.Height + " pt");
                foreach (var item in formats)
                {
                    string file = Path.Combine(output, "page" + (index + 1) + "-" + item.Name + "." + item.Extension);
                    // File.Create replaces any file of the same name from an earlier run.
                    using (FileStream stream = File.Create(file))
                        rasterizer.Pages[index].Draw(stream, item.Format, ImageSize.Dpi96);
                    Console.WriteLine("  " + file);
                }
                // The bitmap is disposed as soon as its size has been printed.
                using (var bitmap = rasterizer.Pages[index].DrawToBitmap(BitmapColorFormat.Monochrome, ImageSize.Dpi150))
                {
                    Console.WriteLine("  bitmap: " + bitmap.Width + " x " + bitmap.Height + " " + bitmap.PixelFormat);
                }
            }
            string tiff = Path.Combine(output, "all-pages.tif");
            rasterizer.DrawToMultiPageTiff(tiff, ImageFormat.TiffWithLzw, ImageSize.Dpi96);
            Console.WriteLine(rasterizer.Pages.Count + " pages: " + tiff);
        }
        return 0;
    }
}
