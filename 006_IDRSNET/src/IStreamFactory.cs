using System.IO;

namespace IDRSNET
{
    /// <summary>
    /// Creates and closes the streams used by the engine.
    /// </summary>
    public interface IStreamFactory
    {
        Stream CreateStream();

        /// <summary>
        /// This takes back a stream that CreateStream produced, letting the same factory decide how
        /// it is closed.
        /// </summary>
        void CloseStream(Stream aStream);
    }
}
