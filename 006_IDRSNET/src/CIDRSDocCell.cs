/*
 * Holds one table cell's rectangle, row, column and background colour, with read-only properties.
 * The constructors and op_Assign build new CIDRSRect and CIDRSColor objects from the source's
 * parts rather than keeping the source's references. Equals compares every field, and the
 * parameterless constructor goes through Init to set the defaults.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing one table cell and its style (coordinates, row, column, background)
    public class CIDRSDocCell
    {
        private CIDRSRect m_objCoordinates;
        private int m_iRow;
        private int m_iColumn;
        private CIDRSColor m_objBackground;

        public CIDRSDocCell(CIDRSRect argCoordinates, int iRow, int iColumn, CIDRSColor argBackgroundColor)
        {
            // The rectangle is rebuilt from its four edges in Top, Left, Bottom, Right order, so
            // the cell never holds the caller's object.
            m_objCoordinates = new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
            m_iRow = iRow;
            m_iColumn = iColumn;
            m_objBackground = new CIDRSColor(argBackgroundColor.Red, argBackgroundColor.Green, argBackgroundColor.Blue);
        }

        public CIDRSDocCell()
        {
            Init();
        }

        [SpecialName]
        public CIDRSDocCell op_Assign(CIDRSDocCell argToAssign)
        {
            if (this != argToAssign)
            {
                m_objCoordinates = new CIDRSRect(argToAssign.m_objCoordinates.Top, argToAssign.m_objCoordinates.Left, argToAssign.m_objCoordinates.Bottom, argToAssign.m_objCoordinates.Right);
                m_iRow = argToAssign.m_iRow;
                m_iColumn = argToAssign.m_iColumn;
                m_objBackground = new CIDRSColor(argToAssign.m_objBackground.Red, argToAssign.m_objBackground.Green, argToAssign.m_objBackground.Blue);
            }
            return this;
        }

        /// <summary>
        /// The bool result is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Only objects of exactly the same type can be equal, so an instance of a derived
            // class never equals a CIDRSDocCell. The rectangle and colour are compared through
            // their own Equals.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocCell other = (CIDRSDocCell)argOther;
            return m_objCoordinates.Equals(other.m_objCoordinates) &&
                m_iRow == other.m_iRow &&
                m_iColumn == other.m_iColumn &&
                m_objBackground.Equals(other.m_objBackground);
        }

        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        public int Row
        {
            get { return m_iRow; }
        }

        public int Column
        {
            get { return m_iColumn; }
        }

        public CIDRSColor BackgroundColor
        {
            get { return m_objBackground; }
        }

        /// <summary>
        /// Row 0, column 0, and a rectangle and colour from their parameterless constructors.
        /// </summary>
        private void Init()
        {
            m_objCoordinates = new CIDRSRect();
            m_iRow = 0;
            m_iColumn = 0;
            m_objBackground = new CIDRSColor();
        }
    }
}
