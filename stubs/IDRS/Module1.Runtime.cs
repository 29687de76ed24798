// Stand-in for the native document-recognition engine: the C++ runtime calls of the wrapper (operator delete,
// exception_ptr copy/destroy, the memory stream handed to a font callback, the DLL-main reason).
internal unsafe partial class Module1
{
    internal static int __scrt_native_dllmain_reason = 1;

    internal static unsafe partial void delete(void* p0, ulong p1)
    {
        NativeStore.Delete(p0);
    }

    internal static partial void __ExceptionPtrDestroy(void* p0)
    {
        *(std.exception_ptr*)p0 = default(std.exception_ptr);
    }

    internal static partial void __ExceptionPtrCopy(void* p0, void* p1)
    {
        *(std.exception_ptr*)p0 = *(std.exception_ptr*)p1;
    }

    internal static unsafe partial void ProcessMemoryStream(IDRS.CMemoryStream* p0)
    {
        NativeStore.Values(p0);
    }
}
