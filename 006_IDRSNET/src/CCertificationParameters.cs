/*
 * Holds a pointer to a native certification-parameters object. Both dispose paths end in
 * CloseAndReleaseMemory, and Dispose() also suppresses finalization.
 */
using global::System;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;

namespace IDRSNET
{
	public partial class CCertificationParameters : IDisposable
	{
		internal unsafe IDRS.DOCUMENT_OUTPUT.CCertificationParameters* m_pUnmanagedCertifParams;

		private void Destroy()
		{
			CloseAndReleaseMemory();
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
