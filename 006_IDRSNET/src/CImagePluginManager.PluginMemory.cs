/*
 * Frees the plugin helper stored at one index: first the native plugin handle inside it, then the
 * helper's own unmanaged block. Null entries are skipped.
 */
using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    public partial class CImagePluginManager
    {
        private unsafe void FreeOneImagePluginMemory(uint uiIndex)
        {
            CImagePluginHelper* pHelper = (CImagePluginHelper*)m_lImagePluginHelpers[(int)uiIndex];
            if (pHelper != null)
            {
                Module1.FreeImagePluginHandle(&pHelper->plugin);
                Marshal.FreeHGlobal((IntPtr)pHelper);
            }
        }
    }
}
