namespace IDRSNET
{
	/// <summary>
	/// Specifies the algorithm that is used when images are scaled.
	/// </summary>
	public enum InterpolationMode : int
	{
		/// <summary>
		/// Fast is implicitly 0 and Normal 1, so default(InterpolationMode) is Fast.
		/// </summary>
		Fast,
		Normal
	}
}
