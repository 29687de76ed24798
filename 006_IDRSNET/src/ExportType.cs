namespace IDRSNET
{
	/// <summary>
	/// Different types of XML output.
	/// </summary>
	public enum ExportType : int
	{
		/// <summary>
		/// Exports the document to a XML file.
		/// </summary>
		Xml, // @0

		/// <summary>
		/// Exports the document to a lightweight XML file.
		/// </summary>
		XmlLight, // @1

		/// <summary>
		/// Exports the document with formatting only to a XML file.
		/// </summary>
		XmlFmt, // @2
	}
}
