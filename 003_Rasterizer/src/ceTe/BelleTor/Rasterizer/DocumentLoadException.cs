/*
 * Rasterizer exception for document loading failures, optionally wrapping the cause, serializable
 * and constructible only inside the assembly.
 */
using System;

namespace ceTe.BelleTor.Rasterizer
{
    [Serializable]
    public class DocumentLoadException : PdfRasterizerException
    {
        internal DocumentLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
        internal DocumentLoadException(string message) : base(message)
        {
        }
    }
}
