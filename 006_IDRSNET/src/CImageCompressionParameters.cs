/*
 * Abstract base that holds an internal pointer to a native compression-parameters object. Destroy
 * and Dispose(bool) both call ReleaseUnmanaged, and Dispose() also suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using IDRS;

namespace IDRSNET {
    public abstract partial class CImageCompressionParameters : System.IDisposable {

        internal unsafe IDRS.DOCUMENT_OUTPUT.CImageCompressionParameters* m_pUnmanagedObject;


        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        /// <summary>
        /// Protected, so instances exist only as derived parameter types.
        /// </summary>
        protected CImageCompressionParameters() {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseUnmanaged();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
} // namespace IDRSNET
