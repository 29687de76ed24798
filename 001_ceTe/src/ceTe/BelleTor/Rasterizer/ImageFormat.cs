using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// Base class for an output image format.
    /// </summary>
    public abstract class ImageFormat
    {
        private static int dithering = 25;

        private static DitheringAlgorithm ditheringAlgorithm = DitheringAlgorithm.FloydSteinberg;

        private static Palette defaultColorPalette = new AutoPalette();

        /// <summary>
        /// Gets a predefined instance of this class.
        /// </summary>
        public static JpegImageFormat Jpeg => new JpegImageFormat(60);

        /// <summary>
        /// Gets a predefined instance of this class.
        /// </summary>
        public static BmpImageFormat Bmp => new BmpImageFormat(new BmpRgbColorFormat());

        /// <summary>
        /// Gets a predefined instance of this class.
        /// </summary>
        public static GifImageFormat Gif => new GifImageFormat();

        /// <summary>
        /// Gets a predefined instance of this class.
        /// </summary>
        public static PngImageFormat Png => new PngImageFormat(new PngRgbColorFormat());

        /// <summary>
        /// Gets a predefined instance of this class.
        /// </summary>
        public static TiffImageFormat TiffWithCcitGroup3 => new TiffImageFormat(new TiffMonochromeColorFormat(TiffMonochromeCompressionType.CcitGroup3));

        /// <summary>
        /// Gets a predefined instance of this class.
        /// </summary>
        public static TiffImageFormat TiffWithCcitGroup4 => new TiffImageFormat(new TiffMonochromeColorFormat(TiffMonochromeCompressionType.CcitGroup4));

        /// <summary>
        /// Gets a predefined instance of this class.
        /// </summary>
        public static TiffImageFormat TiffWithLzw => new TiffImageFormat(new TiffRgbColorFormat());

        private bool antiAliasing;

        /// <summary>
        /// Gets or sets a value indicating whether to antialias the output image.
        /// </summary>
        public bool AntiAliasing { get { return this.antiAliasing; } set { this.antiAliasing = value; } }

        /// <summary>
        /// Gets or sets the default dithering percentage.
        /// </summary>
        public static int DefaultDitheringPercent
        {
            get { return dithering; }
            set
            {
                if (value < 0 || 100 < value)
                {
                    throw new PdfRasterizerException("Invalid default dithering percentage.");
                }
                dithering = value;
            }
        }

        /// <summary>
        /// Gets or sets the default dithering algorithm.
        /// </summary>
        public static DitheringAlgorithm DefaultDitheringAlgorithm { get { return ditheringAlgorithm; } set { ditheringAlgorithm = value; } }

        /// <summary>
        /// Gets or sets the default color palette.
        /// </summary>
        public static Palette DefaultColorPalette { get { return defaultColorPalette; } set { defaultColorPalette = value; } }

        internal abstract int BytesPerPixel { get; }

        internal abstract PixelFormat OutputPixelFormat { get; }

        internal abstract int ColorMode { get; }

        internal abstract string MimeType { get; }

        internal abstract ImageKind Kind { get; }

        internal abstract EncoderParameters GetEncoderParameters();

        internal virtual ImageCodecInfo FindEncoder(string mime)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == mime)
                {
                    return encoders[i];
                }
            }

            return null;
        }
    }
}
