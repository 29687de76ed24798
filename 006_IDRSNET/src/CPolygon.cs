/*
 * Wraps a native polygon and reports its Height and Width. Each value comes from a separate
 * Module1 call on every read, followed by GC.KeepAlive. The private constructor leaves the pointer
 * null, so code outside the class cannot create an instance with new.
 */
using global::System;
using global::System.Collections;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Drawing;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	public partial class CPolygon : IDisposable
	{
		internal unsafe IDRS.CPolygon* m_pPolygon;

		private unsafe CPolygon()
		{
			// Starts with no native polygon attached, so Height and Width depend on the pointer
			// being set afterwards.
			m_pPolygon = null;
		}

		private void Destroy()
		{
			CloseAndReleaseMemory();
		}

		public unsafe uint Height
		{
			get
			{
				uint result;
				try
				{
					// Queried on each read, with nothing cached. The finally block keeps the
					// wrapper alive even if the call throws.
					result = Module1.GetPolygonHeight(m_pPolygon);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
		}

		public unsafe uint Width
		{
			get
			{
				uint result;
				try
				{
					// Like Height, this is fetched fresh from the native polygon every time.
					result = Module1.GetPolygonWidth(m_pPolygon);
				}
				finally
				{
					GC.KeepAlive(this);
				}
				return result;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([param: MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			CloseAndReleaseMemory();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
