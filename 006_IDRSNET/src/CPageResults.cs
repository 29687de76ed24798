namespace IDRSNET
{
    using System;


    // [END HEADER]

    /// <summary>Contains the recognition result of the page.</summary>
    /// <remarks>
    /// This class contains the recognition result of a given portion of a page (i.e. a CPageZoneText instance for example).
    /// This can serves for instance to save the recognition data with a special format (for example usind an XML file).
    /// </remarks>
    public partial class CPageResults : System.IDisposable

    {
        internal unsafe IDRS.CPageResults* m_pUnmanagedObject;

        // Destruct CPageResults - procedure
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
