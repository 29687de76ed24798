/*
 * Wraps an internal pointer to a native line-removal object. Destroy and Dispose(bool) both hand
 * cleanup to ReleaseUnmanaged.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using IDRS;

namespace IDRSNET {
    public partial class CLineRemoval : System.IDisposable {

        internal unsafe IDRS.CLineRemoval* m_pUnmanagedObject;

        private void Destroy() {
            ReleaseUnmanaged();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseUnmanaged();
        }

        /// <summary>
        /// Runs Dispose(true), then stops the GC from finalizing this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
} // namespace IDRSNET
