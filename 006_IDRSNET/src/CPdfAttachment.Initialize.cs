/*
 * Builds the native PDF attachment from either a .NET stream or a file path. Each managed string
 * is converted to a temporary UTF-16 buffer, which is freed as soon as the native create call
 * returns.
 */
using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    public partial class CPdfAttachment
    {
        private unsafe void Initialize(string strAttachFileName, CPdfAttachment.FileType evFileType, System.IO.Stream argStream, bool bCopyContent)
        {
            StreamHandle streamHandle;
            // Starts from an empty handle so that the finally frees a handle in a known state,
            // even if allocation fails partway.
            Module1.InitEmptyStreamHandle(&streamHandle);
            try
            {
                Module1.AllocStreamHandle(&streamHandle, argStream);
                // The native stream is kept in m_pNativeStream; only the temporary handle is freed
                // below.
                m_pNativeStream = Module1.CreateStream(&streamHandle);
            }
            finally
            {
                Module1.FreeStreamHandle(&streamHandle);
            }
            IntPtr name = Marshal.StringToHGlobalUni(strAttachFileName);
            try
            {
                // bCopyContent is passed as 1 or 0.
                m_pUnmanaged = Module1.CreatePdfAttachment((ushort*)name, (int)evFileType, m_pNativeStream, bCopyContent ? 1 : 0);
            }
            finally
            {
                Marshal.FreeHGlobal(name);
            }
        }

        private unsafe void Initialize(string strAttachFileName, CPdfAttachment.FileType evFileType, string strFilePath, bool bCopyContent)
        {
            IntPtr name = Marshal.StringToHGlobalUni(strAttachFileName);
            IntPtr path = Marshal.StringToHGlobalUni(strFilePath);
            try
            {
                m_pUnmanaged = Module1.CreatePdfAttachment((ushort*)name, (int)evFileType, (ushort*)path, bCopyContent ? 1 : 0);
            }
            finally
            {
                Marshal.FreeHGlobal(name);
                Marshal.FreeHGlobal(path);
            }
        }
    }
}
