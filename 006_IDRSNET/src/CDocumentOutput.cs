using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// Document output class.
	/// </summary>
	public partial class CDocumentOutput : CObjIdrs, IDisposable
	{
		/// <summary>
		/// This binds us to the unmanaged counterpart, allowing us to invoke
		/// unmanaged code. It is set within the framework and should never be
		/// set explicitly.
		/// </summary>
		internal unsafe IDRS.DOCUMENT_OUTPUT.CDocumentOutput* m_pUnmanagedObject;

		/// <summary>
		/// Unmanaged helper for the font data provider callback.
		/// </summary>
		internal unsafe CFontDataProviderCallbackHelper* m_pFontDataProviderHelper;

		/// <summary>
		/// Unmanaged helper for the image plugin.
		/// </summary>
		internal unsafe CImagePluginHelper* m_pobjImagePluginHelper;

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
