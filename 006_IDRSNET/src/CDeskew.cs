/*
 * Holds a pointer to a native deskew object and defines how image dimensions may be adjusted.
 * Disposal forwards to CloseAndReleaseMemory, and Dispose() then suppresses finalization.
 */
using global::System;
using global::System.Collections;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.ExceptionServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.Versioning;
using global::System.Text;

namespace IDRSNET
{
	public partial class CDeskew : IDisposable
	{
		/// <summary>
		/// Each member is given an explicit value from 0 to 3, so reordering the members does not
		/// change their numbers.
		/// </summary>
		public enum eDimensionAdjust
		{
			None = 0,
			Crop = 1,
			CropIfPossible = 2,
			ContentAwareResize = 3
		}

		internal unsafe IDRS.CDeskew* m_pDeskew;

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
