using System;
using IDRS.DOCUMENT_OUTPUT;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    /// <summary>
    /// Class supporting creation of PDF/HTML-IHQC documents in addition
    /// to PDF Documents. This allows you to
    /// set and/or retrieve the properties you need for your PDF output file,
    /// using the <code>set</code> and <code>get</code> parameters of the appropriate
    /// <code>CIhqcParameters</code> attribute.
    /// 
    /// See also the section "PDF parameters" in the IDRSLib documentation shipped with IDRSLib.
    /// </summary>
    public partial class CIhqcParameters : CDocumentOutputParameters
    {
        public enum eCompressionLevel
        {
            LEVEL_I,
            LEVEL_II_a,
            LEVEL_II_b,
            LEVEL_III
        };


        public enum eSegmentationMode
        {
            COLOR,
            BWHITE_AND_COLOR,
            DUALSTREAM
        };


        public enum eQualityFactor
        {
            MINIMAL_SIZE,
            VERY_SMALL_SIZE,
            SMALL_SIZE,
            FAVOR_SIZE_OVER_QUALITY,
            MEDIUM,
            FAVOR_QUALITY_OVER_SIZE,
            HIGH_QUALITY,
            VERY_HIGH_QUALITY,
            MAXIMAL_QUALITY
        };



        /// <summary>
        /// This binds us to the unmanaged counterpart, allowing us to invoke
        /// unmanaged code. It is set within the framework and should never be
        /// set explicitly.
        /// </summary>
        internal unsafe IDRS.DOCUMENT_OUTPUT.CIhqcParameters* m_pUnmanagedObject;


        /// <summary>
        /// Internal repurposing of the Dispose(Boolean) method. We need to tear
        /// down the unmanaged objects belonging to this object
        /// </summary>
        /// <param name="disposing">true when called from Dispose()</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    clearUnmanaged();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    clearUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
