/*
 * Wraps a native word style and offers no public constructor, only the internal one taking a
 * native pointer. Both dispose paths finish in the base Dispose, called from a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public class CPageStyleWord : PageStyleWordBase
	{
		internal unsafe CPageStyleWord(IDRS.CPageStyleWord* objUnmanaged) : base(objUnmanaged)
		{
		}
		private void DisposeManaged()
		{
		}
		private void DisposeNative()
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
				try
				{
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
