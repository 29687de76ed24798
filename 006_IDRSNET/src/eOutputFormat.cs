namespace IDRSNET
{
	/// <summary>
	/// A set of enumerated values for output formats.
	/// </summary>
	public enum eOutputFormat : int
	{
		/// <summary>
		/// Saves only the text to a universal text format, RFC2044, compatible with more applications that accept the UTF-8 charset (such as Microsoft® productivity applications such as Microsoft Word or Excel).
		/// </summary>
		TEXT, // @0

		/// <summary>
		/// Mainly useful for publishing your document to the Web.
		/// </summary>
		HTML, // @1


		/// <summary>
		/// Preserves even the smallest details of the layout; supports lossless export to Microsoft Word XML.
		/// </summary>
		RTF, // @2

		/// <summary>
		/// Universal portable format.
		/// </summary>
		PDF, // @3

		/// <summary>
		/// Saves the data values and metadata of tables in comma separated values format.
		/// </summary>
		CSV, // @4


		/// <summary>
		/// Microsoft® Office Word 2003 format.
		/// </summary>
		WORDML, // @5

		/// <summary>
		///  Microsoft® 2003 Spreadsheet XML
		/// </summary>
		EXCELML, // @6

		/// <summary>
		/// Values 7 to 10 are implicit, as the trailing markers show. Inserting a member above
		/// would shift them and every later format, EPUB and PPTX included.
		/// </summary>
		OPENDOCUMENT_TEXT, // @7
		XPS, // @8
		DOCX, // @9
		XLSX, // @10

		/// <summary>
		/// EPUB.
		/// </summary>
		EPUB, // @11

		/// <summary>
		/// PowerPoint® 2007 presentations (*pptx).
		/// </summary>
		PPTX // @12
	}
}
