/*
 * Wraps an internal pointer to a native image-operation utility object. Destroy and Dispose(bool)
 * both call ReleaseUnmanaged, whatever the disposing flag.
 */
using System;
using System.Runtime.InteropServices;
using IDRS;
using System.Runtime.ExceptionServices;

namespace IDRSNET {
    public partial class CImageOperationUtils : IDisposable {


        internal unsafe IDRS.CImageOperationUtils* m_pUnmanagedObject;

        private void Destroy() {
            ReleaseUnmanaged();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ReleaseUnmanaged();
        }

        /// <summary>
        /// Releases through Dispose(true), then tells the GC not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

} // namespace IDRSNET
