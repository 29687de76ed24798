using IDRS.DOCUMENT_OUTPUT;

namespace IDRSNET
{
    /// <summary>
    /// Class to represent the set of output parameters available
    /// to underlying unmanaged code in IDRS for ExcelML output.
    /// </summary>
    public class CExcelMLOutputParameters : CLayoutDocumentOutputParameters
    {
        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected CExcelMLOutputParameters()
        {
        }
    }
}
