/*
 * Keeps the XPS type in one field, which the property reads and writes without any check or
 * conversion.
 */
namespace IDRSNET
{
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
