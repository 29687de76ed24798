namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;

    using IDRS;

    /** @addtogroup ImageProcessPublicAPI ImageProcess Public API
    *  @{
    */

    /** Class that holds methods supporting Dither Removal */
    public partial class CDitherRemoval : IDisposable
    {
        /** A pointer to unmanaged object */
        unsafe internal IDRS.CDitherRemoval* m_pDitherRemoval;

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
