/*
 * Abstract policy that turns a page into pixel dimensions. The presets are DpiImageSize objects
 * built new on each access. Both subclasses shown reject non-positive DPI values.
 */
namespace ceTe.BelleTor.Rasterizer
{
	public abstract class ImageSize
	{

		public static DpiImageSize Dpi72
		{
			get
			{
				return new DpiImageSize(72f, 72f);
			}
		}

		
		public static DpiImageSize Dpi96
		{
			get
			{
				return new DpiImageSize(96f, 96f);
			}
		}

		
		public static DpiImageSize Dpi150
		{
			get
			{
				return new DpiImageSize(150f, 150f);
			}
		}

		
		public static DpiImageSize Dpi300
		{
			get
			{
				return new DpiImageSize(300f, 300f);
			}
		}

		
		public static DpiImageSize Dpi600
		{
			get
			{
				return new DpiImageSize(600f, 600f);
			}
		}

		
		/// <summary>
		/// Fax presets use unequal horizontal and vertical resolutions, so pixels aren't square; a
		/// 612 by 792 point page under FaxStandard becomes 612 × 204 / 72 = 1734 by 792 × 98 / 72 =
		/// 1078 pixels.
		/// </summary>
		public static DpiImageSize FaxStandard
		{
			get
			{
				return new DpiImageSize(204f, 98f);
			}
		}

		
		public static DpiImageSize FaxFine
		{
			get
			{
				return new DpiImageSize(204f, 196f);
			}
		}

		
		/// <summary>
		/// Superfine reverses the other fax presets by making the vertical axis the denser one.
		/// </summary>
		public static DpiImageSize FaxSuperfine
		{
			get
			{
				return new DpiImageSize(200f, 400f);
			}
		}

		public abstract float HorizontalDpi { get; set; }

		public abstract float VerticalDpi { get; set; }

		/// <summary>
		/// Implementations may ignore the page, as FixedImageSize does.
		/// </summary>
		internal abstract PixelSize ComputePixelSize(InputPdfPage page);
	}
}
