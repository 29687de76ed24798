/*
 * Wraps a native tabulation style. With true, disposal runs an empty local step and then
 * base.Dispose(true) in finally. With false, it goes straight to base.Dispose(false).
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public class CPageStyleTabulation : PageStyleTabulationBase
	{
		internal unsafe CPageStyleTabulation(IDRS.CPageStyleTabulation* objUnmanaged) : base(objUnmanaged)
		{
		}
		public CPageStyleTabulation()
		{
		}
		private void DisposeManaged()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeManaged();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// No local step exists for this path, so all cleanup here is left to the base.
				base.Dispose(false);
			}
		}
	}
}
