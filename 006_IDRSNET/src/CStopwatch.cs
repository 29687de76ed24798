namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;
    using System.Security.Permissions;

    using IDRS;

    /** @addtogroup SamplePublicAPI
    *  @{
    */

    /** Class that holds methods to time an operation*/
    public partial class CStopwatch : IDisposable
    {
        /** A pointer to unmanaged object */
        unsafe internal IDRS.CStopwatch* m_pStopwatch;

        /**
        * Dispose of
        *<br>
        * @nogen<br>
        */
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanaged();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }

        /**
        * IDisposable.Dispose method implementation.
        *<br>
        * @nogen<br>
        */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);            
        }
    }
    /** @} */ // End of public members
}
