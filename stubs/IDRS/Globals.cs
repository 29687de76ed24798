// Stand-in for the native document-recognition engine: the native helper classes and the 8-byte handle cells
// of the mixed-mode wrapper (each cell holds one GCHandle), std, and the module-loading support.
using System;

internal struct PreprocessEngineHandle { public long h; }
internal struct PostprocessEngineHandle { public long h; }
internal struct BarcodeEngineHandle { public long h; }
internal struct ImagePluginHandle { public long h; }
internal struct AdvancedDecisionHandle { public long h; }
internal struct PreprocessDelegateHandle { public long h; }
internal struct PostprocessDelegateHandle { public long h; }
internal struct CustomTypeSupportHandle { public long h; }
internal struct CustomTypesHandle { public long h; }
internal struct CustomTypesCountHandle { public long h; }
internal struct BarcodeTypeSupportHandle { public long h; }
internal struct SupportedTypesHandle { public long h; }
internal struct SupportedTypesCountHandle { public long h; }
internal struct CapabilitiesHandle { public long h; }
internal struct ProcessImageHandle { public long h; }
internal struct SessionParametersHandle { public long h; }
internal struct SessionBarcodePropertiesHandle { public long h; }
internal struct SessionEnableTypeHandle { public long h; }
internal struct CloseSessionHandle { public long h; }
internal struct DataCell { public long h; }
internal struct CapabilitiesCountHandle { public long h; }
internal struct UidHandle { public long h; }
internal struct HasCapabilityHandle { public long h; }
internal struct BinarizeCallbackHandle { public long h; }
internal struct DespeckleCallbackHandle { public long h; }
internal struct StreamHandle { public long h; }
internal struct PageSetHandle { public long h; }
internal struct OutputPageHandle { public long h; }
internal struct PageQueueHandle { public long h; }
internal struct FontDataProviderHandle { public long h; }
internal struct FastReaderHandle { public long h; }
internal struct LoggerHandle { public long h; }
internal struct LineReaderHandle { public long h; }
internal struct ProgressHandle { public long h; }
internal struct PageResultsParserHandle { public long h; }
internal struct StreamFactoryHandle { public long h; }

internal struct CLoggerHelper { public LoggerHandle logger; }
internal struct CProgressHelper { public ProgressHandle progress; }
internal struct CImagePluginHelper { public ImagePluginHandle plugin; }
internal struct CAdvancedDecisionHelper { public AdvancedDecisionHandle decision; }
internal struct CFontDataProviderCallback { public FontDataProviderHandle provider; }
internal struct CFontDataProviderCallbackHelper { public FontDataProviderHandle provider; }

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
        /// <summary>
        /// Handlers are only gathered into m_handlers here, and nothing in this stub runs them,
        /// whereas the C++ runtime's module uninitializer calls its registered handlers when the
        /// domain unloads or the process exits.
        /// </summary>
        internal void AddHandler(EventHandler handler)
        {
            m_handlers += handler;
        }
    }
}
