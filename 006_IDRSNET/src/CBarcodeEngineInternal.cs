/*
 * Adapts a native barcode engine pointer to the managed CBarcodeEngine type. The constructor
 * stores the pointer exactly as given. Disposing only sets the field to null and makes no call on
 * the native engine.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	internal unsafe class CBarcodeEngineInternal : CBarcodeEngine, IDisposable
	{
		private IDRS.CBarcodeEngine* m_pUnmanagedBarcodeEngine;

		public CBarcodeEngineInternal(IDRS.CBarcodeEngine* pUnmanagedBarcodeEngine)
		{
			m_pUnmanagedBarcodeEngine = pUnmanagedBarcodeEngine;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([param: MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// After the first Dispose the pointer is already null, so any later Dispose call
			// changes nothing.
			if (m_pUnmanagedBarcodeEngine != null)
			{
				m_pUnmanagedBarcodeEngine = null;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
