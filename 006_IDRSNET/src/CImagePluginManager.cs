/*
 * A single shared manager that keeps a list of native plugin-helper pointers. It is created once
 * by the static field initializer and handed out by GetInstance. Destroy, Release and Dispose all
 * empty the list through FreeAllImagePluginMemory. After disposal, GetInstance still returns the
 * same object, now with an empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IDRS;
using System.Runtime.ExceptionServices;
using IDRSNET;

namespace IDRSNET {

    public partial class CImagePluginManager : IDisposable {

        private List<IntPtr> m_lImagePluginHelpers;

        private void Destroy() {
            FreeAllImagePluginMemory();
        }

        private void Release() {
            FreeAllImagePluginMemory();
        }

        public static CImagePluginManager GetInstance() {
            return m_objImagePluginManager;
        }

        /// <summary>
        /// The count is read once, then FreeOneImagePluginMemory gets each index from 0 to count-1
        /// (0, 1, 2 for three helpers) before the list is cleared. An empty list skips the loop but
        /// is still cleared.
        /// </summary>
        private void FreeAllImagePluginMemory() {

            uint iCount;

            var count = (uint)m_lImagePluginHelpers.Count;
            iCount = 0;
            if (iCount < count)
            {
                do
                {
                    FreeOneImagePluginMemory(iCount);


                    iCount = iCount + 1;
                }
                while (iCount < count);
            }
            m_lImagePluginHelpers.Clear();
        }

        /// <summary>
        /// Private, so the static field holds the only instance.
        /// </summary>
        private CImagePluginManager() {

            m_lImagePluginHelpers = new List<IntPtr>();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            FreeAllImagePluginMemory();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private static readonly CImagePluginManager m_objImagePluginManager = new CImagePluginManager();
    }
} // namespace IDRSNET
