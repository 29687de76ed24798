/*
 * Holds one paragraph's type, horizontal alignment and bounding rectangle as a small value-like
 * object. Instances are built from explicit values or from the defaults set in Init. op_Assign
 * copies them field by field and Equals compares them field by field. After construction, only
 * op_Assign changes the fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    // Class representing one paragraph and its style (type, alignment, coordinates)
    public class CIDRSDocParagraph
    {
        private eParagraphType m_evParagraphType;
        private eHorizontalAlignment m_evAlignment;
        private CIDRSRect m_objCoordinates;

        /// <summary>
        /// argCoordinates must not be null, because its edges are read at once. The paragraph keeps
        /// its own rectangle built from those four edges rather than the caller's object.
        /// </summary>
        public CIDRSDocParagraph(eParagraphType evParagraphType, eHorizontalAlignment evAlignment, CIDRSRect argCoordinates)
        {
            m_evParagraphType = evParagraphType;
            m_evAlignment = evAlignment;
            m_objCoordinates = new CIDRSRect(argCoordinates.Top, argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
        }

        public CIDRSDocParagraph()
        {
            Init();
        }

        /// <summary>
        /// Copies type, alignment and a fresh rectangle from argToAssign, then returns this so
        /// calls can be chained. Assigning an object to itself changes nothing, and a null
        /// argToAssign fails on the first field read.
        /// </summary>
        [SpecialName]
        public CIDRSDocParagraph op_Assign(CIDRSDocParagraph argToAssign)
        {
            if (this != argToAssign)
            {
                m_evParagraphType = argToAssign.m_evParagraphType;
                m_evAlignment = argToAssign.m_evAlignment;
                m_objCoordinates = new CIDRSRect(argToAssign.m_objCoordinates.Top, argToAssign.m_objCoordinates.Left, argToAssign.m_objCoordinates.Bottom, argToAssign.m_objCoordinates.Right);
            }
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // The runtime types must match exactly, so an instance of a derived class never equals
            // a base instance.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocParagraph other = (CIDRSDocParagraph)argOther;
            return m_evParagraphType == other.m_evParagraphType &&
                m_evAlignment == other.m_evAlignment &&
                m_objCoordinates.Equals(other.m_objCoordinates);
        }

        public eParagraphType ParagraphType
        {
            get { return m_evParagraphType; }
        }

        public eHorizontalAlignment Alignment
        {
            get { return m_evAlignment; }
        }

        /// <summary>
        /// Returns the held rectangle itself, not a copy.
        /// </summary>
        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        private void Init()
        {
            m_evParagraphType = eParagraphType.ParagraphTypeNormal;
            m_evAlignment = eHorizontalAlignment.HorizontalAlignmentLeft;
            m_objCoordinates = new CIDRSRect();
        }
    }
}
