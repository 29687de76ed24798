/*
 * Declares an empty public class whose constructor does nothing.
 */
namespace IDRSNET
{
	public class COcrContextHelper
	{
		public COcrContextHelper()
		{
		}
	}
}
