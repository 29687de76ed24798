using IDRS;

namespace IDRSNET
{
    /// <summary>
    /// Factory class for <see cref="IDRS.CImageOptions"/> derived classes.
    /// </summary>
    class CImageOptionsFactory
    {
        public CImageOptionsFactory()
        {
        }
    }
}
