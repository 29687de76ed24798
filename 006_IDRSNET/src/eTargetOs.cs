namespace IDRSNET
{
	/// <summary>
	/// Operating system that eSDK library is built for.
	/// </summary>
	public enum eTargetOs : int
	{
		/// <summary>
		/// DEFAULT is 0 and distinct from WINDOWS, which is 1, so an unset value does not mean
		/// Windows.
		/// </summary>
		IDRS_TARGET_OS_DEFAULT = 0, // @0

		IDRS_TARGET_OS_WINDOWS = 1, // @1

		IDRS_TARGET_OS_MACOS = 2, // @2
	}
}
