namespace IDRSNET
{

    /// <summary>
	/// Describes the direction of text.
	/// </summary>
    public enum eTextDirection : int
    {
        Unknown,
        LeftToRight,
        TopToBottom,
        RightToLeft,
    }


    /// <summary>
	/// Describes the type of text.
	/// </summary>
    public enum eTextType : int
    {
        Normal,
        DotMatrix,
        OcrA1,
        OcrB1,
        E13B,
        CMC7,
        HandprintBox,
        HandprintFree,
    }


    /// <summary>
	/// Describes the font set of text.
	/// </summary>
    public enum eTextFontSet : int
    {
        Default,
        Extended,
        MsOffice,
        Custom,
    }


    /// <summary>
	/// Describes the encoding of text.
	/// </summary>
    public enum eTextFormat : int
    {
        ANSI,
        UTF8,
        UTF16,
    }


    /// <summary>
	/// Describes the spacing of text.
	/// </summary>
    public enum eTextSpacing : int
    {
        Fix,
        Pro,
        Unknown,
    }


    /// <summary>
	/// Describes the vertical alignment of text.
	/// </summary>
    public enum eVerticalAlignment : int
    {
        VerticalAlignmentTop = 1,
        VerticalAlignmentMiddle = 2,
        VerticalAlignmentBottom = 3,
        VerticalAlignmentBaseline = 4,
    }
    public enum eZoneType : int
    {
        Text,
        Graphic,
        Table,
        Barcode,
        Hand,
    }
}
