/*
 * Runs page operations on native objects: loading a page's source image from a file, removing dark
 * borders between two images, and page layout analysis or recognition. The recognition calls that
 * take a progress monitor attach it with AttachProgress before the native call and detach it with
 * DetachProgress in finally. The helper memory and its GC handle therefore exist only for the
 * duration of that call.
 */
using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    public partial class CPage
    {
        public unsafe CPage()
        {
            m_pUnmanagedPage = Module1.Create<IDRS.CPage>();
        }

        /// <summary>
        /// Loads page uiPageIndex of an image file as the page's source image.
        /// </summary>
        public unsafe void LoadSourceImage(string strFileName, [MarshalAs(UnmanagedType.U1)] bool bClearZones, uint uiPageIndex)
        {
            // The UTF-16 copy of the file name is freed in finally, whether or not the native load
            // succeeds.
            IntPtr fileName = Marshal.StringToHGlobalUni(strFileName);
            try
            {
                // The native call takes the flag as an int: 1 for true, 0 for false.
                Module1.LoadSourceImage(m_pUnmanagedPage, (ushort*)fileName, bClearZones ? 1 : 0, uiPageIndex);
            }
            finally
            {
                Marshal.FreeHGlobal(fileName);
            }
            // Keeps this wrapper reachable until after the native call, so the GC cannot collect
            // it while its pointer is in use.
            GC.KeepAlive(this);
        }
    }

    public partial class CDarkBordersRemoval
    {
        public unsafe CDarkBordersRemoval()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CDarkBordersRemoval>();
        }

        /// <summary>
        /// Removes the dark borders of argImageSource into argImageTarget, cropping them when bCropDarkBorders is set.
        /// </summary>
        public unsafe void RemoveDarkBorders(CImage argImageTarget, CImage argImageSource, [MarshalAs(UnmanagedType.U1)] bool bCropDarkBorders,
            byte bDarkThreshold, byte bLightThreshold, byte bMaxBorderSize)
        {
            Module1.RemoveDarkBorders(m_pUnmanagedObject, argImageTarget.m_pUnmanagedObject, argImageSource.m_pUnmanagedObject,
                bCropDarkBorders ? 1 : 0, bDarkThreshold, bLightThreshold, bMaxBorderSize);
            GC.KeepAlive(this);
        }
    }

    public partial class CPageRecognition
    {
        public unsafe CPageRecognition()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CPageRecognition>();
        }

        public unsafe uint AnalyzeLayout(CPage argPage, RecognitionEngines Engine, CProgress argProgress)
        {
            uint zoneCount;
            try
            {
                // AttachProgress runs inside try, so DetachProgress still cleans up if either it
                // or the native call throws.
                zoneCount = Module1.AnalyzeLayout(m_pUnmanagedObject, argPage.m_pUnmanagedPage, (int)Engine, AttachProgress(argProgress));
            }
            finally
            {
                DetachProgress();
            }
            // Keeps the page wrapper reachable until the native call that reads its pointer has
            // finished.
            GC.KeepAlive(argPage);
            return zoneCount;
        }

        public CPageRecognition.CTextDetectionResults AnalyzeLayoutEx(CPage argPage, RecognitionEngines Engine, CProgress argProgress)
        {
            // Both Ex variants discard the count returned by the plain method and return a newly
            // constructed CTextDetectionResults.
            AnalyzeLayout(argPage, Engine, argProgress);
            return new CPageRecognition.CTextDetectionResults();
        }

        public unsafe void RecognizeZones(CPage argPage, RecognitionEngines Engine, uint uiFirstZone, [MarshalAs(UnmanagedType.U1)] bool bReadTextFormat)
        {
            // Passes null for progress, so no helper is attached, and starts at uiFirstZone rather
            // than at 0 as RecognizePage does.
            Module1.RecognizePage(m_pUnmanagedObject, argPage.m_pUnmanagedPage, (int)Engine, uiFirstZone, bReadTextFormat ? 1 : 0, null);
        }

        public unsafe uint RecognizePage(CPage argPage, RecognitionEngines Engine, CProgress argProgress, [MarshalAs(UnmanagedType.U1)] bool bReadTextFormat)
        {
            uint result;
            try
            {
                // A first-zone index of 0 makes recognition start from the first zone of the page.
                result = Module1.RecognizePage(m_pUnmanagedObject, argPage.m_pUnmanagedPage, (int)Engine, 0u, bReadTextFormat ? 1 : 0, AttachProgress(argProgress));
            }
            finally
            {
                DetachProgress();
            }
            GC.KeepAlive(argPage);
            return result;
        }

        public CPageRecognition.CTextDetectionResults RecognizePageEx(CPage argPage, RecognitionEngines Engine, CProgress argProgress, [MarshalAs(UnmanagedType.U1)] bool bReadTextFormat)
        {
            RecognizePage(argPage, Engine, argProgress, bReadTextFormat);
            return new CPageRecognition.CTextDetectionResults();
        }

        // Hands the caller's progress monitor to the engine through a GC handle (none when argProgress is null).
        private unsafe CProgressHelper* AttachProgress(CProgress argProgress)
        {
            if (argProgress == null)
            {
                return null;
            }
            // The helper is stored in m_pProgressHelper so that DetachProgress can find and free
            // it. InitProgressHandle must run before SetProgress, because SetProgress retargets
            // the handle that Init allocated.
            m_pProgressHelper = (CProgressHelper*)Marshal.AllocHGlobal(sizeof(CProgressHelper));
            Module1.InitProgressHandle(&m_pProgressHelper->progress);
            Module1.SetProgress(&m_pProgressHelper->progress, argProgress);
            return m_pProgressHelper;
        }

        private unsafe void DetachProgress()
        {
            // With no progress monitor the field stays null, and detaching does nothing.
            if (m_pProgressHelper != null)
            {
                // The GC handle is freed before the memory that holds it, because freeing the
                // memory first would leave the slot unreadable.
                Module1.FreeProgressHandle(&m_pProgressHelper->progress);
                Marshal.FreeHGlobal((IntPtr)m_pProgressHelper);
                m_pProgressHelper = null;
            }
        }
    }
}
