/*
 * Off is 0, so a default-initialized filter field is Off.
 */
namespace IDRSNET
{
	public enum eSegmentationFilter
	{
		Off,
		Size,
		SizeAndOcr,
	}
}
