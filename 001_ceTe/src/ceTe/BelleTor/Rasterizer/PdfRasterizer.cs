using System;
using System.Collections;
using System.IO;
using System.Runtime.ExceptionServices;

namespace ceTe.BelleTor.Rasterizer
{
	///<summary>
	///	Converts the pages of one or more PDF documents into images.
	///</summary>
	public partial class PdfRasterizer : IDisposable
	{
		private PdfRasterizerPageList pages;
		// documents opened from a file path, disposed together with this object
		private ArrayList ownedDocuments;

		///<summary>
		///	Initializes a new instance of the PdfRasterizer class with a range of pages of a PDF document.
		///</summary>
		public PdfRasterizer(InputPdf inputPdf, int startPageNumber, int pageCount)
		{
			pages = new PdfRasterizerPageList();
			// startPageNumber is 1-based and page indexes 0-based: start 3 with count 2 adds
			// indexes 2 and 3. A count of 0 or less adds nothing.
			int lastIndex = pageCount + startPageNumber - 1;
			for (int index = startPageNumber - 1; index < lastIndex; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
			// Documents passed in by the caller are not added to the owned list, so Dispose leaves
			// them open.
			ownedDocuments = new ArrayList();
		}

		///<summary>
		///	Initializes a new instance of the PdfRasterizer class with a range of pages of a PDF file.
		///</summary>
		public PdfRasterizer(string filePath, int startPageNumber, int pageCount)
		{
			InputPdf inputPdf = new InputPdf(filePath);
			pages = new PdfRasterizerPageList();
			int lastIndex = pageCount + startPageNumber - 1;
			for (int index = startPageNumber - 1; index < lastIndex; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
			ownedDocuments = new ArrayList();
			// Opened from a path, so this object owns it and disposes it in Dispose.
			ownedDocuments.Add(inputPdf);
		}

		///<summary>
		///	Initializes a new instance of the PdfRasterizer class with all pages of a PDF document.
		///</summary>
		public PdfRasterizer(InputPdf inputPdf)
		{
			pages = new PdfRasterizerPageList();
			// Adds every page in order; a document with no pages adds none.
			for (int index = 0; index < inputPdf.Pages.Count; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
			ownedDocuments = new ArrayList();
		}

		///<summary>
		///	Initializes a new instance of the PdfRasterizer class with all pages of a PDF file.
		///</summary>
		public PdfRasterizer(string filePath)
		{
			InputPdf inputPdf = new InputPdf(filePath);
			pages = new PdfRasterizerPageList();
			for (int index = 0; index < inputPdf.Pages.Count; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
			ownedDocuments = new ArrayList();
			ownedDocuments.Add(inputPdf);
		}

		///<summary>
		///	Adds a license key.
		///</summary>
		public static bool AddLicense(string licenseKey)
		{
			return LicenseManager.AddLicense(licenseKey);
		}

		///<summary>
		///	Appends a range of pages of a PDF document.
		///</summary>
		public void Append(InputPdf inputPdf, int startPageNumber, int pageCount)
		{
			int lastIndex = pageCount + startPageNumber - 1;
			for (int index = startPageNumber - 1; index < lastIndex; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
		}

		///<summary>
		///	Appends a range of pages of a PDF file.
		///</summary>
		public void Append(string filePath, int startPageNumber, int pageCount)
		{
			InputPdf inputPdf = new InputPdf(filePath);
			int lastIndex = pageCount + startPageNumber - 1;
			for (int index = startPageNumber - 1; index < lastIndex; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
			// Owned here, like in the constructors that take a path.
			ownedDocuments.Add(inputPdf);
		}

		///<summary>
		///	Appends all pages of a PDF document.
		///</summary>
		public void Append(InputPdf inputPdf)
		{
			for (int index = 0; index < inputPdf.Pages.Count; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
		}

		///<summary>
		///	Appends all pages of a PDF file.
		///</summary>
		public void Append(string filePath)
		{
			InputPdf inputPdf = new InputPdf(filePath);
			for (int index = 0; index < inputPdf.Pages.Count; ++index)
			{
				pages.Add(new PdfRasterizerPage(inputPdf, index));
			}
			ownedDocuments.Add(inputPdf);
		}

		///<summary>
		///	Gets the pages to be rasterized.
		///</summary>
		public PdfRasterizerPageList Pages
		{
			get
			{
				return pages;
			}
		}

		///<summary>
		///	Draws all pages into a multipage TIFF image and returns its bytes.
		///</summary>
		public byte[] DrawToMultiPageTiff(TiffImageFormat tiffImageFormat, ImageSize imageSize)
		{
			// Writing leaves the position at the end, so the stream is rewound before copying out.
			// The length is cast to int, so the output must fit in one array.
			MemoryStream stream = new MemoryStream();
			DrawToMultiPageTiff(stream, tiffImageFormat, imageSize);
			byte[] data = new byte[(int)stream.Length];
			stream.Seek(0, SeekOrigin.Begin);
			stream.Read(data, 0, data.Length);
			stream.Close();
			return data;
		}

		///<summary>
		///	Draws all pages into a multipage TIFF file.
		///</summary>
		public void DrawToMultiPageTiff(string fileName, TiffImageFormat tiffImageFormat, ImageSize imageSize)
		{
			// FileMode.Create overwrites an existing file of that name.
			FileStream stream = new FileStream(fileName, FileMode.Create);
			try
			{
				DrawToMultiPageTiff(stream, tiffImageFormat, imageSize);
				stream.Flush();
			}
			finally
			{
				stream.Close();
			}
		}

		/// <summary>
		/// The list is nulled after disposing, so a second Dispose does nothing more.
		/// </summary>
		private void ReleaseDocuments()
		{
			if (ownedDocuments != null)
			{
				foreach (object document in ownedDocuments)
				{
					IDisposable disposable = document as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				ownedDocuments = null;
			}
		}

		/// <summary>
		/// Releases the documents that this object opened from a file path.
		/// </summary>
		/// <param name="disposing">
		/// true when called from Dispose(); false when called during finalization.
		/// </param>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose(bool disposing)
		{
			// disposing is not checked; owned documents are released the same way either way.
			ReleaseDocuments();
		}

		/// <summary>
		/// Releases all resources used by the PdfRasterizer.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
