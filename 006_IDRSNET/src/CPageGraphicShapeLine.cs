/*
 * Disposal for a line shape. Both branches run an empty local step and then always hand off to the
 * base class's Dispose with the same flag, inside finally, so the base still runs if the local
 * step throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace IDRSNET
{
	public class CPageGraphicShapeLine : CPageGraphicShape
	{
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
					this.DisposeNative();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
