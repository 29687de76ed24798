/*
 * A page set, implementing IPageSet, that holds an internal pointer to a native memory page set.
 * Destroy and Dispose(bool) both call ReleaseUnmanaged.
 */
using System;
using System.Runtime.InteropServices;
using IDRS;
using System.Runtime.ExceptionServices;

namespace IDRSNET {
    public partial class CMemoryPageSet : IPageSet, IDisposable {


        internal unsafe IDRS.CMemoryPageSet* m_pMemoryPageSet;

        private void Destroy() {
            ReleaseUnmanaged();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseUnmanaged();
        }

        /// <summary>
        /// Runs Dispose(true), then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
} // namespace IDRSNET
