namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Represents the width and height of an image in pixels.
	/// </summary>
	public abstract class ImageSize
	{
		internal abstract Dimensions GetDimensions(InputPdfPage page);
		
		/// <summary>
		/// Gets the horizontal DPI of the image size.
		/// </summary>
		public abstract float HorizontalDpi { get; set; }
		
		/// <summary>
		/// Gets the vertical DPI of the image size.
		/// </summary>
		public abstract float VerticalDpi { get; set; }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize Dpi72 { get { return new DpiImageSize(72, 72); } }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize Dpi96 { get { return new DpiImageSize(96, 96); } }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize Dpi150 { get { return new DpiImageSize(150, 150); } }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize Dpi300 { get { return new DpiImageSize(300, 300); } }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize Dpi600 { get { return new DpiImageSize(600, 600); } }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize FaxStandard { get { return new DpiImageSize(204, 98); } }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize FaxFine { get { return new DpiImageSize(204, 196); } }

		/// <summary>
		/// Gets a predefined instance of this class.
		/// </summary>
		public static DpiImageSize FaxSuperfine { get { return new DpiImageSize(200, 400); } }
	}
}
