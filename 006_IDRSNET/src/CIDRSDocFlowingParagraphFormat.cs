/*
 * Holds the rectangle and vertical alignment of a flowing paragraph. It copies its rectangle on
 * construction and on op_Assign, and compares both fields in Equals. The parameterless constructor
 * aligns the paragraph to the top.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing the format of a flowing paragraph (coordinates, vertical alignment)
    public class CIDRSDocFlowingParagraphFormat
    {
        private CIDRSRect m_objCoordinates;
        private eVerticalAlignment m_evVerticalAlignment;

        public CIDRSDocFlowingParagraphFormat(CIDRSRect argCoordinates, eVerticalAlignment evVerticalAlignment)
        {
            // Rebuilt from its four edges in Top, Left, Bottom, Right order, so this object never
            // holds the caller's rectangle.
            m_objCoordinates = new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
            m_evVerticalAlignment = evVerticalAlignment;
        }

        public CIDRSDocFlowingParagraphFormat()
        {
            Init();
        }

        [SpecialName]
        public CIDRSDocFlowingParagraphFormat op_Assign(CIDRSDocFlowingParagraphFormat argToAssign)
        {
            if (this != argToAssign)
            {
                m_objCoordinates = new CIDRSRect(argToAssign.m_objCoordinates.Top, argToAssign.m_objCoordinates.Left, argToAssign.m_objCoordinates.Bottom, argToAssign.m_objCoordinates.Right);
                m_evVerticalAlignment = argToAssign.m_evVerticalAlignment;
            }
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Only objects of exactly the same type can be equal; the rectangles are compared
            // through CIDRSRect.Equals and the alignments by value.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocFlowingParagraphFormat other = (CIDRSDocFlowingParagraphFormat)argOther;
            return m_objCoordinates.Equals(other.m_objCoordinates) &&
                m_evVerticalAlignment == other.m_evVerticalAlignment;
        }

        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        public eVerticalAlignment VerticalAlignment
        {
            get { return m_evVerticalAlignment; }
        }

        /// <summary>
        /// Top alignment and a rectangle from CIDRSRect's parameterless constructor.
        /// </summary>
        private void Init()
        {
            m_objCoordinates = new CIDRSRect();
            m_evVerticalAlignment = eVerticalAlignment.VerticalAlignmentTop;
        }
    }
}
