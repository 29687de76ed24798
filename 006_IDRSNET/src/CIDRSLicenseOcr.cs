/*
 * Adds a second native pointer, m_pLicenseOcr, to the license wrapper. That pointer is used to
 * read the resource path, which is converted from a native wide string. Disposal calls hsn before
 * passing on to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using IDRS;

namespace IDRSNET {
    public partial class CIDRSLicenseOcr : CIDRSLicense {

        private unsafe IDRS.CIDRSLicenseOcr* m_pLicenseOcr;

        private void Destroy() {
            hsn();
        }

        public unsafe string ResourcePath {
            get {
                string resourcePath;
                try
                {
                    resourcePath = ConversionUtils.ConvertIdrsCWstrToString(Module1.fcl(m_pLicenseOcr));
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return resourcePath;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The base Dispose runs in finally, so hsd is still called even if hsn throws.
            try
            {
                hsn();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
} // namespace IDRSNET
