/*
 * Page of a native document that opens lazily. The page handle is loaded from the document handle
 * and page index on first use. Width and height are each fetched through it once and cached.
 * Dispose unloads the handle, after which PageHandle reloads it if read again, because it loads
 * whenever the pointer is null.
 */
using System;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace ceTe.BelleTor.Rasterizer
{
	public class InputPdfPage : IDisposable
	{
		
		public unsafe double Height
		{
			get
			{
				// Reading either dimension for the first time loads the page if it isn't loaded
				// yet.
				if (!this.height.HasValue)
				{
					this.height = Module1.GetPageHeight(this.PageHandle);
				}
				return this.height.Value;
			}
		}
		
		public unsafe double Width
		{
			get
			{
				if (!this.width.HasValue)
				{
					this.width = Module1.GetPageWidth(this.PageHandle);
				}
				return this.width.Value;
			}
		}

		private unsafe void ReleaseOnDispose()
		{
			// Clearing the pointer after unloading makes a repeated Dispose do nothing.
			if (this.pageHandle != null)
			{
				Module1.UnloadPage(this.pageHandle);
				this.pageHandle = null;
			}
		}

		private unsafe void ReleaseOnFinalize()
		{
			if (this.pageHandle != null)
			{
				Module1.UnloadPage(this.pageHandle);
				this.pageHandle = null;
			}
		}

		/// <summary>
		/// No native work happens here; the page stays unloaded until PageHandle is read, and the
		/// document handle is only kept, never unloaded by this class.
		/// </summary>
		internal unsafe InputPdfPage(void* documentHandle, int pageIndex)
		{
			this.pageHandle = null;
			this.documentHandle = documentHandle;
			this.pageIndex = pageIndex;
		}

		internal unsafe void* PageHandle
		{
			get
			{
				if (this.pageHandle == null)
				{
					this.pageHandle = Module1.LoadPage(this.documentHandle, this.pageIndex);
					// A null handle from LoadPage is reported as PdfRasterizerException, and the
					// field stays null so a later read retries.
					if (this.pageHandle == null)
					{
						throw new PdfRasterizerException("Unable to open the PDF file");
					}
				}
				return this.pageHandle;
			}
		}


		[HandleProcessCorruptedStateExceptions]
		
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseOnDispose();
			}
			else
			{
				this.ReleaseOnFinalize();
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			// After explicit release, finalization is suppressed since nothing remains to unload.
			GC.SuppressFinalize(this);
		}



		private unsafe void* pageHandle;

		private double? width;

		private double? height;

		private unsafe void* documentHandle;

		private int pageIndex;
	}
}
