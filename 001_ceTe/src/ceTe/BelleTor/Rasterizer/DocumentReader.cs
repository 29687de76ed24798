namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// The reader kept by an InputPdf. Documents are read from a path by the native layer, which
	/// keeps the file itself, so this build's reader holds nothing.
	/// </summary>
	internal class DocumentReader
	{
	}
}
