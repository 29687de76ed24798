namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;

    using IDRS;


    /**
    * @addtogroup PageQueuePublicAPI
    *  @{
    */
    /**
    * Class of page set containing Persistent Pages
    */
    public partial class CPersistentPageSet : IPageSet, IDisposable
    {
        internal unsafe IDRS.CPersistentPageSet* m_pPersistentPageSet;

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
