using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Lightweight document output class.
	/// </summary>
	public partial class CDocumentOutputLite : CObjIdrs, IDisposable
	{
		/// <summary>
		/// This binds us to the unmanaged counterpart, allowing us to invoke
		/// unmanaged code. It is set within the framework and should never be
		/// set explicitly.
		/// </summary>
		internal unsafe IDRS.DOCUMENT_OUTPUT.CDocumentOutputLite* m_pUnmanagedObject;

		/// <summary>
		/// Internal repurposing of the Dispose(Boolean) method. We need to tear
		/// down the unmanaged objects belonging to this object
		/// </summary>
		/// <param name="disposing">true when called from Dispose()</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			_onClearUnmanaged();
		}

		/// <summary>
		/// Dispose method from IDisposable interface
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
