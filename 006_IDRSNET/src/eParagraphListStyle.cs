/*
 * Paragraph list styles are numbered implicitly from 0, with None first.
 */
namespace IDRSNET
{
	public enum eParagraphListStyle
	{
		None,
		Disc,
		Circle,
		Square,
		Decimal,
		LeadingZero,
		LowerRoman,
		UpperRoman,
		LowerAlpha,
		UpperAlpha,
		LowerGreek,
		LowerLatin,
		UpperLatin
	}
}
