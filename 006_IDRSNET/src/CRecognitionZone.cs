/*
 * Holds a pointer to a native recognition zone. Destroy and Dispose(bool) both forward to
 * CloseAndReleaseMemory, and the public Dispose() then suppresses finalization.
 */
using global::System;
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
	public partial class CRecognitionZone : IDisposable
	{
		internal unsafe IDRS.CRecognitionZone* m_pUnmanagedRecognitionZone;

		private void Destroy()
		{
			CloseAndReleaseMemory();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([param: MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// disposing is never read, so every caller gets the same release.
			CloseAndReleaseMemory();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
