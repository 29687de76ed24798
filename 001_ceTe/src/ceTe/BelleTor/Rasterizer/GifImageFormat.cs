namespace ceTe.BelleTor.Rasterizer {
	using System.Drawing.Imaging;

	/// <summary>
	/// Represents the GIF image format.
	/// </summary>
	public class GifImageFormat : ImageFormat {

		private int ditheringPercent;
		private DitheringAlgorithm ditheringAlgorithm;
		private Palette colorPalette;

		/// <summary>
		/// Initializes a new instance of the GifImageFormat class with the specified properties.
		/// </summary>
		/// <param name="colorPalette">The color palette that will be used in the GIF image.</param>
		/// <param name="ditheringPercent">The dithering percentage that will be applied to the GIF image.</param>
		/// <param name="ditheringAlgorithm">The dithering algorithm that will be applied to the GIF image.</param>
		public GifImageFormat(Palette colorPalette, int ditheringPercent, DitheringAlgorithm ditheringAlgorithm) {
			this.colorPalette = colorPalette;
			if (ditheringPercent >= 0 && ditheringPercent <= 100) {
				this.ditheringPercent = ditheringPercent;
				this.ditheringAlgorithm = ditheringAlgorithm;
				AntiAliasing = true;
			}
			else
				throw new PdfRasterizerException("Invalid dithering percentage.");
		}

		/// <summary>
		/// Initializes a new instance of the GifImageFormat class with the specified properties.
		/// </summary>
		/// <param name="colorPalette">The color palette that will be used in the GIF image.</param>
		/// <param name="ditheringPercent">The dithering percentage that will be applied to the GIF image.</param>
		public GifImageFormat(Palette colorPalette, int ditheringPercent) {
			this.colorPalette = colorPalette;
			if (ditheringPercent >= 0 && ditheringPercent <= 100) {
				this.ditheringPercent = ditheringPercent;
				this.ditheringAlgorithm = DefaultDitheringAlgorithm;
				AntiAliasing = true;
			}
			else
				throw new PdfRasterizerException("Invalid dithering percentage.");
		}

		/// <summary>
		/// Initializes a new instance of the GifImageFormat class with the specified properties.
		/// </summary>
		/// <param name="colorPalette">The color palette that will be used in the GIF image.</param>
		public GifImageFormat(Palette colorPalette) {
			this.colorPalette = colorPalette;
			int ditheringPercent = ceTe.BelleTor.Rasterizer.ImageFormat.DefaultDitheringPercent;
			if (ditheringPercent >= 0 && ditheringPercent <= 100) {
				this.ditheringPercent = ditheringPercent;
				this.ditheringAlgorithm = ceTe.BelleTor.Rasterizer.ImageFormat.DefaultDitheringAlgorithm;
				AntiAliasing = true;
			}
			else
				throw new PdfRasterizerException("Invalid dithering percentage.");
		}

		/// <summary>
		/// Initializes a new instance of the GifImageFormat class with the specified properties.
		/// </summary>
		public GifImageFormat() {
			this.colorPalette = ceTe.BelleTor.Rasterizer.ImageFormat.DefaultColorPalette;
			int ditheringPercent =ceTe.BelleTor.Rasterizer.ImageFormat.DefaultDitheringPercent;
			if (ditheringPercent >= 0 && ditheringPercent <= 100) {
				this.ditheringPercent = ditheringPercent;
				this.ditheringAlgorithm = ceTe.BelleTor.Rasterizer.ImageFormat.DefaultDitheringAlgorithm;
				AntiAliasing = true;
			}
			else
				throw new PdfRasterizerException("Invalid dithering percentage.");
		}

		/// <summary>
		/// Represents the dithering percentage that will be applied to the GIF image.
		/// </summary>
		/// <remarks>Allowed values are: 0 - 100.</remarks>
		public int DitheringPercent {
			get {
				return ditheringPercent;
			}
			set {
				if (value >= 0 && value <= 100)
					ditheringPercent = value;
				else
					throw new PdfRasterizerException("Invalid dithering percentage.");
			}
		}

		/// <summary>
		/// Represents the dithering algorithm that will be applied to the GIF image.
		/// </summary>
		public DitheringAlgorithm DitheringAlgorithm {
			get {
				return ditheringAlgorithm;
			}
			set {
				ditheringAlgorithm = value;
			}
		}

		/// <summary>
		/// Represents the color palette that will be used in the GIF image.
		/// </summary>
		public Palette ColorPalette {
			get {
				return colorPalette;
			}
			set {
				colorPalette = value;
			}
		}

		internal override int BytesPerPixel {
			get {
				return 3;
			}
		}

		internal override PixelFormat OutputPixelFormat {
			get {
				return PixelFormat.Format24bppRgb;
			}
		}

		/// <inheritdoc/>
		internal override int ColorMode {
			get {
				return 2;
			}
		}	

		internal override EncoderParameters GetEncoderParameters() {
			return null;
		}

		internal override string MimeType {
			get {
				return "image/gif";
			}
		}

		internal override ImageKind Kind {
			get {
				return ImageKind.Gif;
			}
		}
	} // GifImageFormat

} // ceTe.BelleTor.Rasterizer
