/*
 * Holds a pointer to a native plugin-capabilities collection. Count asks the native side for the
 * number of entries on each read. Disposal forwards to CloseAndReleaseMemory.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	public partial class CImagePluginCapabilities : IDisposable
	{
		internal unsafe IDRS.CImagePluginCapabilities* m_pImagePluginCapabilities;

		public unsafe uint Count
		{
			get
			{
				// Read from the native object on every access, so the value follows native changes
				// without being stored here.
				return Module1.GetPluginCapabilitiesCount(m_pImagePluginCapabilities);
			}
		}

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
