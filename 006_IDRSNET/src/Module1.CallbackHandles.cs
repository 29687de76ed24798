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
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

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
    internal static unsafe IFontDataProviderCallback GetFontDataProvider(TableSlot* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IFontDataProviderCallback)gcHandle.Target;
    }

    internal static unsafe TableSlot* SetFontDataProvider(TableSlot* handle, IFontDataProviderCallback value)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(value);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe HashUnit* SetLogger(HashUnit* handle, ILogger value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLoggerHandle(HashUnit* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe HashUnit* InitLoggerHandle(HashUnit* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe ILineReader GetLineReader(AlignedValue* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (ILineReader)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe ILogger GetLogger(HashUnit* handle)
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
    internal static unsafe AlignedValue* SetLineReader(AlignedValue* handle, ILineReader value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLineReaderHandle(AlignedValue* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe AlignedValue* InitLineReaderHandle(AlignedValue* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe CDocumentOutputPage GetDocumentOutputPage(RecordHeader* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (CDocumentOutputPage)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IPageQueue GetPageQueue(TimerTick* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IPageQueue)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ControlBlock* SetProgress(ControlBlock* handle, CProgress value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeProgressHandle(ControlBlock* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ControlBlock* InitProgressHandle(ControlBlock* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe IPageResultsParser GetPageResultsParser(AttrRecord* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IPageResultsParser)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe AttrRecord* SetPageResultsParser(AttrRecord* handle, IPageResultsParser value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePageResultsParserHandle(AttrRecord* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe AttrRecord* InitPageResultsParserHandle(AttrRecord* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe IPageSet GetPageSet(TagGroup* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IPageSet)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe CProgress GetProgress(ControlBlock* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (CProgress)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Stream GetStream(TransferMark* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (Stream)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IStreamFactory GetStreamFactory(BufferHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        return (IStreamFactory)gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe BufferHandle* SetStreamFactory(BufferHandle* handle, IStreamFactory value)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Target = value;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStreamFactoryHandle(BufferHandle* handle)
    {
        IntPtr pointer = (IntPtr)(*(long*)handle);
        GCHandle gcHandle = (GCHandle)pointer;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe BufferHandle* InitStreamFactoryHandle(BufferHandle* handle)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static unsafe Stream GetStreamTarget(TransferMark* handle)
    {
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
        throw new NativeModuleLoading.ModuleLoadExceptionHandlerException(
            "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
            innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new NativeModuleLoading.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new NativeModuleLoading.ModuleLoadException(errorMessage, innerException);
    }

    internal static void AddUninitializeHandler(EventHandler handler)
    {
        NativeModuleLoading.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return ((__scrt_native_dllmain_reason > 1) ? 1 : 0) != 0;
    }

    [SecuritySafeCritical]
    internal static unsafe int PinProcessLifetime(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
}
