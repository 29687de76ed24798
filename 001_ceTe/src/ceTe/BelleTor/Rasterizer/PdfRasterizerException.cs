using System;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Exception thrown when the rasterizer cannot load or draw a document.
	/// </summary>
	[Serializable()]
	public class PdfRasterizerException : Exception
	{
		internal PdfRasterizerException(string message, Exception innerException) :
			base(message, innerException)
		{
		}

		internal PdfRasterizerException(string message) : base(message)
		{
		}
	}
}
