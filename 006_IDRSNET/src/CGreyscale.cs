/*
 * Holds a pointer to a native object and frees it through ReleaseResources. Destroy and both
 * Dispose paths lead there, and the public Dispose afterwards suppresses finalization.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	public partial class CGreyscale : IDisposable
	{
		unsafe internal IDRS.CGreyscale* m_pUnmanagedObject;
		private void Destroy()
		{
			ReleaseResources();
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches release identically, so explicit disposal and the disposing=false path
			// end in the same state.
			if (disposing)
			{
				ReleaseResources();
			}
			else
			{
				ReleaseResources();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// Runs after the release so that the runtime does not finalize this instance.
			GC.SuppressFinalize(this);
		}
	}
}
