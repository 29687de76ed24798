/*
 * Groups the styles of a page in five ordered lists: fonts, sections, geometrical shapes, cell
 * styles and paragraph styles. The constructor and op_Assign copy each list into a new one, but
 * the element objects themselves are shared with the source. Equals compares the lists pairwise
 * through ListEquals, so both order and element equality count. The properties return the object's
 * own lists, so a caller that adds or removes through them changes this format.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing the format of a page: its fonts, sections, geometrical shapes, cell and paragraph styles
    public class CIDRSDocPageFormat
    {
        private List<CIDRSDocFont> m_xFonts;
        private List<CIDRSDocSection> m_xSections;
        private List<CIDRSDocGeometricalShape> m_xGeometricalShapes;
        private List<CIDRSDocCell> m_xCellStyles;
        private List<CIDRSDocParagraph> m_xParagraphStyles;

        public CIDRSDocPageFormat(IEnumerable<CIDRSDocFont> argFonts, IEnumerable<CIDRSDocSection> argSections,
            IEnumerable<CIDRSDocGeometricalShape> argGeometricalShapes, IEnumerable<CIDRSDocCell> argCellStyles,
            IEnumerable<CIDRSDocParagraph> argParagraphStyles)
        {
            // new List copies the element references, so later changes to the caller's collections
            // do not reach this format; a null argument throws ArgumentNullException.
            m_xFonts = new List<CIDRSDocFont>(argFonts);
            m_xSections = new List<CIDRSDocSection>(argSections);
            m_xGeometricalShapes = new List<CIDRSDocGeometricalShape>(argGeometricalShapes);
            m_xCellStyles = new List<CIDRSDocCell>(argCellStyles);
            m_xParagraphStyles = new List<CIDRSDocParagraph>(argParagraphStyles);
        }

        public CIDRSDocPageFormat()
        {
            Init();
        }

        [SpecialName]
        public CIDRSDocPageFormat op_Assign(CIDRSDocPageFormat argFormatToAssign)
        {
            if (this != argFormatToAssign)
            {
                m_xFonts = new List<CIDRSDocFont>(argFormatToAssign.m_xFonts);
                m_xSections = new List<CIDRSDocSection>(argFormatToAssign.m_xSections);
                m_xGeometricalShapes = new List<CIDRSDocGeometricalShape>(argFormatToAssign.m_xGeometricalShapes);
                m_xCellStyles = new List<CIDRSDocCell>(argFormatToAssign.m_xCellStyles);
                m_xParagraphStyles = new List<CIDRSDocParagraph>(argFormatToAssign.m_xParagraphStyles);
            }
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Only objects of exactly the same type can be equal, and then only when all five list
            // pairs pass ListEquals.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocPageFormat other = (CIDRSDocPageFormat)argOther;
            return ListEquals(m_xFonts, other.m_xFonts) && ListEquals(m_xSections, other.m_xSections) &&
                ListEquals(m_xGeometricalShapes, other.m_xGeometricalShapes) &&
                ListEquals(m_xCellStyles, other.m_xCellStyles) && ListEquals(m_xParagraphStyles, other.m_xParagraphStyles);
        }

        /// <summary>
        /// The returned IList is the object's own list, not a copy.
        /// </summary>
        public IList<CIDRSDocFont> Fonts
        {
            get { return m_xFonts; }
        }

        public IList<CIDRSDocSection> Sections
        {
            get { return m_xSections; }
        }

        public IList<CIDRSDocGeometricalShape> GeometricalShapes
        {
            get { return m_xGeometricalShapes; }
        }

        public IList<CIDRSDocCell> CellStyles
        {
            get { return m_xCellStyles; }
        }

        public IList<CIDRSDocParagraph> ParagraphStyles
        {
            get { return m_xParagraphStyles; }
        }

        /// <summary>
        /// Equal only with the same count and pairwise equal elements in the same order, so fonts
        /// [A, B] and [B, A] are not equal. Two empty lists are equal.
        /// </summary>
        private static bool ListEquals<T>(List<T> xLeft, List<T> xRight)
        {
            if (xLeft.Count != xRight.Count)
            {
                return false;
            }
            for (int i = 0; i < xLeft.Count; i++)
            {
                if (!xLeft[i].Equals(xRight[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Five empty lists, so a new format compares equal to any other empty format.
        /// </summary>
        private void Init()
        {
            m_xFonts = new List<CIDRSDocFont>();
            m_xSections = new List<CIDRSDocSection>();
            m_xGeometricalShapes = new List<CIDRSDocGeometricalShape>();
            m_xCellStyles = new List<CIDRSDocCell>();
            m_xParagraphStyles = new List<CIDRSDocParagraph>();
        }
    }
}
