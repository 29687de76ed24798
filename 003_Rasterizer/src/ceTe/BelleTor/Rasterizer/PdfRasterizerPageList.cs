/*
 * Holds the pages of a rasterized document in insertion order, filled through the internal AddPage
 * and read by index and Count. Disposal clears the slots and drops the list without disposing the
 * pages.
 */
using System;
using System.Collections.Generic;

namespace ceTe.BelleTor.Rasterizer
{
    public class PdfRasterizerPageList : IDisposable
    {
        private List<PdfRasterizerPage> pageList;

        public PdfRasterizerPage this[int index]
        {
            get
            {
                // Only the upper bound is checked: with Count 3, index 3 throws
                // PdfRasterizerException, while a negative index reaches List<T>, which throws its
                // own ArgumentOutOfRangeException.
                if (index < this.pageList.Count)
                {
                    return this.pageList[index];
                }
                else
                {
                    throw new PdfRasterizerException("Page number is out of bounds");
                }
            }
        }

        public int Count
        {
            get
            {
                return this.pageList.Count;
            }
        }

        void DisposeManagedResources()
        {
            // Both disposal paths share this one cleanup.
            this.DisposeUnmanagedResources();
        }

        void DisposeUnmanagedResources()
        {
            // The null check lets Dispose run more than once without throwing.
            if (this.pageList != null)
            {
                for (int index = 0; index < this.pageList.Count; index++)
                {
                    this.pageList[index] = null;
                }
            }
            this.pageList = null;
        }

        #region IDisposable Members
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeManagedResources();
            }
            else
            {
                this.DisposeUnmanagedResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        
        internal PdfRasterizerPageList()
        {
            this.pageList = new List<PdfRasterizerPage>();
        }

        /// <summary>
        /// Pages are appended with no duplicate or null check.
        /// </summary>
        internal void AddPage(PdfRasterizerPage page)
        {
            this.pageList.Add(page);
        }
    }
}
