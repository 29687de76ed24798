/*
 * Abstract base that owns a pointer to native image load options. The TIFF and PDF subclasses
 * create the matching native object through Module1.Create and hand it to the base constructor.
 * Dispose releases it through Module1.Release.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    /// <summary>
    /// Base of the options used when an image file is loaded (CImageLoadOptionsTiff, CImageLoadOptionsPdf).
    /// </summary>
    public abstract class CImageLoadOptions : IDisposable
    {
        internal unsafe IDRS.CImageLoadOptions* m_objImageLoadOptions;

        internal unsafe CImageLoadOptions(IDRS.CImageLoadOptions* pImageLoadOptions)
        {
            m_objImageLoadOptions = pImageLoadOptions;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Releases the native object whatever the value of disposing.
            Module1.Release(ref m_objImageLoadOptions);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class CImageLoadOptionsTiff
    {
        /// <summary>
        /// The native object is created as the TIFF type, which the TIFF property accessors rely on
        /// when they cast the pointer back.
        /// </summary>
        public unsafe CImageLoadOptionsTiff() : base((IDRS.CImageLoadOptions*)Module1.Create<IDRS.CImageLoadOptionsTiff>())
        {
        }
    }

    public partial class CImageLoadOptionsPdf
    {
        public unsafe CImageLoadOptionsPdf() : base((IDRS.CImageLoadOptions*)Module1.Create<IDRS.CImageLoadOptionsPdf>())
        {
        }
    }
}
