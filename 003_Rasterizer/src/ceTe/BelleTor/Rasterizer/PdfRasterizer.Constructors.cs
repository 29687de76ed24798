/*
 * Four constructors build the page list from an InputPdf or a file path, covering either every
 * page or a range given by a 1-based start page and a count. A document opened from a path is
 * stored in documents so the rasterizer disposes it. An InputPdf passed in is not stored, so its
 * caller still owns and disposes it.
 */
using System;
using System.Collections;

namespace ceTe.BelleTor.Rasterizer
{
	public partial class PdfRasterizer : IDisposable
	{
		public PdfRasterizer(InputPdf inputPdf, int startPageNumber, int pageCount)
		{
			this.pages = new PdfRasterizerPageList();
			// The 1-based start becomes a 0-based index: start 3 with count 2 adds indices 2 and
			// 3. A count of 0 or less adds no pages.
			int pageIndex = startPageNumber - 1;
			int endIndex = startPageNumber + pageCount - 1;
			if (pageIndex < endIndex)
			{
				do
				{
					PdfRasterizerPage value = new PdfRasterizerPage(inputPdf, pageIndex);
					this.pages.AddPage(value);
					pageIndex++;
				}
				while (pageIndex < endIndex);
			}
			this.documents = new ArrayList();
		}

		public PdfRasterizer(string filePath, int startPageNumber, int pageCount)
		{
			InputPdf inputPdf = new InputPdf(filePath);
			this.pages = new PdfRasterizerPageList();
			int endIndex = startPageNumber + pageCount - 1;
			int pageIndex = startPageNumber - 1;
			if (pageIndex < endIndex)
			{
				do
				{
					PdfRasterizerPage value = new PdfRasterizerPage(inputPdf, pageIndex);
					this.pages.AddPage(value);
					pageIndex++;
				}
				while (pageIndex < endIndex);
			}
			this.documents = new ArrayList();
			this.documents.Add(inputPdf);
		}

		public PdfRasterizer(InputPdf inputPdf)
		{
			this.pages = new PdfRasterizerPageList();
			int pageIndex = 0;
			if (0 < inputPdf.Pages.Count)
			{
				do
				{
					PdfRasterizerPage value = new PdfRasterizerPage(inputPdf, pageIndex);
					this.pages.AddPage(value);
					pageIndex++;
				}
				while (pageIndex < inputPdf.Pages.Count);
			}
			this.documents = new ArrayList();
		}

		public PdfRasterizer(string filePath)
		{
			InputPdf inputPdf = new InputPdf(filePath);
			this.pages = new PdfRasterizerPageList();
			int pageIndex = 0;
			if (0 < inputPdf.Pages.Count)
			{
				do
				{
					PdfRasterizerPage value = new PdfRasterizerPage(inputPdf, pageIndex);
					this.pages.AddPage(value);
					pageIndex++;
				}
				while (pageIndex < inputPdf.Pages.Count);
			}
			this.documents = new ArrayList();
			this.documents.Add(inputPdf);
		}
	}
}
