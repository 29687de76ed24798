namespace ceTe.BelleTor.Rasterizer {
	/// <summary>
	/// Represents the size of the output image.
	/// </summary>
	public class DpiImageSize : ImageSize {

		private float horizontalDpi;
		private float verticalDpi;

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
