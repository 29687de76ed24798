using System;
using System.Runtime.ExceptionServices;

namespace ceTe.BelleTor.Rasterizer
{
	///<summary>
	///	Represents a list of pages in a PDF document.
	///</summary>
	///<seealso cref="InputPdf">InputPdf</seealso>
	public class InputPdfPageList : IDisposable
	{
		private InputPdfPage[] pageList;
		private InputPdf pdfFile;
		
		///<summary>
		///	Gets the number of pages in a PDF document.
		///</summary>
		public int Count
		{
            get
            {
				return pageList.Length;
			}
		}
		
		///<overload>
		///	Gets an InputPdfPage instance that represents the specified page within a PDF document.
		///</overload>
		///<summary>
		///	Gets an InputPdfPage instance that represents the specified page within a PDF document.
		/// </summary>	
		///<param name="index">
		///	The page index (the first page index is 0).
		///</param>
		public unsafe InputPdfPage this[int index]
		{
			get
			{
                // Index is 0-based; negative or past-the-end values throw PdfRasterizerException,
                // not IndexOutOfRangeException.
                if ((index < pageList.Length) && (index >= 0))
                {
                    if (pageList[index] == null)
                    {
                        // Pages are created on first access and cached, so repeated indexing
                        // returns the same object until ClearPage drops it.
                        pageList[index] = new InputPdfPage(new IntPtr(pdfFile.Handle), index);
                    }
                    return pageList[index];
                }
                else
                {
                    throw new PdfRasterizerException("Page index is out of bounds");
                }
			}
		}

		private void DisposeInternal() 
		{
			this.ReleasePages();
		}

		/// <summary>
		/// Disposes only pages that were actually created, then drops the array and the document
		/// reference.
		/// </summary>
		private void ReleasePages()
		{
			int index;
			if(pageList != null)
			{
				for (index = 0; index < pageList.Length; ++index)
				{
                    if (pageList[index] != null)
                    {
                        pageList[index].Dispose();
                    }
                    pageList[index] = null;
				}
			}
			pageList = null;
			pdfFile = null;
		}

		// internal constructor
		internal unsafe InputPdfPageList(InputPdf pdfFile)
		{
			this.pdfFile = pdfFile;
			// The slot count is fixed from the native page count when the list is built; all slots
			// start empty.
			this.pageList = new InputPdfPage[Module1.GetPageCount(pdfFile.Handle)];
		}

		// removes entries from the page list
		internal void ClearPage(int index)
		{
			// Forgets the cached entry without disposing it; the next access builds a fresh page.
			pageList[index] = null;
		}

		/// <summary>
		/// Releases all resources used by the InputPdfPageList object.
		/// </summary>
		/// <param name="disposing">
		/// true when called from Dispose(); false when called during finalization.
		/// </param>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose(bool disposing) 
		{
			// Both branches end in ReleasePages, so the result is the same either way.
			if (disposing) 
			{
				DisposeInternal();
			}
			else
			{
				ReleasePages();
			}
		}

		/// <summary>
		/// Releases all resources used by the InputPdfPageList.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
