/*
 * Holds process-wide static state: default horizontal and vertical DPI values and three native
 * pointers, two exposed through read-only properties.
 */
using System;

internal class NativeHandles {

	internal static float DefaultHorizontalDpi;
	internal static float DefaultVerticalDpi;

	private static IntPtr nativeLibrary;
	private static IntPtr firstHandle;
	private static IntPtr secondHandle;

	internal static IntPtr FirstHandle {
		get {
			return firstHandle;
		}
	}

	internal static IntPtr SecondHandle {
		get {
			return secondHandle;
		}
	}

	/// <summary>
	/// Private constructor prevents instantiation, since every member is static.
	/// </summary>
	private NativeHandles() {
	}

} // NativeHandles
