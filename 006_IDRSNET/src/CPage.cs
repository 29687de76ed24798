/*
 * Wraps a native page and defines the versions available for zone files. A two-argument
 * LoadSourceImage forwards to the three-argument overload with 0 as the extra argument. Disposal
 * goes through CloseAndReleaseMemory.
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
	public partial class CPage : CObjIdrs, IDisposable
	{
		/// <summary>
		/// Members take implicit values from 0, so ZoneFileFormatVersion6 is 0 and
		/// ZoneFileFormatVersion15 is 9. The numeric value is not the version number in the name.
		/// </summary>
		public enum ZoneFileFormatVersion
		{
			ZoneFileFormatVersion6,
			ZoneFileFormatVersion7,
			ZoneFileFormatVersion8,
			ZoneFileFormatVersion9,
			ZoneFileFormatVersion10,
			ZoneFileFormatVersion11,
			ZoneFileFormatVersion12,
			ZoneFileFormatVersion13,
			ZoneFileFormatVersion14,
			ZoneFileFormatVersion15
		}

		internal unsafe IDRS.CPage* m_pUnmanagedPage;

		public void LoadSourceImage(string strFileName, [MarshalAs(UnmanagedType.U1)] bool bClearZones)
		{
			// Supplies 0u as the third argument and leaves all the work to the three-argument
			// overload.
			LoadSourceImage(strFileName, bClearZones, 0u);
			// Keeps the page wrapper reachable until the load has returned.
			GC.KeepAlive(this);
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
