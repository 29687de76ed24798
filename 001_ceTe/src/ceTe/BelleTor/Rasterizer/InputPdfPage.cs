namespace ceTe.BelleTor.Rasterizer {
	using System;
	using System.Runtime.ExceptionServices;

	/// <summary>
	/// Represents a page in the input PDF file.
	/// </summary>
	public class InputPdfPage : IDisposable {

		private IntPtr handle;

		internal IntPtr PageHandle {
			get {
				if (handle == IntPtr.Zero) {
					handle = iPdfium.PageDLL.LoadPage(iDoc, ordinalIndex);
					if (handle == IntPtr.Zero)
						throw new PdfRasterizerException("Unable to open the PDF file");
				}

				return handle;
			}
		}

		private double? width = null;
		private double? height = null;
		internal IntPtr iDoc;

		internal int ordinalIndex;

		private void Release() {
			if (handle != IntPtr.Zero) {
				iPdfium.PageDLL.UnloadPage(handle);
				handle = IntPtr.Zero;
			}
		}

		private void ReleaseOnFinalize() {
			if (handle != IntPtr.Zero) {
				iPdfium.PageDLL.UnloadPage(handle);
				handle = IntPtr.Zero;
			}
		}

		internal InputPdfPage(IntPtr iDoc, int pageIndex) {
			this.iDoc = iDoc;
			this.ordinalIndex = pageIndex;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing) {
			if (disposing)
				Release();
			else
				ReleaseOnFinalize();
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Represents the height, in points, of the page.
		/// </summary>
		public double Height {
			get {
				if (height == null)
					height = Wrapper.GetHeight(PageHandle);

				return height.Value;
			}
		}

		/// <summary>
		/// Represents the size, in points, of the page.
		/// </summary>
		public double Width {
			get {
				if (width == null)
					width = Wrapper.GetWidth(PageHandle);

				return width.Value;
			}
		}
	} // InputPdfPage

} // ceTe.BelleTor.Rasterizer
