namespace IDRSNET
{
	/// <summary>
	/// Receives log messages.
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		/// Info is 0 and Error 2, so severity can be compared numerically, and an unset level reads
		/// as Info.
		/// </summary>
		void OnReceivedMessage(ILogger.eSeverityLevel evSeverityLevel, string strMessage);

		/// <summary>
		/// Severity of a log message.
		/// </summary>
		public enum eSeverityLevel : int
		{
			Info = 0,
			Warning = 1,
			Error = 2,
		}
	}
}
