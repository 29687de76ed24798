using System;
using System.Security.Permissions;

namespace ceTe.BelleTor.Rasterizer
{
	/// <summary>
	/// The exception that is thrown when an incorrect password is used.
	/// </summary>
	/// <remarks>
	/// To prevent access to the contents of a PDF document you can set a
	/// password specifically to open a PDF document.  If you attempt
	/// to read a PDF document which has an open password set you must
	/// provide a valid password otherwise an InvalidPasswordException
	/// is thrown.
	/// <para>
	/// The <i>PasswordProtection</i> sample code demonstrates how to
	/// protect your PDF documents.  The <i>PdfAttachmentPasswordProtection
	/// </i>sample code demonstrates how to protect PDF document attachments.  
	/// The <i>PasswordProtectionDecryption</i> sample code demonstrates how 
	/// to view a PDF document that is password protected.  The <i>PasswordSettings</i> 
	/// sample code demonstrates how to get/set password protection options.
	/// </para>
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1032:ImplementStandardExceptionConstructors")]
	[Serializable()]
	public class InvalidPasswordException : PdfRasterizerException
	{
		/// <summary>
		/// Constructors are internal, so only this library raises this exception. It derives from
		/// PdfRasterizerException, so a handler for that type also catches it. The suppression
		/// covers the absent public standard constructors.
		/// </summary>
		internal InvalidPasswordException(string message, Exception inner) : base(message, inner) {}

		internal InvalidPasswordException(string message) : base(message) {}
	}
}
