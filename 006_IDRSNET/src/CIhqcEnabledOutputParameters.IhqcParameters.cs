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
}
