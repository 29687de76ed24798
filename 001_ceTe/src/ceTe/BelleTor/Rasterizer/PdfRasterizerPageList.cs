/*
 * Holds the rasterizer's loaded pages in insertion order. Pages are added internally through Add
 * and read back by index. Disposal, through either path, nulls every slot and then the list
 * itself, so Count and the indexer throw NullReferenceException afterward.
 */
using System.Collections.Generic;
using System.Security.Permissions;
namespace ceTe.BelleTor.Rasterizer
{
    /// <summary>
    /// Represents a collection of <see cref="PdfRasterizerPage"/> currently loaded by 
    /// rasterizer.
    /// </summary>
    public class PdfRasterizerPageList : System.IDisposable
    {
        private List<PdfRasterizerPage> pageList;

        /// <summary>
        /// Gets the <see cref="PdfRasterizerPage"/> with the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public PdfRasterizerPage this[int index]
        {
            get
            {
                // Only the upper bound is checked. With three pages, index 3 throws
                // PdfRasterizerException, while a negative index reaches List and raises
                // ArgumentOutOfRangeException.
                if (index < pageList.Count)
                {
                    return pageList[index];
                }
                else
                {
                    throw new PdfRasterizerException("Page number is out of bounds");
                }
            }
        }
        /// <summary>
        /// Gets the total number of pages in this.
        /// </summary>
        public int Count
        {
            get
            {
                return pageList.Count;
            }
        }

        /// <summary>
        /// Explicit disposal and finalization share the same cleanup.
        /// </summary>
        private void DisposeImplementation()
        {
            this.FinalizeImplementation();
        }

        private void FinalizeImplementation()
        {
            int index;
            if (pageList != null)
            {
                index = 0;
                // Slots are only cleared; the pages themselves are not disposed here, so each
                // PdfRasterizerPage still needs its own Dispose.
                while (index < pageList.Count)
                {
                    pageList[index] = null;
                    index = index + 1;
                }
            }
            pageList = null;
        }
        internal PdfRasterizerPageList()
        {
			this.pageList = new List<PdfRasterizerPage>();
        }

        internal void Add(PdfRasterizerPage page)
        {
            this.pageList.Add(page);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeImplementation();
            }
            else
            {
                this.FinalizeImplementation();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
