namespace ceTe.BelleTor.Rasterizer {
	/// <summary>
	/// Represents the size of the output image.
	/// </summary>
	public class FixedImageSize : ImageSize {

		private float horizontalDpi;
		private float verticalDpi;
		private float width;
		private float height;
		private UnitType unitType;

		/// <summary>
		/// Represents the width of the output image.
		/// </summary>
		public float Width {
			get {
				return width;
			}
			set {
				if (value <= 0)
					throw new PdfRasterizerException("Invalid Width.");

				width = value;
			}
		}

		/// <summary>
		/// Represents the height of the output image.
		/// </summary>
		public float Height {
			get {
				return height;
			}
			set {
				if (value <= 0)
					throw new PdfRasterizerException("Invalid Height.");

				height = value;
			}
		}

		/// <summary>
		/// Represents the unit type of the output image.
		/// </summary>
		public UnitType UnitType {
			get {
				return unitType;
			}
			set {
				unitType = value;
			}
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
			float horizontalPixels = horizontalDpi * width;
			float verticalPixels = verticalDpi * height;

			switch (unitType) {
				case UnitType.Inch:
					return new Dimensions((int)(horizontalPixels + 0.5), (int)(verticalPixels + 0.5));
				case UnitType.Point:
					return new Dimensions((int)((horizontalPixels) / 72d + 0.5), (int)((verticalPixels) / 72d + 0.5));
				case UnitType.Millimeter:
					return new Dimensions((int)((double)horizontalPixels / 25.4f + 0.5), (int)((double)verticalPixels / 25.4f + 0.5));
			}

			return new Dimensions((int)((horizontalPixels) / 72d + 0.5), (int)((verticalPixels) / 72d + 0.5));
		}

	} // FixedImageSize

} // ceTe.BelleTor.Rasterizer
