namespace IDRSNET
{
    using System;


    // [END HEADER]

    /// <summary>
    /// BinarizeOptions are options used to configure the Binarize process.
    /// </summary>
    public partial class CBinarizeOptions : System.IDisposable
    {
        internal unsafe IDRS.CBinarizeOptions* m_pUnmanagedObject;

        // Destructor
        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            ReleaseUnmanaged();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    } // [END CLASS DEFINITION]
}
