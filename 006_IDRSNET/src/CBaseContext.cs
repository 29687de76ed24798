/*
 * Owns a pointer to a native recognition context and releases it on Dispose. The derived contexts
 * create that native object in their constructors and hand it to this base.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    /// <summary>
    /// Base of the recognition contexts (COcrContext, CMultiContext).
    /// </summary>
    public abstract class CBaseContext : IDisposable
    {
        /// <summary>
        /// Set by the constructor; Dispose passes it by reference to Module1.Release.
        /// </summary>
        internal unsafe IDRS.CBaseContext* m_pUnmanagedObject;

        internal unsafe CBaseContext(IDRS.CBaseContext* pUnmanagedObject)
        {
            m_pUnmanagedObject = pUnmanagedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.Release(ref m_pUnmanagedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
    }

    public partial class COcrContext
    {
        /// <summary>
        /// The Language value is cast straight to the native enum, so the two enums must share
        /// numeric values.
        /// </summary>
        public unsafe COcrContext(Language lLanguage) : base((IDRS.CBaseContext*)Module1.CreateOcrContext((IDRS.IDRS_LANGUAGE)lLanguage))
        {
        }
    }

    public partial class CMultiContext
    {
        /// <summary>
        /// Passes only the number of contexts, as an unsigned count; three contexts give 3.
        /// </summary>
        public unsafe CMultiContext(params CBaseContext[] xContexts) : base((IDRS.CBaseContext*)Module1.CreateMultiContext((uint)xContexts.Length))
        {
        }
    }
}
