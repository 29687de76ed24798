using IDRS.DOCUMENT_OUTPUT;

namespace IDRSNET
{
    /// <summary>
    /// Class used to wrap all <code>CDocumentOutputParameters</code> classes which are specific to Word Processor
    /// documents. This allows you to
    /// set and/or retrieve the properties you need for your output file,
    /// using the <code>set</code> and <code>get</code> parameters of the appropriate
    /// <code>OutputParameter</code> attribute.
    /// </summary>
    public class CWordProcessorOutputParameters : CHtmlOutputParameters
    {
        /// <summary>
        /// Protected constructor.
        /// </summary>
        protected CWordProcessorOutputParameters()
        {
        }
    }


}
