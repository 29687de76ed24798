/*
 * A PdfRasterizerException subtype; InputPdf.CreateLoadException returns it for load error code 4.
 */
using System;

namespace ceTe.BelleTor.Rasterizer
{
	[Serializable]
	public class InvalidPasswordException : PdfRasterizerException
	{
		internal InvalidPasswordException(string message, Exception innerException) : base(message, innerException)
		{
		}

		internal InvalidPasswordException(string message) : base(message)
		{
		}
	}
}
