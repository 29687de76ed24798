namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;

    using IDRS;

    /** @addtogroup ImageProcessPublicAPI ImageProcess Public API
    *  @{
    */
        /** Class that holds methods supporting image quality */
    public partial class CQualityAssessment : IDisposable
    {
        /** A pointer to unmanaged object */
        internal unsafe IDRS.CQualityAssessment* m_pUnmanagedObject;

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
    /** @} */ // End of ImageProcessPublicAPI
}
