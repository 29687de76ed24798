/*
 * Creates the native PDF output parameters and exposes their PDF type. The pointer is stored as
 * the base CDocumentOutputParameters type and cast back each time the property runs.
 */
namespace IDRSNET
{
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
                // The enum is sent by its integer value.
                Module1.SetPdfType((IDRS.DOCUMENT_OUTPUT.CPdfOutputParameters*)m_pUnmanagedObject, (int)value);
            }
        }
    }
}
