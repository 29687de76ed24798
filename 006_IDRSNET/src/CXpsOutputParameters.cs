namespace IDRSNET
{
    using IDRS;


    /**
    * @addtogroup XpsPublicAPI
    *  @{
    */

    /**
    * The CXpsOutputParameters class inherits from the base class CIhqcEnabledOutputParameters and contributes member variables on creation as the return of the control function.
    */
    public partial class CXpsOutputParameters : CIhqcEnabledOutputParameters
    {
        /** Used by member data types which need conversion from iDRS.dll data type to IDRSNET.dll data type */
        public enum eXpsType
        {
            XPS_IMAGE_TEXT,
            XPS_TEXT,
            XPS_TEXT_IMAGE,
            XPS_IMAGE_TEXT_IHQC,
        }

        /**
        * Method that supports getting and creation of a CIhqcParameters object
        *@note This setter throws an exception when not XpsType::XPS_IMAGE_TEXT_IHQC
        */
        public override IDRSNET.CIhqcParameters IhqcParameters
        {
            get
            {
                return base.IhqcParameters;
            }
            set
            {
                if (XpsType != eXpsType.XPS_IMAGE_TEXT_IHQC)
                {
                    throw new CIDRSException(
                        "",
                        0, 
                        ErrorCode.InvalidArgs);
                }

                base.IhqcParameters = value;
            }
        }
    }
    /** @} */ // End XpsPublicAPI
}
