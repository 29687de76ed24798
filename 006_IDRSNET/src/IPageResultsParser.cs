/*
 * Receives page results as nested Begin and End calls plus leaf text and barcode elements. No End
 * method takes an argument, so an implementer that needs the current page, zone, line or word must
 * keep it from the matching Begin call.
 */
namespace IDRSNET
{
	/// <summary>
	/// Receives the elements of the recognition results of a page.
	/// </summary>
	public interface IPageResultsParser
	{
		void BeginPage(CIDRSDocPage argPage);

		void EndPage();

		void BeginSection(CIDRSDocSection argSection);

		void EndSection();

		void BeginZone(CIDRSDocZone argZone);

		void EndZone();

		void BeginFlowingParagraph(CIDRSDocFlowingParagraphFormat argFlowingParagraph);

		void EndFlowingParagraph();

		void BeginCell(CIDRSDocCell argCell);

		void EndCell();

		void BeginParagraph(CIDRSDocParagraph argParagraph);

		void EndParagraph();

		void BeginLine(CIDRSDocLine argLine);

		void EndLine();

		void BeginWord(CIDRSDocWord argWord);

		void EndWord();

		void AddTextElement(CIDRSDocTextElement argTextElement);

		void AddBarcodeElement(CIDRSDocBarcodeData argBarcodeData);
	}
}
