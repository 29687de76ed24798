namespace IDRSNET
{
    /// <summary>
    /// Common base of the IDRS objects that work on images and pages.
    /// </summary>
    public class CObjIdrs
    {
        protected CObjIdrs()
        {
        }
    }
}
