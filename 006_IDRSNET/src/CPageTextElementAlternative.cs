/*
 * Wraps a native text-element alternative, a candidate recognition result, and exposes its
 * solution string and confidence level. NativeTextElementAlternativeHandle owns the pointer.
 * CPageTextElementAlternative reads and writes through Module1 helpers and keeps the wrapper alive
 * across each native call. Its Dispose override releases the native object, then always runs the
 * base Dispose, even if the release throws.
 */
namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    public partial class NativeTextElementAlternativeHandle : System.IDisposable
    {
        internal unsafe IDRS.CPageTextElementAlternative* m_pUnmanagedObject;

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

    /// <summary>Holds an alternative recognition solution of a text element.</summary>
    public partial class CPageTextElementAlternative : NativeTextElementAlternativeHandle
    {
        /// <summary>
        /// Passes the native pointer to the handle's constructor and does no other setup.
        /// </summary>
        internal unsafe CPageTextElementAlternative(IDRS.CPageTextElementAlternative* objUnmanaged)
            : base(objUnmanaged)
        {
        }

        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        /// 
        /// Retrieves the solution.
        /// 
        public unsafe string Solution
        {
            get
            {
                string t;
                
                try
                {
                    // The native wide string is converted to a .NET string inside the try, so the
                    // conversion also runs while the wrapper is held alive.
                    t = ConversionUtils.ConvertIdrsCWstrToString(Module1.GetAlternativeSolution(m_pUnmanagedObject));
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                
                return t;
            }
        }

        /// 
        /// Retrieves / sets the confidence of the recognition.
        /// 
        public unsafe byte ConfidenceLevel
        {
            get
            {
                byte t;
                
                try
                {
                    // Confidence is a byte, so its range is 0 to 255, with no scaling applied
                    // here.
                    t = Module1.GetAlternativeConfidenceLevel(m_pUnmanagedObject);
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return t;
            }
            set
            {
                // Written straight through; any byte value is accepted without a range check.
                Module1.SetAlternativeConfidenceLevel(m_pUnmanagedObject, value);
                GC.KeepAlive(this);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            // The finally makes sure base.Dispose runs even if this release throws.
            try
            {
                ReleaseUnmanaged();
            }
            finally
            {
                base.Dispose(bDisposing);
            }
        }
    } // [END CLASS DEFINITION]
}
