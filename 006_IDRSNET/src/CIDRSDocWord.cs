/*
 * Holds one recognized word as an ordered list of text elements, a bounding rectangle and a word
 * format holding paragraph tabulations. The parameter constructor and op_Assign build a new list
 * holding the same text element objects as the source, plus their own rectangle and word format.
 * Equals checks the stored element count, rectangle and format, then compares the text elements in
 * order through CIDRSDocTextElement.Equals. The parameterless constructor uses Init, which sets a
 * zero count, an empty list and default rectangle and format.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    #region CIDRSDocWord Class

    // Class representing the doc word
    public class CIDRSDocWord
    {
        /// <summary>
        /// Set from the number of elements enumerated or copied; not recomputed when the list
        /// returned by TextElements changes.
        /// </summary>
        private int m_iTextElementCount;
        private List<CIDRSDocTextElement> m_xTextElements;
        private CIDRSRect m_objCoordinates;
        private CIDRSDocWordFormat m_objFormat;


        /// Public constructor
        public CIDRSDocWord(IEnumerable<CIDRSDocTextElement> argTxtElements,
            CIDRSRect argRect, CIDRSDocWordFormat argFormat)
        {
            // The list is new but holds the caller's text element objects; only the rectangle and
            // format are rebuilt.
            m_xTextElements = new List<CIDRSDocTextElement>();
            IEnumerator<CIDRSDocTextElement> rtEnum = argTxtElements.GetEnumerator();
            int iTextElementCount = 0;
            // One pass both fills the list and counts. Example: a word built from four elements
            // gets m_iTextElementCount 4.
            while (rtEnum.MoveNext())
            {
                iTextElementCount++;
                m_xTextElements.Add(rtEnum.Current);
            }
            m_iTextElementCount = iTextElementCount;

            m_objCoordinates = new CIDRSRect(argRect.Top, argRect.Left,
                argRect.Bottom, argRect.Right);

            // The new word format copies the tabulation sequence into its own list; the tabulation
            // objects themselves are shared with argFormat.
            m_objFormat = new CIDRSDocWordFormat(argFormat.ParagraphTabulations);
        }

        /// Public constructor
        public CIDRSDocWord()
        {
            Init();
        }

        /// Assignment operator
        [SpecialName]
        public CIDRSDocWord op_Assign(CIDRSDocWord argWordToAssign)
        {
            // Reference comparison skips self-assignment; this is returned either way.
            if (this != argWordToAssign)
            {
                m_iTextElementCount = argWordToAssign.m_iTextElementCount;
         
                // Replacing the list leaves any list obtained earlier through TextElements
                // unchanged.
                m_xTextElements = new List<CIDRSDocTextElement>();
                IEnumerator<CIDRSDocTextElement> rtEnum1 = argWordToAssign.m_xTextElements.GetEnumerator();

                while (rtEnum1.MoveNext())
                    m_xTextElements.Add(rtEnum1.Current);


                CIDRSRect objCoordTmp = argWordToAssign.m_objCoordinates;
                m_objCoordinates = new CIDRSRect(objCoordTmp.Top,
                    objCoordTmp.Left, objCoordTmp.Bottom, objCoordTmp.Right);

                CIDRSDocWordFormat objFormatTmp = argWordToAssign.m_objFormat;
                m_objFormat = new CIDRSDocWordFormat(objFormatTmp.ParagraphTabulations);
                    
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
            
            CIDRSDocWord wordOther = (CIDRSDocWord)argOther;
            bool bEqual = false;
            // Count, rectangle and format must match before any text element is compared.
            if (m_iTextElementCount == wordOther.m_iTextElementCount &&
               m_objCoordinates.Equals(wordOther.m_objCoordinates) &&
               m_objFormat.Equals(wordOther.m_objFormat))
                bEqual = true;
            else
                bEqual = false;

            if (bEqual == true)
            {
                IEnumerator<CIDRSDocTextElement> rtEnum1 = m_xTextElements.GetEnumerator();
                IEnumerator<CIDRSDocTextElement> rtEnum2 = wordOther.m_xTextElements.GetEnumerator();
                // Elements are compared position by position and the loop stops at the shorter
                // list; any unequal pair makes the words unequal.
                while (rtEnum1.MoveNext() && rtEnum2.MoveNext())
                {
                    CIDRSDocTextElement txtEle1 = rtEnum1.Current;
                    CIDRSDocTextElement txtEle2 = rtEnum2.Current;
                    if (!txtEle1.Equals(txtEle2))
                    {
                        bEqual = false;
                        break;
                    }
                }
            }
            return bEqual;
        }

        /// Property: Get the m_iTextElementCount member
        public int TextElementCount
        {
            get { return m_iTextElementCount; }
        }

        /// Property: Get the m_xTextElements member
        public IList<CIDRSDocTextElement> TextElements
        {
            // Returns the internal list, which callers can modify directly.
            get { return m_xTextElements; }
        }

        /// Property: Get the m_objCoordinates member
        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        /// Property: Get the m_objFormat member
        public CIDRSDocWordFormat WordFormat
        {
            get { return m_objFormat; }
        }

        private void Init()
        {
            m_iTextElementCount = 0;
            m_xTextElements = new List<CIDRSDocTextElement>();
            m_objCoordinates = new CIDRSRect();
            m_objFormat = new CIDRSDocWordFormat();
        }
    }

    #endregion CIDRSDocWord Class
}
