/*
 * Keeps managed callback objects reachable from native handle structures, each of which stores a
 * GCHandle as a 64-bit integer in its first eight bytes. The logger, line-reader, progress,
 * page-results-parser and stream-factory handles share one lifecycle. Their Init method allocates
 * a normal GCHandle with no target. Set retargets that same handle, Get reads the slot and casts
 * the target, and Free releases the handle and zeroes the slot, so Init must come before Set, Get
 * and Free. The font-data stubs forward only the output memory stream. The remaining helpers throw
 * module-load exceptions, register uninitialize handlers and answer startup queries.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using IDRS;
using IDRSNET;

internal partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void delete(void* p0, ulong p1);

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void ProcessMemoryStream(CMemoryStream* p0);

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe AdvancedDecisionHandle* InitAdvancedDecisionHandle(AdvancedDecisionHandle* handle)
    {
        // Allocates an empty normal GCHandle and writes its integer value into the slot.
        // GetAdvancedDecision reads that slot back and yields null while the target is still
        // empty.
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Each font-data stub ignores the callback and the font description, passes only the output
    /// memory stream to ProcessMemoryStream, and then returns 0.
    /// </summary>
    internal static unsafe int FontDataCallbackStub(CFontDataProviderCallback* callback, IDRS_FONT_TYPE ftFontType, int bBold, int bItalic,
        CMemoryStream* argOutputMemoryStream)
    {
        ProcessMemoryStream(argOutputMemoryStream);
        return 0;
    }

    internal static unsafe int FontDataCallbackStub(CFontDataProviderCallback* callback, sbyte* strFontPostScriptName,
        sbyte* strFontFamilyName, int bBold, int bItalic, CMemoryStream* argOutputMemoryStream)
    {
        ProcessMemoryStream(argOutputMemoryStream);
        return 0;
    }

    internal static unsafe int FontDataCallbackHelperStub(CFontDataProviderCallbackHelper* callback, sbyte* strFontPostScriptName,
        sbyte* strFontFamilyName, int bBold, int bItalic, CMemoryStream* argOutputMemoryStream)
    {
        ProcessMemoryStream(argOutputMemoryStream);
        return 0;
    }

    [SecuritySafeCritical]
    internal static unsafe IFontDataProviderCallback GetFontDataProvider(FontDataProviderHandle* handle)
    {
        // Converts the stored integer back into the GCHandle it encodes. The cast then gives null
        // for an empty target and throws InvalidCastException if the target is of another type.
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IFontDataProviderCallback)gcHandle.Target;
    }

    internal static unsafe FontDataProviderHandle* SetFontDataProvider(FontDataProviderHandle* handle, IFontDataProviderCallback value)
    {
        // Unlike the Set methods below, this allocates a new GCHandle for value and overwrites the
        // slot instead of retargeting the handle already stored there.
        IntPtr pointer = (IntPtr)GCHandle.Alloc(value);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe LoggerHandle* SetLogger(LoggerHandle* handle, ILogger value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        // Retargets the existing handle, so InitLoggerHandle must already have filled the slot.
        // The slot's value does not change, so the native struct needs no update.
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLoggerHandle(LoggerHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        // Frees the handle and then zeroes the slot. A later Get, Set or Free converts a zero
        // pointer to GCHandle, which throws InvalidOperationException instead of reaching a freed
        // handle.
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe LoggerHandle* InitLoggerHandle(LoggerHandle* handle)
    {
        // The logger slot holds an empty handle until SetLogger retargets it, so GetLogger returns
        // null before then.
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe ILineReader GetLineReader(LineReaderHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (ILineReader)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe ILogger GetLogger(LoggerHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (ILogger)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IDRSNET.CBaseImagePlugin GetImagePlugin(ImagePluginHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IDRSNET.CBaseImagePlugin)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe LineReaderHandle* SetLineReader(LineReaderHandle* handle, ILineReader value)
    {
        // SetLineReader, SetProgress, SetPageResultsParser and SetStreamFactory follow the same
        // retargeting rule as SetLogger: their Init method must have run first.
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLineReaderHandle(LineReaderHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe LineReaderHandle* InitLineReaderHandle(LineReaderHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe CDocumentOutputPage GetDocumentOutputPage(OutputPageHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (CDocumentOutputPage)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IPageQueue GetPageQueue(PageQueueHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IPageQueue)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ProgressHandle* SetProgress(ProgressHandle* handle, CProgress value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        // CPageRecognition.AttachProgress calls InitProgressHandle and then this method, so the
        // helper's handle refers to the caller's CProgress for the length of one recognition call.
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeProgressHandle(ProgressHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        // DetachProgress calls this before it frees the helper memory that contains the slot.
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ProgressHandle* InitProgressHandle(ProgressHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe IPageResultsParser GetPageResultsParser(PageResultsParserHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IPageResultsParser)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe PageResultsParserHandle* SetPageResultsParser(PageResultsParserHandle* handle, IPageResultsParser value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePageResultsParserHandle(PageResultsParserHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe PageResultsParserHandle* InitPageResultsParserHandle(PageResultsParserHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe IPageSet GetPageSet(PageSetHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IPageSet)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe CProgress GetProgress(ProgressHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        // Returns null if InitProgressHandle ran but SetProgress has not.
        return (CProgress)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Stream GetStream(StreamHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (Stream)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IStreamFactory GetStreamFactory(StreamFactoryHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IStreamFactory)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe StreamFactoryHandle* SetStreamFactory(StreamFactoryHandle* handle, IStreamFactory value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStreamFactoryHandle(StreamFactoryHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe StreamFactoryHandle* InitStreamFactoryHandle(StreamFactoryHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe Stream GetStreamTarget(StreamHandle* handle)
    {
        // Reads and casts the slot exactly as GetStream does.
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (Stream)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe CAdvancedDecision GetAdvancedDecision(AdvancedDecisionHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (CAdvancedDecision)gcHandle.Target;
    }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        // Always throws. The fixed message covers a second exception raised while the first was
        // being handled, and both exceptions go into the thrown one.
        throw new NativeModuleLoading.ModuleLoadExceptionHandlerException(
            "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
            innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        // Both overloads always throw, with or without an inner exception.
        throw new NativeModuleLoading.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new NativeModuleLoading.ModuleLoadException(errorMessage, innerException);
    }

    internal static void AddUninitializeHandler(EventHandler handler)
    {
        // Adds the handler to the module uninitializer's list.
        NativeModuleLoading.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // True only when __scrt_native_dllmain_reason is above 1; for example 1 gives false and 2
        // gives true.
        return ((__scrt_native_dllmain_reason > 1) ? 1 : 0) != 0;
    }

    [SecuritySafeCritical]
    internal static unsafe int PinProcessLifetime(void* cookie)
    {
        // Ignores cookie and returns 0 on every call.
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
}
