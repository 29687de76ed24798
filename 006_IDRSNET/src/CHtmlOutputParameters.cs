using IDRS.DOCUMENT_OUTPUT;

namespace IDRSNET
{
    /// <summary>
    /// Class used to wrap all <code>CDocumentOutputParameters</code> classes which are specific to Html documents. This allows you to
    /// set and/or retrieve the properties you need for your output file,
    /// using the <code>set</code> and <code>get</code> parameters of the appropriate
    /// <code>CHtmlOutputParameters</code> attribute.
    /// </summary>
    public class CHtmlOutputParameters : CLayoutDocumentOutputParameters
    {
        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected CHtmlOutputParameters()
        {
        }
    }


}
