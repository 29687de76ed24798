/*
 * Holds one text line as a rectangle and a baseline value. It copies its rectangle on construction
 * and on op_Assign, and compares both fields in Equals.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing one text line (coordinates, baseline)
    public class CIDRSDocLine
    {
        private CIDRSRect m_objCoordinates;
        private int m_iBaseLine;

        public CIDRSDocLine(CIDRSRect argCoordinates, int iBaseLine)
        {
            // Rebuilt in Top, Left, Bottom, Right order, so the line never holds the caller's
            // rectangle.
            m_objCoordinates = new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
            m_iBaseLine = iBaseLine;
        }

        public CIDRSDocLine()
        {
            Init();
        }

        [SpecialName]
        public CIDRSDocLine op_Assign(CIDRSDocLine argToAssign)
        {
            if (this != argToAssign)
            {
                m_objCoordinates = new CIDRSRect(argToAssign.m_objCoordinates.Top, argToAssign.m_objCoordinates.Left, argToAssign.m_objCoordinates.Bottom, argToAssign.m_objCoordinates.Right);
                m_iBaseLine = argToAssign.m_iBaseLine;
            }
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Only objects of exactly the same type can be equal; the baselines must match and the
            // rectangles must be equal through CIDRSRect.Equals.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocLine other = (CIDRSDocLine)argOther;
            return m_objCoordinates.Equals(other.m_objCoordinates) &&
                m_iBaseLine == other.m_iBaseLine;
        }

        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        public int BaseLine
        {
            get { return m_iBaseLine; }
        }

        /// <summary>
        /// Baseline 0 and a rectangle from CIDRSRect's parameterless constructor.
        /// </summary>
        private void Init()
        {
            m_objCoordinates = new CIDRSRect();
            m_iBaseLine = 0;
        }
    }
}
