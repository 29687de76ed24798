using System;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// Exception thrown when problems are detected while loading a PDF document.
	/// </summary>
	[Serializable()]
	public class DocumentLoadException : PdfRasterizerException
	{
		internal DocumentLoadException (string message, Exception innerException) :
			base(message, innerException)
		{
		}

		internal DocumentLoadException (string message) : base(message)
		{
		}
    }
}
