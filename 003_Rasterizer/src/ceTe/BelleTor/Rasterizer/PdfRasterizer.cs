/*
 * Keeps the pages to rasterize and the documents the rasterizer opened itself. The Append
 * overloads add pages the same way as the constructors, and only the path overloads record the new
 * document for disposal. The byte-array and file-name DrawToMultiPageTiff overloads hand a
 * MemoryStream or FileStream to the stream overload. Dispose disposes every owned document
 * whatever its flag.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ceTe.BelleTor.Rasterizer
{
	public partial class PdfRasterizer : IDisposable
	{
		private PdfRasterizerPageList pages;

		private ArrayList documents;
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool AddLicense(string licenseKey)
		{
			return LicenseManager.d(licenseKey);
		}

		public void Append(InputPdf inputPdf, int startPageNumber, int pageCount)
		{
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
		}

		public void Append(string filePath, int startPageNumber, int pageCount)
		{
			// documents is null after Dispose, so the path overloads must run before it.
			InputPdf inputPdf = new InputPdf(filePath);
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
			this.documents.Add(inputPdf);
		}

		public void Append(InputPdf inputPdf)
		{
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
		}

		public void Append(string filePath)
		{
			InputPdf inputPdf = new InputPdf(filePath);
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
			this.documents.Add(inputPdf);
		}

		public PdfRasterizerPageList Pages
		{
			get
			{
				return this.pages;
			}
		}

		public byte[] DrawToMultiPageTiff(TiffImageFormat tiffImageFormat, ImageSize imageSize)
		{
			MemoryStream output = new MemoryStream();
			this.DrawToMultiPageTiff(output, tiffImageFormat, imageSize);
			// Writing leaves the position at the end, so the stream is rewound before its Length
			// bytes are read into the array.
			byte[] array = new byte[(int)output.Length];
			output.Seek(0L, SeekOrigin.Begin);
			output.Read(array, 0, array.Length);
			output.Close();
			return array;
		}

		public void DrawToMultiPageTiff(string fileName, TiffImageFormat tiffImageFormat, ImageSize imageSize)
		{
			// FileMode.Create replaces any existing file. The finally closes the stream even when
			// drawing throws, leaving whatever was written up to that point.
			FileStream fileStream = new FileStream(fileName, FileMode.Create);
			try
			{
				this.DrawToMultiPageTiff(fileStream, tiffImageFormat, imageSize);
				fileStream.Flush();
			}
			finally
			{
				fileStream.Close();
			}
		}

		private void ReleaseManaged()
		{
			this.ReleaseDocuments();
		}

		private void ReleaseDocuments()
		{
			// Each entry that implements IDisposable is disposed. documents is then set to null,
			// so a repeat call does nothing.
			if (this.documents != null)
			{
				ArrayList arrayList = this.documents;
				IEnumerator enumerator = arrayList.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						IDisposable current = enumerator.Current as IDisposable;
						if (current != null)
						{
							current.Dispose();
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				IDisposable disposable2 = arrayList as IDisposable;
				if (disposable2 != null)
				{
					disposable2.Dispose();
				}
				this.documents = null;
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseDocuments();
			}
			else
			{
				this.ReleaseDocuments();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
