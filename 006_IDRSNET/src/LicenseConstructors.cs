/*
 * Builds native licence objects from managed arguments. CreateNative copies the key and server
 * into ANSI memory, converts each extension, pins the extension array, calls the native factory,
 * and frees both strings once that call returns or throws. The OCR licence first builds the base
 * licence through CreateNative and chains it into the base constructor. It then hands its resource
 * path to the native setter as a UTF-16 string and keeps the pointer that comes back.
 */
using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    public partial class CIDRSLicense
    {
        /// <summary>
        /// Creates the licence of one module: its type, software key, licence server and extensions.
        /// </summary>
        public unsafe CIDRSLicense(eModule mModule, eLicenseType ltLicenseType, string strSoftwareKey, string strLicenseServer, params Extension[] xExtensions)
        {
            m_pLicense = CreateNative(ConvertToIdrsModule(mModule), ltLicenseType, strSoftwareKey, strLicenseServer, xExtensions);
        }

        internal unsafe CIDRSLicense(IDRS.CIDRSLicense* pLicense)
        {
            m_pLicense = pLicense;
        }

        internal static unsafe IDRS.CIDRSLicense* CreateNative(IDRS.IDRS_MODULE evModule, eLicenseType ltLicenseType, string strSoftwareKey, string strLicenseServer, Extension[] xExtensions)
        {
            IntPtr key = Marshal.StringToHGlobalAnsi(strSoftwareKey);
            IntPtr server = Marshal.StringToHGlobalAnsi(strLicenseServer);
            // With no extensions the array is empty, fixed yields a null pointer, and the count
            // passed is 0.
            IDRS.IDRS_EXTENSION[] extensions = new IDRS.IDRS_EXTENSION[xExtensions.Length];
            for (int i = 0; i < xExtensions.Length; i++)
            {
                extensions[i] = (IDRS.IDRS_EXTENSION)xExtensions[i];
            }
            try
            {
                fixed (IDRS.IDRS_EXTENSION* pExtensions = extensions)
                {
                    // Returning from inside fixed ends the pin only after the native call has
                    // completed.
                    return Module1.CreateLicense(evModule, (IDRS.IDRS_LICENSE_TYPE)ltLicenseType, (sbyte*)key, (sbyte*)server, pExtensions, (uint)extensions.Length);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(key);
                Marshal.FreeHGlobal(server);
            }
        }
    }

    public partial class CIDRSLicenseOcr
    {
        /// <summary>
        /// Creates the licence of the OCR module, with the path of its resources.
        /// </summary>
        public unsafe CIDRSLicenseOcr(eLicenseType ltLicenseType, string strSoftwareKey, string strLicenseServer, string strResourcePath, params Extension[] xExtensions)
            : this(CreateNative((IDRS.IDRS_MODULE)eModule.Ocr, ltLicenseType, strSoftwareKey, strLicenseServer, xExtensions), strResourcePath)
        {
        }

        /// <summary>
        /// Chaining to base(pLicense) sets m_pLicense before the resource path is applied to the
        /// same native licence.
        /// </summary>
        private unsafe CIDRSLicenseOcr(IDRS.CIDRSLicense* pLicense, string strResourcePath) : base(pLicense)
        {
            IntPtr path = Marshal.StringToHGlobalUni(strResourcePath);
            try
            {
                // The path is passed as UTF-16, unlike the ANSI key and server strings.
                m_pLicenseOcr = Module1.SetLicenseResourcePath(pLicense, (ushort*)path);
            }
            finally
            {
                Marshal.FreeHGlobal(path);
            }
        }
    }
}
