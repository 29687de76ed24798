// Stand-in for the native document-recognition engine: the native helper classes and the 8-byte handle cells
// of the mixed-mode wrapper (each cell holds one GCHandle), std, and the module-loading support.
using System;

internal struct PreprocessEngineHandle { public long h; }
internal struct PostprocessEngineHandle { public long h; }
internal struct BarcodeEngineHandle { public long h; }
internal struct ImagePluginHandle { public long h; }
internal struct AdvancedDecisionHandle { public long h; }
internal struct JobCell { public long h; }
internal struct JobSlot { public long h; }
internal struct KeyBlock { public long h; }
internal struct QueueCell { public long h; }
internal struct QueueSlot { public long h; }
internal struct MemoryToken { public long h; }
internal struct ItemCell { public long h; }
internal struct ItemSlot { public long h; }
internal struct ItemTag { public long h; }
internal struct QuotaUnit { public long h; }
internal struct ResultSlot { public long h; }
internal struct SessionSlot { public long h; }
internal struct ThreadSlot { public long h; }
internal struct DataSlot { public long h; }
internal struct DataCell { public long h; }
internal struct DataLink { public long h; }
internal struct DataTag { public long h; }
internal struct ValueSlot { public long h; }
internal struct RegionKey { public long h; }
internal struct RegionSpan { public long h; }
internal struct TransferMark { public long h; }
internal struct TagGroup { public long h; }
internal struct RecordHeader { public long h; }
internal struct TimerTick { public long h; }
internal struct TableSlot { public long h; }
internal struct ExtentMark { public long h; }
internal struct HashUnit { public long h; }
internal struct AlignedValue { public long h; }
internal struct ControlBlock { public long h; }
internal struct AttrRecord { public long h; }
internal struct BufferHandle { public long h; }

internal struct CLoggerHelper { public HashUnit logger; }
internal struct CProgressHelper { public ControlBlock progress; }
internal struct CImagePluginHelper { public ImagePluginHandle plugin; }
internal struct CAdvancedDecisionHelper { public AdvancedDecisionHandle decision; }
internal struct CFontDataProviderCallback { public TableSlot provider; }
internal struct CFontDataProviderCallbackHelper { public TableSlot provider; }

namespace std
{
    internal struct exception_ptr { public long p0; public long p1; }
    internal struct _Container_base12 { public long proxy; }
    internal struct _Iterator_base12 { public long proxy; public long next; }
}

namespace NativeModuleLoading
{
    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public Exception NestedException { get; }
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException) { NestedException = nestedException; }
    }

    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        private EventHandler m_handlers;
        internal void AddHandler(EventHandler handler)
        {
            m_handlers += handler;
        }
    }
}
