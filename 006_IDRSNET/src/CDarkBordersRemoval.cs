/*
 * Wraps a native dark-border removal object. A three-argument RemoveDarkBorders supplies fixed
 * values for the remaining parameters of the six-argument overload. Disposal follows the same
 * CloseAndReleaseMemory pattern as the other wrappers.
 */
using global::System;
using global::System.Collections;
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
	public partial class CDarkBordersRemoval : IDisposable
	{
		internal unsafe IDRS.CDarkBordersRemoval* m_pUnmanagedObject;

		public void RemoveDarkBorders(CImage argImageTarget, CImage argImageSource, [MarshalAs(UnmanagedType.U1)] bool bCropDarkBorders)
		{
			// Passes 122, 122 and 30 as the last three arguments. Changing these values changes
			// the result for every caller that uses this short form.
			RemoveDarkBorders(argImageTarget, argImageSource, bCropDarkBorders, 122, 122, 30);
			// These KeepAlive calls keep the wrapper and both images from being collected until
			// the forwarded call has returned.
			GC.KeepAlive(this);
			GC.KeepAlive(argImageSource);
			GC.KeepAlive(argImageTarget);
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
