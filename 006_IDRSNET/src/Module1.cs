using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 0169
#pragma warning disable 0649

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    internal static partial void __ExceptionPtrDestroy(void* p0);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void __ExceptionPtrCopy(void* p0, void* p1);

    internal static void DestroyExceptionPtr(std.exception_ptr* pointer)
    {
        __ExceptionPtrDestroy((void*)pointer);
    }

    [SpecialName]
    internal static std.exception_ptr* AssignExceptionPtr(std.exception_ptr* pointer, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)pointer, (void*)_Rhs);
        return pointer;
    }

    internal static void InitIteratorFromContainer(std._Iterator_base12* iterator, std._Container_base12* _Parent)
    {
        if (_Parent != (std._Container_base12*)0)
        {
            *(long*)iterator = *(long*)_Parent;
        }
        else
        {
            *(long*)iterator = 0L;
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePreprocessEngineHandle(PreprocessEngineHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static PreprocessEngineHandle* AllocPreprocessEngineHandle(PreprocessEngineHandle* handle, IDRSNET.CBarcodeEnginePreprocess target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreePreprocessDelegateHandle(JobCell* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static JobCell* AllocPreprocessDelegateHandle(JobCell* handle, IDRSNET.PreprocessDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePostprocessEngineHandle(PostprocessEngineHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static PostprocessEngineHandle* AllocPostprocessEngineHandle(PostprocessEngineHandle* handle, IDRSNET.CBarcodeEnginePostprocess target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreePostprocessDelegateHandle(JobSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static JobSlot* AllocPostprocessDelegateHandle(JobSlot* handle, IDRSNET.PostprocessDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeCustomTypeSupportHandle(KeyBlock* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static KeyBlock* AllocCustomTypeSupportHandle(KeyBlock* handle, IDRSNET.IsCustomBarcodeTypeSupportedDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCustomTypesHandle(QueueCell* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static QueueCell* AllocCustomTypesHandle(QueueCell* handle, IDRSNET.GetSupportedCustomBarcodeTypesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCustomTypesCountHandle(QueueSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static QueueSlot* AllocCustomTypesCountHandle(QueueSlot* handle, IDRSNET.GetSupportedCustomBarcodeTypesCountDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeBarcodeTypeSupportHandle(MemoryToken* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static MemoryToken* AllocBarcodeTypeSupportHandle(MemoryToken* handle, IDRSNET.IsBarcodeTypeSupportedDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSupportedTypesHandle(ItemCell* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static ItemCell* AllocSupportedTypesHandle(ItemCell* handle, IDRSNET.GetSupportedBarcodeTypesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSupportedTypesCountHandle(ItemSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static ItemSlot* AllocSupportedTypesCountHandle(ItemSlot* handle, IDRSNET.GetSupportedBarcodeTypesCountDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCapabilitiesHandle(ItemTag* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static ItemTag* AllocCapabilitiesHandle(ItemTag* handle, IDRSNET.GetSupportedCapabilitiesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeProcessImageHandle(QuotaUnit* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static QuotaUnit* AllocProcessImageHandle(QuotaUnit* handle, IDRSNET.ProcessImageDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSessionParametersHandle(ResultSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static ResultSlot* AllocSessionParametersHandle(ResultSlot* handle, IDRSNET.SessionSetParametersDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeSessionBarcodePropertiesHandle(SessionSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static SessionSlot* AllocSessionBarcodePropertiesHandle(SessionSlot* handle, IDRSNET.SessionSetBarcodePropertiesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSessionEnableTypeHandle(ThreadSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static ThreadSlot* AllocSessionEnableTypeHandle(ThreadSlot* handle, IDRSNET.SessionEnableBarcodeTypeDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCloseSessionHandle(DataSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static DataSlot* AllocCloseSessionHandle(DataSlot* handle, IDRSNET.CloseSessionDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeEmptyHandle(DataCell* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static DataCell* InitEmptyHandle(DataCell* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeHasCapabilityHandle(ValueSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static ValueSlot* AllocHasCapabilityHandle(ValueSlot* handle, IDRSNET.HasCapabilityDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeCapabilitiesCountHandle(DataLink* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static DataLink* AllocCapabilitiesCountHandle(DataLink* handle, IDRSNET.GetCapabilitiesCountDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeUidHandle(DataTag* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static DataTag* AllocUidHandle(DataTag* handle, IDRSNET.GetBarcodeEngineUniqueIdentifierDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static IDRSNET.CBarcodeEngine GetBarcodeEngineFromHandle(BarcodeEngineHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.CBarcodeEngine)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeBarcodeEngineHandle(BarcodeEngineHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static BarcodeEngineHandle* AllocBarcodeEngineHandle(BarcodeEngineHandle* handle, IDRSNET.CBarcodeEngine target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static RegionKey* AllocBinarizeCallbackHandle(RegionKey* handle, IDRSNET.IAdvancedBinarizeCallback target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeBinarizeCallbackHandle(RegionKey* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static RegionKey* InitEmptyBinarizeHandle(RegionKey* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static IDRSNET.IAdvancedBinarizeCallback GetBinarizeCallbackFromHandle(RegionKey* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.IAdvancedBinarizeCallback)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static RegionSpan* AllocDespeckleCallbackHandle(RegionSpan* handle, IDRSNET.IAdvancedDespeckleCallback target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeDespeckleCallbackHandle(RegionSpan* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static RegionSpan* InitEmptyDespeckleHandle(RegionSpan* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static IDRSNET.IAdvancedDespeckleCallback GetDespeckleCallbackFromHandle(RegionSpan* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.IAdvancedDespeckleCallback)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static TransferMark* AllocStreamHandle(TransferMark* handle, Stream target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeStreamHandle(TransferMark* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static TransferMark* InitEmptyStreamHandle(TransferMark* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static TagGroup* AllocPageSetHandle(TagGroup* handle, IDRSNET.IPageSet target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePageSetHandle(TagGroup* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static TagGroup* InitEmptyPageSetHandle(TagGroup* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static IDRSNET.CDocumentOutputPage GetOutputPageFromHandle(RecordHeader* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.CDocumentOutputPage)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static RecordHeader* AllocOutputPageHandle(RecordHeader* handle, IDRSNET.CDocumentOutputPage target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeOutputPageHandle(RecordHeader* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static RecordHeader* InitEmptyOutputPageHandle(RecordHeader* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static TimerTick* AllocPageQueueHandle(TimerTick* handle, IDRSNET.IPageQueue target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePageQueueHandle(TimerTick* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static TimerTick* InitEmptyPageQueueHandle(TimerTick* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSpareHandle(TableSlot* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ImagePluginHandle* AllocImagePluginHandle(ImagePluginHandle* handle, IDRSNET.CBaseImagePlugin target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeImagePluginHandle(ImagePluginHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static ImagePluginHandle* InitEmptyImagePluginHandle(ImagePluginHandle* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc((object)null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [SecuritySafeCritical]
    internal static IDRSNET.IFastReaderCallback GetFastReaderCallbackFromHandle(ExtentMark* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.IFastReaderCallback)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeFastReaderHandle(ExtentMark* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static ExtentMark* AllocFastReaderHandle(ExtentMark* handle, IDRSNET.IFastReaderCallback target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc((object)target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static AdvancedDecisionHandle* AllocAdvancedDecisionHandle(AdvancedDecisionHandle* handle, IDRSNET.CAdvancedDecision target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = (object)target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeAdvancedDecisionHandle(AdvancedDecisionHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }
}
