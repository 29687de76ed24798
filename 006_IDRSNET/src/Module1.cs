/*
 * Links native-side structures to managed objects by storing a GCHandle's pointer value in the
 * first eight bytes of small handle structs, so that code can carry a reference to a delegate,
 * engine, stream or callback. Two lifecycles appear. Most pairs allocate a fresh strong handle
 * around the target and later free it. The Binarize, Despeckle, Stream, PageSet, OutputPage,
 * PageQueue, ImagePlugin and AdvancedDecision Alloc methods instead rewrite the Target of a handle
 * already in the slot, such as one an InitEmpty method created. Get methods read the target back
 * and cast it, every Free method releases the handle and writes zero into the slot, and a few
 * helpers forward exception_ptr copying and destruction and seed an iterator from its container.
 */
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
    /// <summary>
    /// Partial declaration carrying SuppressUnmanagedCodeSecurity. DestroyExceptionPtr reaches it
    /// with the pointer to release.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static partial void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// The argument order is destination first and source second. AssignExceptionPtr passes its
    /// target as p0 and _Rhs as p1, so swapping them would overwrite the source instead.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static partial void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// Typed wrapper that lets callers release through a std.exception_ptr* rather than void*. The
    /// typed pointer converts implicitly to void* at the call.
    /// </summary>
    internal static void DestroyExceptionPtr(std.exception_ptr* pointer)
    {
        __ExceptionPtrDestroy(pointer);
    }

    /// <summary>
    /// SpecialName gives this the form of an assignment operator. It copies _Rhs into the
    /// destination and hands back the destination pointer, so calls can be chained as in a = b = c.
    /// </summary>
    [SpecialName]
    internal static std.exception_ptr* AssignExceptionPtr(std.exception_ptr* pointer, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(pointer, _Rhs);
        // Returning the destination rather than _Rhs lets the result feed the next assignment or a
        // member access on the left operand.
        return pointer;
    }

    /// <summary>
    /// Copies the container's first eight bytes into the iterator's first eight bytes, tying the
    /// iterator to whatever the container keeps there. For example, if the container's first long
    /// holds 8192, the iterator's first long becomes 8192. A null container leaves the iterator
    /// field at zero.
    /// </summary>
    internal static void InitIteratorFromContainer(std._Iterator_base12* iterator, std._Container_base12* _Parent)
    {
        // The null check must come first, because reading through a null _Parent would fail before
        // any value could be copied.
        if (_Parent != null)
        {
            *(long*)iterator = *(long*)_Parent;
        }
        else
        {
            *(long*)iterator = 0L;
        }
    }

    /// <summary>
    /// Releases the GCHandle whose pointer value sits in the slot, then clears the slot. The slot
    /// must hold a live value from AllocPreprocessEngineHandle. Converting zero back to a GCHandle
    /// throws InvalidOperationException, so a second Free on the same slot fails rather than
    /// silently passing.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePreprocessEngineHandle(PreprocessEngineHandle* handle)
    {
        // The stored long is turned back into an IntPtr. In a 64-bit process this round-trips
        // exactly the value that Alloc wrote with ToInt64.
        IntPtr local = new IntPtr(*(long*)handle);
        // The explicit conversion rebuilds the GCHandle from its pointer form. This is how the
        // handle is recovered without any managed field keeping a copy.
        GCHandle gCHandle = (GCHandle)local;
        // Free must run before the slot is zeroed, because the pointer value is what locates the
        // handle. Afterwards the slot reads 0, so a slot that held 4096 now holds 0.
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Creates a Normal GCHandle, which keeps target reachable until the matching Free, and stores
    /// its pointer form in the slot. A value already in the slot is overwritten without being
    /// freed, so pair each Alloc with exactly one Free. The slot pointer is returned so the call
    /// can be used as an expression.
    /// </summary>
    internal static PreprocessEngineHandle* AllocPreprocessEngineHandle(PreprocessEngineHandle* handle, IDRSNET.CBarcodeEnginePreprocess target)
    {
        // GCHandle.Alloc with no type argument makes a Normal handle. The object stays alive but
        // may still move, so the slot identifies the object, not its address.
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Same release-and-clear sequence, applied to the preprocess delegate slot. Once no other
    /// reference remains, the delegate becomes collectable.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreePreprocessDelegateHandle(PreprocessDelegateHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// A strong handle keeps the delegate from being collected while the slot refers to it. Only
    /// FreePreprocessDelegateHandle gives that protection up.
    /// </summary>
    internal static PreprocessDelegateHandle* AllocPreprocessDelegateHandle(PreprocessDelegateHandle* handle, IDRSNET.PreprocessDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Releases the postprocess engine slot. It needs the same live-handle precondition as the
    /// preprocess Free methods.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePostprocessEngineHandle(PostprocessEngineHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Postprocess counterpart of AllocPreprocessEngineHandle, with the same pairing of one Alloc
    /// to one Free.
    /// </summary>
    internal static PostprocessEngineHandle* AllocPostprocessEngineHandle(PostprocessEngineHandle* handle, IDRSNET.CBarcodeEnginePostprocess target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreePostprocessDelegateHandle(PostprocessDelegateHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Each delegate kind has its own handle struct type. The pointer types therefore keep a
    /// postprocess slot from being passed where a preprocess slot is expected, even though the
    /// layout is the same.
    /// </summary>
    internal static PostprocessDelegateHandle* AllocPostprocessDelegateHandle(PostprocessDelegateHandle* handle, IDRSNET.PostprocessDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeCustomTypeSupportHandle(CustomTypeSupportHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Stores the custom-type-support delegate. Passing a null target still allocates a handle,
    /// whose Target is simply null.
    /// </summary>
    internal static CustomTypeSupportHandle* AllocCustomTypeSupportHandle(CustomTypeSupportHandle* handle, IDRSNET.IsCustomBarcodeTypeSupportedDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCustomTypesHandle(CustomTypesHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Wraps the delegate that lists custom barcode types. Its count companion lives in a separate
    /// slot, so the two are allocated and freed independently.
    /// </summary>
    internal static CustomTypesHandle* AllocCustomTypesHandle(CustomTypesHandle* handle, IDRSNET.GetSupportedCustomBarcodeTypesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCustomTypesCountHandle(CustomTypesCountHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates the slot for the custom-type count delegate. Freeing this slot does not touch the
    /// slot of the list delegate.
    /// </summary>
    internal static CustomTypesCountHandle* AllocCustomTypesCountHandle(CustomTypesCountHandle* handle, IDRSNET.GetSupportedCustomBarcodeTypesCountDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeBarcodeTypeSupportHandle(BarcodeTypeSupportHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Wraps the per-type support check in a strong handle under the same rules as the other
    /// allocating pairs.
    /// </summary>
    internal static BarcodeTypeSupportHandle* AllocBarcodeTypeSupportHandle(BarcodeTypeSupportHandle* handle, IDRSNET.IsBarcodeTypeSupportedDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSupportedTypesHandle(SupportedTypesHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static SupportedTypesHandle* AllocSupportedTypesHandle(SupportedTypesHandle* handle, IDRSNET.GetSupportedBarcodeTypesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSupportedTypesCountHandle(SupportedTypesCountHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Count delegate for the standard barcode types. It is freed through
    /// FreeSupportedTypesCountHandle only.
    /// </summary>
    internal static SupportedTypesCountHandle* AllocSupportedTypesCountHandle(SupportedTypesCountHandle* handle, IDRSNET.GetSupportedBarcodeTypesCountDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCapabilitiesHandle(CapabilitiesHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates the capabilities delegate handle. Its release happens only through
    /// FreeCapabilitiesHandle.
    /// </summary>
    internal static CapabilitiesHandle* AllocCapabilitiesHandle(CapabilitiesHandle* handle, IDRSNET.GetSupportedCapabilitiesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeProcessImageHandle(ProcessImageHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Wraps the image-processing delegate. The handle stays valid, and the delegate stays alive,
    /// until FreeProcessImageHandle runs.
    /// </summary>
    internal static ProcessImageHandle* AllocProcessImageHandle(ProcessImageHandle* handle, IDRSNET.ProcessImageDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSessionParametersHandle(SessionParametersHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// The session-related delegates (parameters, barcode properties, type enabling, close) each
    /// have their own slot and their own Alloc/Free pair.
    /// </summary>
    internal static SessionParametersHandle* AllocSessionParametersHandle(SessionParametersHandle* handle, IDRSNET.SessionSetParametersDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeSessionBarcodePropertiesHandle(SessionBarcodePropertiesHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static SessionBarcodePropertiesHandle* AllocSessionBarcodePropertiesHandle(SessionBarcodePropertiesHandle* handle, IDRSNET.SessionSetBarcodePropertiesDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeSessionEnableTypeHandle(SessionEnableTypeHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static SessionEnableTypeHandle* AllocSessionEnableTypeHandle(SessionEnableTypeHandle* handle, IDRSNET.SessionEnableBarcodeTypeDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeCloseSessionHandle(CloseSessionHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates the handle for closing a session. Freeing it only drops the handle and does not
    /// invoke the delegate.
    /// </summary>
    internal static CloseSessionHandle* AllocCloseSessionHandle(CloseSessionHandle* handle, IDRSNET.CloseSessionDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Frees a DataCell slot whether its handle targets an object or null. GCHandle.Free does not
    /// inspect the target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeEmptyHandle(DataCell* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates a handle whose Target is null, so the slot holds a valid handle value before any
    /// object exists. A later Target assignment can then fill the slot without allocating again.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static DataCell* InitEmptyHandle(DataCell* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeHasCapabilityHandle(HasCapabilityHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates the single-capability check delegate handle. The count of capabilities uses the
    /// separate CapabilitiesCountHandle slot.
    /// </summary>
    internal static HasCapabilityHandle* AllocHasCapabilityHandle(HasCapabilityHandle* handle, IDRSNET.HasCapabilityDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeCapabilitiesCountHandle(CapabilitiesCountHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    internal static CapabilitiesCountHandle* AllocCapabilitiesCountHandle(CapabilitiesCountHandle* handle, IDRSNET.GetCapabilitiesCountDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeUidHandle(UidHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Wraps the delegate that reports the engine's unique identifier. It follows the same
    /// one-Alloc-one-Free rule as the other allocating pairs.
    /// </summary>
    internal static UidHandle* AllocUidHandle(UidHandle* handle, IDRSNET.GetBarcodeEngineUniqueIdentifierDelegate target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Reads the engine back through Target and casts it. A null target yields null, a target of
    /// another type throws InvalidCastException, and a zeroed slot throws
    /// InvalidOperationException. Call it only between AllocBarcodeEngineHandle and
    /// FreeBarcodeEngineHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static IDRSNET.CBarcodeEngine GetBarcodeEngineFromHandle(BarcodeEngineHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        // Target does not free or change the handle, so this can be called any number of times.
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

    /// <summary>
    /// Allocating pattern. The engine is reachable through the slot until FreeBarcodeEngineHandle
    /// clears it.
    /// </summary>
    internal static BarcodeEngineHandle* AllocBarcodeEngineHandle(BarcodeEngineHandle* handle, IDRSNET.CBarcodeEngine target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Unlike the allocating Alloc methods, this one creates no handle. It rebuilds the handle
    /// already in the slot and replaces its Target, so InitEmptyBinarizeHandle must run first. On a
    /// zero slot the conversion throws InvalidOperationException. Calling it again swaps the
    /// callback without adding a handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static BinarizeCallbackHandle* AllocBinarizeCallbackHandle(BinarizeCallbackHandle* handle, IDRSNET.IAdvancedBinarizeCallback target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        // Setting Target keeps the same handle value in the slot. Anything holding that value sees
        // the new callback without being updated.
        gCHandle.Target = target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeBinarizeCallbackHandle(BinarizeCallbackHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// First step of the binarize lifecycle. InitEmpty creates the handle, Alloc sets the callback,
    /// Get reads it, and Free releases it once.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static BinarizeCallbackHandle* InitEmptyBinarizeHandle(BinarizeCallbackHandle* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    /// <summary>
    /// Returns null while the slot has been initialized but no callback has been set.
    /// </summary>
    [SecuritySafeCritical]
    internal static IDRSNET.IAdvancedBinarizeCallback GetBinarizeCallbackFromHandle(BinarizeCallbackHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.IAdvancedBinarizeCallback)gCHandle.Target;
    }

    /// <summary>
    /// Target-replacing pattern for the despeckle callback. It requires InitEmptyDespeckleHandle
    /// beforehand.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static DespeckleCallbackHandle* AllocDespeckleCallbackHandle(DespeckleCallbackHandle* handle, IDRSNET.IAdvancedDespeckleCallback target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = target;
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeDespeckleCallbackHandle(DespeckleCallbackHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Gives the despeckle slot a live handle with a null Target, so AllocDespeckleCallbackHandle
    /// has a handle to rewrite.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static DespeckleCallbackHandle* InitEmptyDespeckleHandle(DespeckleCallbackHandle* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the slot's Target is anything other than an
    /// IAdvancedDespeckleCallback or null.
    /// </summary>
    [SecuritySafeCritical]
    internal static IDRSNET.IAdvancedDespeckleCallback GetDespeckleCallbackFromHandle(DespeckleCallbackHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.IAdvancedDespeckleCallback)gCHandle.Target;
    }

    /// <summary>
    /// Accepts any Stream subtype, because Target is typed as object. The stream stays reachable
    /// through the handle until FreeStreamHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static StreamHandle* AllocStreamHandle(StreamHandle* handle, Stream target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeStreamHandle(StreamHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// The stream slot follows the same order: InitEmptyStreamHandle, then AllocStreamHandle, then
    /// FreeStreamHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static StreamHandle* InitEmptyStreamHandle(StreamHandle* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    /// <summary>
    /// Replaces the Target of the page-set slot. The slot must already hold a handle, for example
    /// from InitEmptyPageSetHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static PageSetHandle* AllocPageSetHandle(PageSetHandle* handle, IDRSNET.IPageSet target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePageSetHandle(PageSetHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static PageSetHandle* InitEmptyPageSetHandle(PageSetHandle* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    /// <summary>
    /// Recovers the output page object. It returns null if only InitEmptyOutputPageHandle has run
    /// and nothing has been stored yet.
    /// </summary>
    [SecuritySafeCritical]
    internal static IDRSNET.CDocumentOutputPage GetOutputPageFromHandle(OutputPageHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.CDocumentOutputPage)gCHandle.Target;
    }

    /// <summary>
    /// Target-replacing store for the output page. Repeated calls keep one handle and only change
    /// the object it refers to.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static OutputPageHandle* AllocOutputPageHandle(OutputPageHandle* handle, IDRSNET.CDocumentOutputPage target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeOutputPageHandle(OutputPageHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static OutputPageHandle* InitEmptyOutputPageHandle(OutputPageHandle* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    /// <summary>
    /// Sets the page queue as the Target of the existing handle. It allocates nothing, so it
    /// depends on InitEmptyPageQueueHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static PageQueueHandle* AllocPageQueueHandle(PageQueueHandle* handle, IDRSNET.IPageQueue target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = target;
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreePageQueueHandle(PageQueueHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static PageQueueHandle* InitEmptyPageQueueHandle(PageQueueHandle* handle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    /// <summary>
    /// Releases the font data provider slot in the same way. It works on any live handle in the
    /// slot, regardless of how that handle was created.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeFontDataProviderHandle(FontDataProviderHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Sets the image plugin as the Target of the handle already in the slot. That slot is prepared
    /// by InitEmptyImagePluginHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ImagePluginHandle* AllocImagePluginHandle(ImagePluginHandle* handle, IDRSNET.CBaseImagePlugin target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = target;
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
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = intPtr.ToInt64();
        return handle;
    }

    /// <summary>
    /// FastReader uses the allocating lifecycle. AllocFastReaderHandle creates the handle, this
    /// method reads it back, and FreeFastReaderHandle releases it.
    /// </summary>
    [SecuritySafeCritical]
    internal static IDRSNET.IFastReaderCallback GetFastReaderCallbackFromHandle(FastReaderHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        return (IDRSNET.IFastReaderCallback)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeFastReaderHandle(FastReaderHandle* handle)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Creates a fresh strong handle for the fast reader callback. A slot that was already
    /// allocated is overwritten rather than released.
    /// </summary>
    internal static FastReaderHandle* AllocFastReaderHandle(FastReaderHandle* handle, IDRSNET.IFastReaderCallback target)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)handle = pointer.ToInt64();
        return handle;
    }

    /// <summary>
    /// Replaces the Target on a handle already in the slot, so an earlier allocation must have
    /// filled that slot. FreeAdvancedDecisionHandle then releases that same handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static AdvancedDecisionHandle* AllocAdvancedDecisionHandle(AdvancedDecisionHandle* handle, IDRSNET.CAdvancedDecision target)
    {
        IntPtr local = new IntPtr(*(long*)handle);
        GCHandle gCHandle = (GCHandle)local;
        gCHandle.Target = target;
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
