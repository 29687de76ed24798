/*
 * Wraps an internal pointer to a native image source and names the kinds of source. Destroy and
 * Dispose(bool) both call ReleaseUnmanaged.
 */
using System;
using System.Runtime.InteropServices;
using IDRS;
using System.Runtime.ExceptionServices;

namespace IDRSNET {
    public partial class CImageSource : System.IDisposable {

        /// <summary>
        /// Values 0, 1 and 2 are explicit, so casts to and from integers keep these exact numbers.
        /// </summary>
        public enum SourceType {
            Unknown = 0,
            Scanner = 1,
            Camera = 2
        };

        internal unsafe IDRS.CImageSource* m_pUnmanagedObject;

        private void Destroy() {
            ReleaseUnmanaged();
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
