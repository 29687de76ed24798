using IDRS.DOCUMENT_OUTPUT;
using IDRS;

namespace IDRSNET
{
    /// <summary>
    /// Class used to wrap all <code>CDocumentOutputParameters</code> classes which are specific to Layout based documents (such as HTML) documents
	///  This allows you to
    /// set and/or retrieve the properties you need for your output file,
    /// using the <code>set</code> and <code>get</code> parameters of the appropriate
    /// <code>OutputParameter</code> attribute.
    /// 
	/// @ingroup csharp_user_reference
    /// </summary>
    public class CLayoutDocumentOutputParameters : CDocumentOutputParameters
    {
		/// <summary>
		/// Protected constructor.
        ///</summary>
        protected CLayoutDocumentOutputParameters()
        {
        }
    }
}
