/*
 * Wraps a native PDF document together with a native buffer and stream, and exposes its pages
 * through an InputPdfPageList. Dispose runs ReleaseResources whatever its flag.
 * CreateLoadException turns native load error codes into exceptions, and ReadInfoString reads a
 * metadata string by key.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ceTe.BelleTor.Rasterizer
{
	public class InputPdf : IDisposable
	{
		internal static bool nativeLoaded;

		private unsafe void* document;

		private DocumentState state;

		private unsafe byte* buffer;

		private unsafe void* stream;

		private InputPdfPageList pages;

		private string filePath;

		private string password;

		private bool infoLoaded;

		private string title;

		private string author;

		private string subject;

		private string keywords;

		public InputPdfPageList Pages
		{
			get
			{
				return this.pages;
			}
		}

		private void ReleaseManaged()
		{
			this.ReleaseResources();
		}

		private unsafe void ReleaseResources()
		{
			// Pages are released before the document is closed, since each was created from its
			// handle; nulling the fields makes a second call do nothing.
			if (this.pages != null)
			{
				this.pages.Dispose();
			}
			this.pages = null;
			if (this.document != null)
			{
				Module1.ReleaseStream(this.stream);
				Module1.CloseDocument(this.document);
				this.document = null;
			}
			if (this.buffer != null)
			{
				Module1.FreeBuffer(this.buffer);
				this.buffer = null;
			}
		}

		internal unsafe void* DocumentHandle
		{
			get
			{
				return this.document;
			}
		}

		private Exception CreateLoadException(int errorCode)
		{
			// Code 4 is the only one mapped to InvalidPasswordException. Codes 1, 2, 3 and 5 get
			// fixed messages, and any other code, e.g. 7, gives a message ending in "(7)".
			switch (errorCode)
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
			}
			return new DocumentLoadException("Document could not be loaded (" + errorCode + ").");
		}

		private unsafe string ReadInfoString(sbyte* key)
		{
			// The first call passes no buffer to learn the size. The second fills a buffer of that
			// size, which is read as a null-terminated UTF-16 string and then freed.
			int count = (int)Module1.GetMetaText(this.document, key, 0L, 0u);
			void* ptr = Module1.GlobalAlloc((ulong)count);
			Module1.GetMetaText(this.document, key, ptr, (uint)count);
			string result = Marshal.PtrToStringUni((IntPtr)ptr);
			Module1.GlobalFree(ptr);
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseResources();
			}
			else
			{
				this.ReleaseResources();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
