using System.Drawing.Imaging;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Provides configuration properties for a PNG image surface. 
	/// </summary>
	public class PngImageFormat : ImageFormat
	{
		private PngColorFormat colorFormat;
		
		/// <overload>
		///	Initializes a new instance of the PngImageFormat class.
		/// </overload>
		/// <summary>
		///	Initializes a new instance of the PngImageFormat class.
		/// </summary>
		/// <param name="pngColorFormat">
		///	The color format to use for the image surface.
		/// </param>
		public PngImageFormat(PngColorFormat pngColorFormat)
		{
			// The color format is kept as given and read on every BytesPerPixel, OutputPixelFormat and
			// ColorMode call, so changing it later changes all three.
			this.colorFormat = pngColorFormat;
			AntiAliasing = true;
		}

		///<summary>
		///	Gets or sets the color format for the image surface.
		///</summary>
		/// <value>One of the PngColorFormat values.</value>
		public PngColorFormat ColorFormat
		{
			get 
			{ 
				return this.colorFormat; 
			}
			set 
			{ 
				this.colorFormat = value; 
			}
		}

		/// <summary>
		/// Bytes per pixel of the chosen layout: 3 for 24bpp, 4 for 32bpp ARGB, 1 for the 8bpp
		/// indexed kinds. Keep in step with OutputPixelFormat below.
		/// </summary>
		internal override int BytesPerPixel
		{
			get
            {
				switch(this.colorFormat.Kind)
				{
					case PngColorKind.Rgb:
						return 3;  
					case PngColorKind.Rgba:
						return 4;					
					case PngColorKind.WinMonochrome:
						return 1;
					case PngColorKind.IndexedWin256:
						return 3;
					case PngColorKind.Grayscale:
						return 1;
					// Unknown kinds fall back to 24bpp RGB. All three switches share this
					// fallback, so keep them matched when adding a kind.
					default:
						return 3;
				}
			}
		}

		internal override PixelFormat OutputPixelFormat
		{
			get
            {
				switch(this.colorFormat.Kind)
				{
					case PngColorKind.Rgb:
						return PixelFormat.Format24bppRgb;  
					case PngColorKind.Rgba:
						return PixelFormat.Format32bppArgb;
					case PngColorKind.WinMonochrome:
						// Monochrome is stored as an 8bpp indexed bitmap, one byte per pixel.
						return PixelFormat.Format8bppIndexed;					
					case PngColorKind.IndexedWin256:
						return PixelFormat.Format24bppRgb;
					case PngColorKind.Grayscale:
						return PixelFormat.Format8bppIndexed;
					default:
						return PixelFormat.Format24bppRgb;
				}
			}
		}

		internal override int ColorMode
		{
			get
            {
				switch(this.colorFormat.Kind)
				{
					case PngColorKind.Rgb:
						return 2;  
					case PngColorKind.Rgba:
						return 4;
					case PngColorKind.WinMonochrome:
						return 1;					
					case PngColorKind.IndexedWin256:
						return 2;
					case PngColorKind.Grayscale:
						return 1;
					default:
						return 2;
				}
			}
		}

		/// <summary>
		/// PNG takes no encoder settings; callers get null rather than an empty parameter set.
		/// </summary>
		internal override EncoderParameters GetEncoderParameters()
		{
			return null;
		}
		
		internal override string MimeType
		{
			get
            {
					return "image/png";
            }
		}

		internal override ImageKind Kind
		{
			get
            {
					return ImageKind.Png;
            }
		}
	}
}
