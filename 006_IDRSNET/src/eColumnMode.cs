namespace IDRSNET
{
	/// <summary>
	/// A list of modes for using or not columns in the saved documents.
	/// </summary>
	public enum eColumnMode
	{
		/// <summary>
		/// Column markup in the ABBYY XML is ignored
		/// </summary>
		COLUMN_IGNORE, //0

		/// <summary>
		/// Column markup in the ABBYY XML is respected
		/// </summary>
		COLUMN_USE, //1

		/// <summary>
		/// Column markup in the ABBYY XML is respected and breaks are added to mark the begining/end of a column (only supported in RTF and XML output formats)
		/// </summary>
		COLUMN_USE_INSERT_COLUMN_BREAKS //2
	}
}
