/*
 * Base of all output formats. Static factories return preset instances, and static defaults for
 * dithering and palette are read by the GIF and monochrome format constructors. Each subclass
 * reports its pixel format, component count, color mode, MIME type and encoder parameters.
 * FindEncoder picks the installed GDI+ encoder whose MIME type matches.
 */
using System.Drawing.Imaging;
using System.Runtime.InteropServices;


namespace ceTe.BelleTor.Rasterizer
{
	public abstract class ImageFormat
	{

		/// <summary>
		/// Each factory property below builds a new object on every access, so modifying one
		/// returned format never affects later calls.
		/// </summary>
		public static JpegImageFormat Jpeg
		{
			get
			{
				return new JpegImageFormat(60);
			}
		}


		public static BmpImageFormat Bmp
		{
			get
			{
				return new BmpImageFormat(new BmpRgbColorFormat());
			}
		}


		public static GifImageFormat Gif
		{
			get
			{
				return new GifImageFormat();
			}
		}


		public static PngImageFormat Png
		{
			get
			{
				return new PngImageFormat(new PngRgbColorFormat());
			}
		}


		/// <summary>
		/// The two CCITT presets differ only in the monochrome compression type they pass in.
		/// </summary>
		public static TiffImageFormat TiffWithCcitGroup3
		{
			get
			{
				return new TiffImageFormat(new TiffMonochromeColorFormat(TiffMonochromeCompressionType.CcitGroup3));
			}
		}


		public static TiffImageFormat TiffWithCcitGroup4
		{
			get
			{
				return new TiffImageFormat(new TiffMonochromeColorFormat(TiffMonochromeCompressionType.CcitGroup4));
			}
		}


		public static TiffImageFormat TiffWithLzw
		{
			get
			{
				return new TiffImageFormat(new TiffRgbColorFormat());
			}
		}
		
		public bool AntiAliasing
		{
			// The MarshalAs attributes make the flag cross native boundaries as a single byte.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.antiAliasing;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.antiAliasing = value;
			}
		}
		
		/// <summary>
		/// Static, so shared across all instances and threads; it is read when a format is
		/// constructed, so a change affects only formats created afterwards.
		/// </summary>
		public static int DefaultDitheringPercent
		{
			get
			{
				return ImageFormat.defaultDitheringPercent;
			}
			set
			{
                if ((uint)value <= 100u)
                {
                    ImageFormat.defaultDitheringPercent = value;
                }
                else
                {
                    throw new PdfRasterizerException("Invalid default dithering percentage.");
                }
            }
		}
		
		public static DitheringAlgorithm DefaultDitheringAlgorithm
		{
			get
			{
				return ImageFormat.defaultDitheringAlgorithm;
			}
			set
			{
				ImageFormat.defaultDitheringAlgorithm = value;
			}
		}
		
		public static Palette DefaultColorPalette
		{
			get
			{
				return ImageFormat.defaultColorPalette;
			}
			// Accepts null, which the parameterless GifImageFormat constructor would then store as
			// its palette.
			set
			{
				ImageFormat.defaultColorPalette = value;
			}
		}


		/// <summary>
		/// Linear scan of the installed encoders using exact, case-sensitive string equality; the
		/// first match wins, and null means no encoder matched.
		/// </summary>
		internal virtual ImageCodecInfo FindEncoder(string mimeType)
		{
			ImageCodecInfo[] imageEncoders = ImageCodecInfo.GetImageEncoders();
			for (int index = 0; index < imageEncoders.Length; index++)
			{
				if (imageEncoders[index].MimeType == mimeType)
				{
					return imageEncoders[index];
				}
			}
			return null;
		}


		internal abstract EncoderParameters GetEncoderParameters();


		internal abstract int ComponentCount { get; }


		internal abstract PixelFormat OutputPixelFormat { get; }


		internal abstract int ColorMode { get; }


		internal abstract string MimeType { get; }


		internal abstract ImageFormatKind FormatKind { get; }


		private bool antiAliasing;


		/// <summary>
		/// Starts at 25 percent; out-of-range values can only arrive through the checked setter,
		/// which rejects them.
		/// </summary>
		private static int defaultDitheringPercent = 25;


		private static DitheringAlgorithm defaultDitheringAlgorithm = DitheringAlgorithm.FloydSteinberg;


		/// <summary>
		/// One AutoPalette instance is shared by every format that takes the default palette.
		/// </summary>
		private static Palette defaultColorPalette = new AutoPalette();
	}
}
