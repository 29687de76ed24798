namespace IDRSNET
{
    public partial class CIhqcEnabledOutputParameters
    {
        private CIhqcParameters m_objIhqcParameters;

        /// <summary>
        /// The IHQC parameters used when the output type is the IHQC one.
        /// </summary>
        public virtual CIhqcParameters IhqcParameters
        {
            get
            {
                return m_objIhqcParameters;
            }
            set
            {
                m_objIhqcParameters = value;
            }
        }
    }

    public partial class CPdfOutputParameters
    {
        public unsafe CPdfOutputParameters()
        {
            m_pUnmanagedObject = (IDRS.DOCUMENT_OUTPUT.CDocumentOutputParameters*)Module1.Create<IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters>();
        }

        /// <summary>
        /// The type of PDF written.
        /// </summary>
        public unsafe ePdfType PdfType
        {
            get
            {
                return (ePdfType)Module1.GetPdfType((IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters*)m_pUnmanagedObject);
            }
            set
            {
                Module1.SetPdfType((IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters*)m_pUnmanagedObject, (int)value);
            }
        }
    }

    public partial class CXpsOutputParameters
    {
        private eXpsType m_evXpsType;

        /// <summary>
        /// The type of XPS written.
        /// </summary>
        public eXpsType XpsType
        {
            get
            {
                return m_evXpsType;
            }
            set
            {
                m_evXpsType = value;
            }
        }
    }
}
