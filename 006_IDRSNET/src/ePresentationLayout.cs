/*
 * Three layouts have implicit values 0 to 2, so Standard is the default.
 */
namespace IDRSNET
{
	public enum ePresentationLayout
	{
		Standard,
		Widescreen,
		FitContent,
	}
}
