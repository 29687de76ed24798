/*
 * Holds one constant display name string for the product.
 */
namespace Welsavex.Searchlight.Common
{
    public static class Globals
    {
        public const string COMPANY_AND_PRODUCT_DISPLAY_NAME = "Welsavex Searchlight";
    }
}
