/*
 * Holds one page section's bounding rectangle and column count, following the same construct,
 * assign and compare pattern as the paragraph and zone classes. Values come in through the
 * constructor or the Init defaults, op_Assign copies them and Equals compares them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing one section of the page (coordinates, column count)
    public class CIDRSDocSection
    {
        private CIDRSRect m_objCoordinates;
        private int m_iColumnCount;

        /// <summary>
        /// The column count is stored as given, with no range check. argCoordinates must not be
        /// null, and a new rectangle is built from its four edges.
        /// </summary>
        public CIDRSDocSection(CIDRSRect argCoordinates, int iColumnCount)
        {
            m_objCoordinates = new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
            m_iColumnCount = iColumnCount;
        }

        public CIDRSDocSection()
        {
            Init();
        }

        [SpecialName]
        public CIDRSDocSection op_Assign(CIDRSDocSection argToAssign)
        {
            if (this != argToAssign)
            {
                m_objCoordinates = new CIDRSRect(argToAssign.m_objCoordinates.Top, argToAssign.m_objCoordinates.Left, argToAssign.m_objCoordinates.Bottom, argToAssign.m_objCoordinates.Right);
                m_iColumnCount = argToAssign.m_iColumnCount;
            }
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocSection other = (CIDRSDocSection)argOther;
            // Two sections are equal only when their exact types match, their rectangles are equal
            // by CIDRSRect.Equals and their column counts match.
            return m_objCoordinates.Equals(other.m_objCoordinates) &&
                m_iColumnCount == other.m_iColumnCount;
        }

        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        public int ColumnCount
        {
            get { return m_iColumnCount; }
        }

        private void Init()
        {
            m_objCoordinates = new CIDRSRect();
            m_iColumnCount = 0;
        }
    }
}
