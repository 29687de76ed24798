/*
 * Holds one geometrical shape of a page as a shape type and a rectangle. The constructor and
 * op_Assign copy the rectangle edge by edge, Equals compares both fields, and the parameterless
 * constructor starts from GeometricalShapeType.Unknown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing one geometrical shape of the page (line type, coordinates)
    public class CIDRSDocGeometricalShape
    {
        private GeometricalShapeType m_evShapeType;
        private CIDRSRect m_objCoordinates;

        public CIDRSDocGeometricalShape(GeometricalShapeType evShapeType, CIDRSRect argCoordinates)
        {
            m_evShapeType = evShapeType;
            // Rebuilt in Top, Left, Bottom, Right order, so the shape never holds the caller's
            // rectangle.
            m_objCoordinates = new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
        }

        public CIDRSDocGeometricalShape()
        {
            Init();
        }

        [SpecialName]
        public CIDRSDocGeometricalShape op_Assign(CIDRSDocGeometricalShape argToAssign)
        {
            if (this != argToAssign)
            {
                m_evShapeType = argToAssign.m_evShapeType;
                m_objCoordinates = new CIDRSRect(argToAssign.m_objCoordinates.Top, argToAssign.m_objCoordinates.Left, argToAssign.m_objCoordinates.Bottom, argToAssign.m_objCoordinates.Right);
            }
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Only objects of exactly the same type can be equal; the types must match and the
            // rectangles must be equal through CIDRSRect.Equals.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocGeometricalShape other = (CIDRSDocGeometricalShape)argOther;
            return m_evShapeType == other.m_evShapeType &&
                m_objCoordinates.Equals(other.m_objCoordinates);
        }

        public GeometricalShapeType ShapeType
        {
            get { return m_evShapeType; }
        }

        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        /// <summary>
        /// Unknown type and a rectangle from CIDRSRect's parameterless constructor.
        /// </summary>
        private void Init()
        {
            m_evShapeType = GeometricalShapeType.Unknown;
            m_objCoordinates = new CIDRSRect();
        }
    }
}
