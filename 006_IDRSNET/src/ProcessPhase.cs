namespace IDRSNET
{
	/// <summary>
	/// A set of enumerated values for raw recognition progress values.
	/// </summary>
	public enum ProcessPhase : int
	{
		/// <summary>
		/// Unknown is 0, so a default value reads as Unknown rather than as a phase.
		/// </summary>
		Unknown = 0, // @0
		DrsStarts = 1, // @1
		DrsSegmentation = 2, // @2
		DrsDecision = 3, // @3
		DrdEnd = 4, // @4
		LoadingImage = 5, // @5
		SavingImage = 6, // @6
		ImageRotation = 7, // @7
		SkewDetection = 8, // @8
		Binarization = 9, // @9
	}
}
