namespace IDRSNET
{
	/// <summary>
	/// Provides image data line by line.
	/// </summary>
	public interface ILineReader
	{
		/// <summary>
		/// The returned array is expected to hold ui32Bytes bytes for row ui32Line.
		/// </summary>
		byte[] GetLine(uint ui32Line, uint ui32Bytes);
	}
}
