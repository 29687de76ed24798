/// <summary>
/// Static holder for process-wide native pointers and default horizontal and vertical resolution
/// values; the private constructor blocks instances, and both pointers are exposed read-only.
/// </summary>
internal class NativeHandles
{
	private NativeHandles()
	{
	}

	
	internal static unsafe void* FirstHandle
	{
		get
		{
			return NativeHandles.firstHandle;
		}
	}

	
	internal static unsafe void* SecondHandle
	{
		get
		{
			return NativeHandles.secondHandle;
		}
	}

	
	internal static float DefaultDpiX;

	internal static float DefaultDpiY;

	private static unsafe void* reservedHandle;

	private static unsafe void* firstHandle;

	private static unsafe void* secondHandle;
}
