namespace IDRSNET
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;

    using IDRS;

    /** @addtogroup LngPublicAPI
    *  @{
    */

    /** The CLngUtils class*/
    public partial class CLngUtils : IDisposable
    {
        /** Pointer to unmanaged object */
        private unsafe IDRS.CLngUtils* m_pLngUtils;

        /**
        * Helper function used in conjunction with some CLngUtils methods
        *<br>
        * @nogen<br>
        *@param lLng enum Language object
        *
        *@return IDRS_LANGUAGE enum object
        */
        static IDRS.IDRS_LANGUAGE ConvertToIdrsLanguage(Language lLng)
        {
            return (IDRS.IDRS_LANGUAGE)lLng;
        }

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
