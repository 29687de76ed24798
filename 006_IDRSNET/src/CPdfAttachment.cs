namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    /// <summary>
    /// Encapsulates the definition of an embedded file inside a PDF document.
    /// </summary>
    public partial class CPdfAttachment : System.IDisposable
    {
        internal unsafe IDRS.DOCUMENT_OUTPUT.CPdfAttachment* m_pUnmanaged;

        private unsafe IDRS.CStream* m_pNativeStream;

        /// 
        /// Attachment constructor with specified file type and contents.
        /// 
        /// 
        /// IN. The file name.
        /// 
        /// 
        /// IN. The file type.
        /// 
        /// 
        /// IN. The file contents.
        /// 
        /// 
        /// IN. TRUE if contents will be copied, FALSE if we keep the reference only.
        /// 
        public unsafe CPdfAttachment(string strAttachFileName, CPdfAttachment.FileType evFileType, System.IO.Stream argStream, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bCopyContent)
        {
            m_pNativeStream = null;
            Initialize(strAttachFileName, evFileType, argStream, bCopyContent);
        }

        /// 
        /// 
        /// Attachment constructor with specified file type and contents.
        /// The file name.
        /// The file type.
        /// The file contents.
        public unsafe CPdfAttachment(string strAttachFileName, CPdfAttachment.FileType evFileType, System.IO.Stream argStream)
        {
            m_pNativeStream = null;
            Initialize(strAttachFileName, evFileType, argStream, true);
        }

        /// 
        /// Attachment constructor given file path and type.
        /// 
        /// 
        /// IN. File name to attach.
        /// 
        /// 
        /// IN. File type.
        /// 
        /// 
        /// IN. File path.
        /// 
        /// 
        /// IN. If true, the file contents will be Import(ed) internally.If false, the class keeps a reference on the file.If the file is removed from the source location, the attachment won't be avaibale at PDF generation time.
        /// 
        public unsafe CPdfAttachment(string strAttachFileName, CPdfAttachment.FileType evFileType, string strFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bCopyContent)
        {
            m_pNativeStream = null;
            Initialize(strAttachFileName, evFileType, strFilePath, bCopyContent);
        }

        /// 
        /// 
        /// Attachment constructor given file path and type.
        /// File name to attach.
        /// File type.
        /// File path.
        public unsafe CPdfAttachment(string strAttachFileName, CPdfAttachment.FileType evFileType, string strFilePath)
        {
            m_pNativeStream = null;
            Initialize(strAttachFileName, evFileType, strFilePath, true);
        }

        // Destructor - procedure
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

        /// <summary>Types of embedded files.</summary>
        public enum FileType : int
        {
            /// <summary>ASCII7 text.</summary>
            /// <remarks>NOTE : This complies with that specified in PDF Reference.</remarks>
            Text = 0,
            /// <summary>Adobe PDF file.</summary>
            Pdf,
            /// <summary>Extensible Markup Language.</summary>
            Xml,
            /// <summary>HyperText Markup Language.</summary>
            Html,
            /// <summary>Rich Text Format.</summary>
            Rtf,
            /// <summary>Microsoft Word document.</summary>
            Doc,
            /// <summary>Microsoft Word template.</summary>
            Dot,
            /// <summary>Microsoft Word document 2007.</summary>
            Docx,
            /// <summary>Microsoft Word template 2007 version.</summary>
            Dotx,
            /// <summary>Microsoft Excel file.</summary>
            Xls,
            /// <summary>Microsoft Excel template.</summary>
            Xlt,
            /// <summary>Microsoft Excel add-in.</summary>
            Xla,
            /// <summary>Microsoft Excel file 2007 version.</summary>
            Xlsx,
            /// <summary>Microsoft Excel template 2007 version.</summary>
            Xltx,
            /// <summary>Microsoft Comma Separated Value file.</summary>
            Csv,
            /// <summary>Microsoft PowerPoint file.</summary>
            Ppt,
            /// <summary>Microsoft PowerPoint file 2007 version.</summary>
            Pptx,
            /// <summary>Microsoft PowerPoint template.</summary>
            Pot,
            /// <summary>Microsoft PowerPoint template 2007 version.</summary>
            Potx,
            /// <summary>Microsoft PowerPoint slide show.</summary>
            Pps,
            /// <summary>Microsoft PowerPoint add-in.</summary>
            Ppa,
            /// <summary>Joint Photographic Group image format.</summary>
            Jpeg,
            /// <summary>Portable Network Graphic image format.</summary>
            Png,
            /// <summary>Tagged Image File Format file.</summary>
            Tiff,
            /// <summary>Graphics Interchange Format file.</summary>
            Gif,
            /// <summary>
            /// Application defined type. NOTE : If you want to import a non standard file type, you could set this value. In this case, you will have to specifiy also its MIME types and OS present types associations.
            /// </summary>
            AppSpecific,
        } // [END ENUMERATION]
    } // [END CLASS DEFINITION]
}
