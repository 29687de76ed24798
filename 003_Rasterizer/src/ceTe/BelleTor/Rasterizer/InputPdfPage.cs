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
				bool flag = !this.height.HasValue;
				if (flag)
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
				bool flag = !this.width.HasValue;
				if (flag)
				{
					this.width = Module1.GetPageWidth(this.PageHandle);
				}
				return this.width.Value;
			}
		}

		private unsafe void ReleaseOnDispose()
		{
			void* handle = this.pageHandle;
			if (handle != null)
			{
				Module1.UnloadPage(handle);
				this.pageHandle = null;
			}
		}

		private unsafe void ReleaseOnFinalize()
		{
			void* handle = this.pageHandle;
			if (handle != null)
			{
				Module1.UnloadPage(handle);
				this.pageHandle = null;
			}
		}

		internal unsafe InputPdfPage(void* documentHandle, int pageIndex)
		{
			this.pageHandle = null;
			this.documentHandle = documentHandle;
			this.pageIndex = pageIndex;
		}

		unsafe
		internal void* PageHandle
		{
			get
			{
				bool flag = this.pageHandle == null;
				if (flag)
				{
					void* ptr = Module1.LoadPage(this.documentHandle, this.pageIndex);
					void* ptr2 = this.pageHandle = ptr;
					bool flag2 = ptr2 == null;
					if (flag2)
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
			bool flag = disposing;
			if (flag)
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
			GC.SuppressFinalize(this);
		}



		private unsafe void* pageHandle;

		private double? width;

		private double? height;

		private unsafe void* documentHandle;

		private int pageIndex;
	}
}
