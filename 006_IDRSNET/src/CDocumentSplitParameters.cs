using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Parameters controlling how an output document is split.
	/// </summary>
	public partial class CDocumentSplitParameters : IDisposable
	{
		/// <summary>
		/// This binds us to the unmanaged counterpart, allowing us to invoke
		/// unmanaged code. It is set within the framework and should never be
		/// set explicitly.
		/// </summary>
		internal unsafe IDRS.CDocumentSplitParameters* m_pUnmanagedDocumentSplitParameters;

		/// <summary>
		/// Pointer to the unmanaged callback bound to the split delegate.
		/// </summary>
		internal unsafe void* pDocumentSplitCallbackDelegate;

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

		/// <summary>
		/// Callback deciding whether the document is split before the current page.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool DocumentSplitCallback(ulong uiDocumentSizeWithoutCurrentPage, ulong uiDocumentSizeWithCurrentPage, uint uiPageCount);

		/// <summary>
		/// The available split types.
		/// </summary>
		public enum DocumentSplitType
		{
			DocumentSplitTypeNone,
			DocumentSplitTypeSize,
			DocumentSplitTypeCustom,
		}

		/// <summary>
		/// Custom split function deciding whether the document is split before the current page.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool FuncDocumentSplitCustom(ulong uiDocumentSizeWithoutCurrentPage, ulong uiDocumentSizeWithCurrentPage, ulong uiPageCount);
	}
}
