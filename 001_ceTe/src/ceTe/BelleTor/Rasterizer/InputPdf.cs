using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using ceTe.BelleTor;

namespace ceTe.BelleTor.Rasterizer
{
	///<overload>
	///	Represents a PDF document to be read by the PdfRasterizer component.
	///</overload>
	///<include file='Example.Xml' path='examples/cs-desc[@name="Multipage Tiff File"]/*' />	
	///<include file='Example.Xml' path='examples/cs-desc[@name="Preview File"]/*' />			
	public class InputPdf : System.IDisposable
	{
		internal static bool IsInitialized = false;
		private unsafe void* handle;
		private DocumentReader documentReader;
		private unsafe byte* _unsafeFilePath;
		private unsafe void* _password;
		private InputPdfPageList pages;
		private string modificationDate;
		private string revision;
		private bool permissionToCopyContent;
		private string creator;
		private string subject;
		private string author;
		private string title;

		///<summary>
		///	Opens the PDF document at the given path.
		///</summary>
		///<param name="filePath">The path of the PDF file.</param>
		///<exception cref="DocumentLoadException">The file is missing, unreadable or not a PDF.</exception>
		///<exception cref="InvalidPasswordException">The document needs a password to open.</exception>
		public InputPdf(string filePath) : this(filePath, null)
		{
		}

		///<summary>
		///	Opens the PDF document at the given path with the password that protects it.
		///</summary>
		///<param name="filePath">The path of the PDF file.</param>
		///<param name="password">The document's open (user) or owner password.</param>
		///<exception cref="DocumentLoadException">The file is missing, unreadable or not a PDF.</exception>
		///<exception cref="InvalidPasswordException">The password is missing or wrong.</exception>
		public unsafe InputPdf(string filePath, string password)
		{
			if (!IsInitialized)
			{
				Module1.InitLibrary();
				IsInitialized = true;
			}
			_unsafeFilePath = Module1.AllocString(filePath);
			if (password != null)
			{
				_password = Module1.AllocString(password);
			}
			handle = Module1.OpenDocument(_unsafeFilePath, _password);
			if (handle == null)
			{
				int retVal = Module1.GetLastError();
				Module1.FreePassword(_password);
				_password = null;
				ReleaseResources();
				throw MapRetValToException(retVal);
			}
			pages = new InputPdfPageList(this);
		}

		///<summary>
		///	Gets an InputPdfPageList object that represents the collection of pages in a PDF document.
		///</summary>
		/// <seealso cref="InputPdfPageList">InputPdfPageList</seealso>
		/// <seealso cref="InputPdfPage">InputPdfPage</seealso>
		public InputPdfPageList Pages
		{
			get 
			{ 
				return pages; 
			}
		}

		/// <summary>
		/// Pages are disposed before the native document is closed, since each InputPdfPage was
		/// built from this document's handle. Each pointer is nulled after release, so a second
		/// call does nothing further.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (pages != null)
			{
				pages.Dispose();
			}
			pages = null;
			if (handle != null)
			{
				Module1.FreePassword(this._password);
				Module1.CloseDocument(handle);
				handle = null;
			}
			if (_unsafeFilePath != null)
			{
				Module1.FreeString(_unsafeFilePath);
				_unsafeFilePath = null;
			}
		}

		// internal handle for the native library
		internal unsafe void* Handle
		{
			get
			{
				return handle;
			}
		}

		/// <summary>
		/// Maps a native load result code to an exception. Only code 4 becomes
		/// InvalidPasswordException, so callers can catch it apart; unknown codes keep the number
		/// in the message.
		/// </summary>
		private Exception MapRetValToException(int retVal)
		{
			switch(retVal)
			{
				case 1:
					return new DocumentLoadException("Document could not be loaded.");
				case 2:
					return new DocumentLoadException("File not found or could not be opened.");
				case 3:
					return new DocumentLoadException("File is not a valid PDF (it may be corrupted).");
				case 4:
					return new InvalidPasswordException("A valid password is required to load this document.");
				case 5:
					return new DocumentLoadException("File uses an unsupported security scheme.");
				default:
					return new DocumentLoadException("Document could not be loaded (" + retVal + ").");
			}
		}

		/// <summary>
		/// Two-call pattern: the first call, with a null buffer and size 0, returns the byte count
		/// needed; the second fills the buffer. The text is read as null-terminated UTF-16 and
		/// copied to a managed string before the buffer is freed.
		/// </summary>
		private unsafe string GetStringValueAtIndex(sbyte* info)
		{
			uint bytes;
			byte* ptr;
			bytes = Module1.GetMetaTextLength(handle, info, (byte*) 0, 0);
			ptr = (byte*)Module1.GlobalAlloc(bytes);
			Module1.GetMetaText(handle, info, ptr, bytes);
			string result = Marshal.PtrToStringUni(new IntPtr(ptr));
			Module1.GlobalFree(ptr);
			return result;
		}

		/// <summary>
		/// Releases the resources used by the InputPdf object.
		/// </summary>
		/// <param name="disposing">
		/// true when called from Dispose(); false when called during finalization.
		/// </param>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose(bool disposing)
		{
			// disposing is not checked; the same native release runs either way.
			ReleaseResources();
		}

		///<overload>
		///	Closes the PDF <see cref="InputPdf"/> instance and releases any unmanaged resources associated with the PDF document.
		///</overload>
		///<summary>
		///	Closes the PDF document file and releases any unmanaged resources associated with the PDF document.
		/// </summary>
		/// <remarks>
		///	<para>
		///	When your code invokes the <see cref="PdfRasterizer.Dispose()">PdfRasterizer.Dispose()</see> method,
		///	the InputPdf objects that the PdfRasterizer opened from a file path are disposed automatically.
		///	</para>
		/// </remarks>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
} 
