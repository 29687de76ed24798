namespace ceTe.BelleTor.Rasterizer {
	/// <summary>
	/// Represents the size of the output image.
	/// </summary>
	public class DpiImageSize : ImageSize {

		private float horizontalDpi;
		private float verticalDpi;

		/// <summary>
		/// Initializes a new instance of the DpiImageSize class with the given resolution.
		/// </summary>
		/// <param name="horizontalDpi">The horizontal resolution in dots per inch.</param>
		/// <param name="verticalDpi">The vertical resolution in dots per inch.</param>
		public DpiImageSize(float horizontalDpi, float verticalDpi) {
			HorizontalDpi = horizontalDpi;
			VerticalDpi = verticalDpi;
		}

		/// <inheritdoc/>
		public override float HorizontalDpi {
			get {
				return horizontalDpi;
			}
			set {
				if (value <= 0)
					throw new PdfRasterizerException("Invalid HorizontalDpi.");

				horizontalDpi = value;
			}
		}

		/// <inheritdoc/>
		public override float VerticalDpi {
			get {
				return verticalDpi;
			}
			set {
				if (value <= 0)
					throw new PdfRasterizerException("Invalid VerticalDpi.");

				verticalDpi = value;
			}
		}

		internal override Dimensions GetDimensions(InputPdfPage page) {
			double inputPageHorizontalSizeInPoints = page.Width;
			double horizontalPixels = inputPageHorizontalSizeInPoints * horizontalDpi;
			double inputPageVerticalSizeInPoints = page.Height;
			double verticalPixels = inputPageVerticalSizeInPoints * verticalDpi;

			return new Dimensions((int)((horizontalPixels) / 72 + .5), (int)((verticalPixels) / 72 + .5));
		}

	} // DpiImageSize

} // ceTe.BelleTor.Rasterizer
