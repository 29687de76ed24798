/*
 * Holds one slot per page, sized from the native page count at construction. The indexer creates
 * each InputPdfPage from the document handle on first access and returns that same instance
 * afterwards. ReleasePages disposes every page created so far, then drops the array and the
 * document reference.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ceTe.BelleTor.Rasterizer
{
	public class InputPdfPageList : IDisposable
	{
		private InputPdfPage[] pages;

		private InputPdf document;

		public int Count
		{
			get
			{
				return this.pages.Length;
			}
		}

		public unsafe InputPdfPage this[int index]
		{
			get
			{
				InputPdfPage result;
				// Negative indexes and indexes at or past Count throw PdfRasterizerException.
				if (index < this.pages.Length && index >= 0)
				{
					if (this.pages[index] == null)
					{
						this.pages[index] = new InputPdfPage(this.document.DocumentHandle, index);
					}
					result = this.pages[index];
				}
				else
				{
					throw new PdfRasterizerException("Page index is out of bounds");
				}
				return result;
			}
		}

		private void ReleaseManaged()
		{
			this.ReleasePages();
		}

		private void ReleasePages()
		{
			if (this.pages != null)
			{
				int index = 0;
				if (0 < this.pages.Length)
				{
					do
					{
						IDisposable page = this.pages[index];
						if (page != null)
						{
							page.Dispose();
						}
						this.pages[index] = null;
						index++;
					}
					while (index < this.pages.Length);
				}
			}
			this.pages = null;
			this.document = null;
		}

		internal unsafe InputPdfPageList(InputPdf document)
		{
			this.document = document;
			this.pages = new InputPdfPage[Module1.GetPageCount(document.DocumentHandle)];
		}

		internal void ClearPage(int index)
		{
			// The slot is emptied without disposing the page, so the next indexer access builds a
			// new one.
			this.pages[index] = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseManaged();
			}
			else
			{
				this.ReleasePages();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
