namespace IDRSNET
{
    using System;
    using System.Collections.Generic;
    using System.Security.Permissions;


    // [END HEADER]

    /// <summary>
    /// Monitors progress during a recognition process.
    /// </summary>
    public class CProgress
    {
        /// <summary>
        /// Notifies the progress monitor of the beginning of a particular process phase.
        /// </summary>
        /// <param name="ppProcessPhase">
        /// [in].
        /// <para>Progress phase (for example when starting analysis layout phase).</para>
        /// </param>
        /// <remarks>
        /// Notes : default implementation does nothing.
        /// </remarks>
        public virtual void BeginPhase(ProcessPhase ppProcessPhase)
        {
            
            return; // void
        }

        /// 
        /// Notifies the progress monitor of the end of a particular process phase.
        /// 
        /// 
        /// IN. Progress phase (for example when ending analysis layout phase).
        /// 
        /// 
        /// Notes : default implementation does nothing.
        /// 
        public virtual void EndPhase(ProcessPhase ppProcessPhase)
        {
            
            return; // void
        }

        /// 
        /// Notifies the progress monitor of the progress of a particular process.
        /// 
        /// 
        /// IN. Progress percentage ([0..100]).
        /// 
        /// 
        /// Notes : default implementation does nothing.
        /// 
        public virtual void ReportPercent(int iComplete)
        {
            
            return; // void
        }

        /// 
        /// Retrieves the abort flag state for the progress monitor. If the flag state is true, the recognition process will be canceled.
        /// 
        /// Abort flag state (true to abort the recognition process).
        /// 
        /// Notes : default implementation does nothing.
        /// 
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool GetAbortFlag()
        {
            
            return false;
        }
    } // [END CLASS DEFINITION]


    /// <summary>Manages the page layout analysis and recognition process.</summary>
    /// <remarks>
    /// This class manages the analysis/recognition process, it is the higher level class (after CPage) of the IDRS SDK.
    /// The page layout analysis process determines the page content : the zones and their  types (if they are table, image, graphic, text, unknown) and if they are valid or not.
    /// This class offers also methods to propagate layout changes to the recognition result of a given processing unit.
    /// </remarks>
    public partial class CPageRecognition : CObjIdrs, System.IDisposable
    {
        internal unsafe IDRS.CPageRecognition* m_pUnmanagedObject;

        private unsafe CAdvancedDecisionHelper* m_pobjAdvancedDecisionHelper;
        private unsafe CProgressHelper* m_pProgressHelper;


        /// 
        /// Runs an automatic page layout analysis on an image. Determines all the zones of an image and their types (image, picture, graphic, table or unknown zone).
        /// 
        /// 
        /// IN. The image (CPage instance) to analyze.
        /// 
        /// 
        /// IN. Recognition Engine to use (Classic or Latin).
        /// 
        /// The return value is :
        /// <para>
        /// an <b>uint</b> : the number of detected zones.
        /// </para>
        /// 
        /// Notes : this is the main entry point of the page analysis module.
        /// 
        public uint AnalyzeLayout(CPage argPage, RecognitionEngines Engine)
        {
            return AnalyzeLayout(argPage,
                             Engine, null);
        }

        /// 
        /// Runs an automatic page layout analysis on an image. Determines all the zones of an image and their types (image, picture, graphic, table or unknown zone) and detects page orientation.
        /// 
        /// 
        /// IN. The image (CPage instance) to analyze.
        /// 
        /// 
        /// IN. Recognition Engine to use (Classic or Latin).
        /// 
        /// The return value is :
        /// <para>An instance of CTextDetectionResults.</para>
        /// 
        /// Notes : this is the main entry point of the page analysis module.
        /// 
        public CPageRecognition.CTextDetectionResults AnalyzeLayoutEx(CPage argPage, RecognitionEngines Engine)
        {
            return AnalyzeLayoutEx(argPage,
                               Engine, null);
        }

        /// 
        /// Runs an OCR process on an image page.
        /// 
        /// 
        /// IN. Image (CPage instance) to recognize.
        /// 
        /// 
        /// IN. Option to read text format. If set to true, the OCR process will try to locate layout elements like tables and columns.
        /// 
        /// Notes : this is the main entry point of the page OCR module.
        /// 
        public void RecognizeZones(CPage argPage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadTextFormat)
        {
            RecognizeZones(argPage, RecognitionEngines.Ocr, 0u, bReadTextFormat);
            GC.KeepAlive(argPage);
            GC.KeepAlive(this);
        }

        /// 
        /// Runs an OCR process on an image page.
        /// 
        /// 
        /// IN. Image (CPage instance) to recognize.
        /// 
        /// 
        /// IN. Recognition Engine to use (Classic or Latin).
        /// 
        /// 
        /// IN. Option to read text format. If set to true, the OCR process will try to locate layout elements like tables and columns.
        /// 
        /// The return value is :
        /// <para>
        /// Zero on success, otherwise an error code.</para>
        /// 
        /// Notes : this is the main entry point of the page OCR module.
        /// 
        public uint RecognizePage(CPage argPage, RecognitionEngines Engine, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadTextFormat)
        {
            return RecognizePage(argPage,
                             Engine, null, bReadTextFormat);
        }

        /// <summary>Runs an OCR process on an image page.</summary>
        /// <param name="argPage">
        /// [in].
        /// <para>Image (CPage instance) to recognize.</para>
        /// </param>
        /// <param name="Engine">
        /// [in].
        /// <para>Recognition Engine to use (Classic or Latin).</para>
        /// </param>
        /// <param name="bReadTextFormat">
        /// [in].
        /// <para>
        /// Option to read text format. If set to true, the OCR process will try to locate layout elements like tables and
        /// columns.
        /// </para>
        /// </param>
        /// <remarks>
        /// The return value is : <para>An instance of CTextDetectionResults.</para> .Notes : this is the main entry point
        /// of the page OCR module.
        /// </remarks>
        public CPageRecognition.CTextDetectionResults RecognizePageEx(CPage argPage, RecognitionEngines Engine, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bReadTextFormat)
        {
            return RecognizePageEx(argPage,
                               Engine, null, bReadTextFormat);
        }

        // Destruct CPageRecognition - procedure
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

        public class CTextDetectionResults
        {
            private List<CIDRSLanguageCandidate> m_xLanguageCandidate;
            private int m_iOrientationAngle;

            public CTextDetectionResults()
            {
                m_xLanguageCandidate = new List<CIDRSLanguageCandidate>(3);
                
                for (uint i = 0; i < 3; i++)
                {
                    m_xLanguageCandidate.Add(new CIDRSLanguageCandidate());
                }
                m_iOrientationAngle = 0;
            }

            public IList<CIDRSLanguageCandidate> LanguageCandidates
            {
                get
                {
                    return m_xLanguageCandidate;
                }
            }

            public int iOrientationAngle
            {
                get
                {
                    return m_iOrientationAngle;
                }
            }
        } // [END CLASS DEFINITION]
    }
}
