using System;
using System.Runtime.InteropServices;
using IDRS;
using IDRS.DOCUMENT_OUTPUT;

namespace IDRSNET
{
	/// <summary>
	/// Export class used to save images being processed by IDRS, etc.
	/// 
	/// See also the section "EXPORT" in the IDRSLib documentation.
	/// </summary>
	/// 
	public partial class CExport : IDisposable
	{
		/// <summary>
		/// This binds us to the unmanaged counterpart, allowing us to invoke
		/// unmanaged code. It is set within the framework and should never be
		/// set explicitly.
		/// </summary>
		internal unsafe IDRS.CExport* m_pUnmanagedObject;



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
		/// Dispose method releasing the export resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
