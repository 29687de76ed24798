namespace ceTe.BelleTor.Rasterizer
{
	public class BmpRgbColorFormat : BmpColorFormat
	{
		internal override h ColorType
		{
			get
			{
				return h.a;
			}
		}
	}
}
