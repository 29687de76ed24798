/*
 * An image plugin that also keeps a pointer to a native base image plugin. Destroy, Release and
 * Dispose(bool) each only set m_pBaseImagePlugin to null when it is set. None of them calls native
 * code, so the native plugin object itself is not touched here.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace IDRSNET {
    public class CImagePluginConverter : CBaseImagePlugin , IDisposable {

        private unsafe IDRS.CBaseImagePlugin* m_pBaseImagePlugin;

        private unsafe void Destroy() {
            if(m_pBaseImagePlugin != null)
            {
                m_pBaseImagePlugin = null;
            }
        }

        private unsafe void Release() {
            if(m_pBaseImagePlugin != null)
            {
                m_pBaseImagePlugin = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pBaseImagePlugin != null)
            {
                m_pBaseImagePlugin = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
} // namespace IDRSNET
