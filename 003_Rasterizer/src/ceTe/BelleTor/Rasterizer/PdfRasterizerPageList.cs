using System;
using System.Collections.Generic;

namespace ceTe.BelleTor.Rasterizer
{
    public class PdfRasterizerPageList : IDisposable
    {
        private List<PdfRasterizerPage> inputPdfPageList;

        public PdfRasterizerPage this[int index]
        {
            get
            {
                if (index < this.inputPdfPageList.Count)
                {
                    return (PdfRasterizerPage)this.inputPdfPageList[index];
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
                return this.inputPdfPageList.Count;
            }
        }

        void DisposeManagedResources()
        {
            this.DisposeUnmanagedResources();
        }

        void DisposeUnmanagedResources()
        {
            if (this.inputPdfPageList != null)
            {
                for (int index = 0; index < this.inputPdfPageList.Count; index++)
                {
                    this.inputPdfPageList[index] = null;
                }
            }
            this.inputPdfPageList = null;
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
            this.inputPdfPageList = new List<PdfRasterizerPage>();
        }

        internal void AddPage(PdfRasterizerPage page)
        {
            this.inputPdfPageList.Add(page);
        }
    }
}
