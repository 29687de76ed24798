/*
 * Wraps a native word and declares an internal list slot typed for CPageTextElement wrappers. On
 * both dispose paths, disposal runs an empty local step and then the base Dispose in finally.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public class CPageWord : PageWordBase
	{
		internal IPageElementList<CPageTextElement> m_xTextElementsManaged;
		internal unsafe CPageWord(IDRS.CPageWord* objUnmanaged) : base(objUnmanaged)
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
