namespace IDRSNET
{
	/// <summary>
	/// Represents a set of XMP metadata.
	/// </summary>
	public enum eMetadataType
	{
		/// <summary>
		/// Title of the document.
		/// </summary>
		TITLE, //0

		/// <summary>
		/// Author of the document.
		/// </summary>
		AUTHOR, //1

		/// <summary>
		/// Subject of the document.
		/// </summary>
		SUBJECT, //2

		/// <summary>
		/// Keywords for the document, separated by spaces or commas.
		/// </summary>
		KEYWORDS, //3

		/// <summary>
		/// Creator of the document.
		/// </summary>
		CREATOR, //4

		/// <summary>
		/// Producer of the document.
		/// </summary>
		PRODUCER, //5

		/// <summary>
		/// Company created or published the document.
		/// </summary>
		COMPANY, //6

		/// <summary>
		/// Manager to whom the document was sent.
		/// </summary>
		MANAGER, //7

		/// <summary>
		/// Category of the document.
		/// </summary>
		CATEGORY, //8

		/// <summary>
		/// Additional comments to the document.
		/// </summary>
		COMMENT, //9

		/// <summary>
		/// Document description.
		/// </summary>
		DESCRIPTION, //10

		/// <summary>
		/// The document creation time.
		/// </summary>
		CREATION_TIME //11
	}
}
