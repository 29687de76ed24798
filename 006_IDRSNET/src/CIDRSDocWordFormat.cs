/*
 * Holds paragraph tabulation settings for words: CIDRSDocParagraphTabulation stores one stop
 * value, a reserved integer, an align byte and a tab leader byte, and CIDRSDocWordFormat keeps an
 * ordered list of these with a stored count. Both classes copy values in op_Assign and compare
 * field by field in Equals. CIDRSDocWordFormat.Equals first rejects a count mismatch, then
 * compares the tabulations in list order through CIDRSDocParagraphTabulation.Equals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    #region CIDRSDocParagraphTabulation Class

    // Class representing one paragraph tabulation (stop value, reserved, align, tab leader)
    // held by the doc word format.
    public class CIDRSDocParagraphTabulation
    {
        private int m_iStopValue;
        /// <summary>
        /// Has no getter but is still copied by op_Assign and checked by Equals, so two tabulations
        /// that differ only here are unequal.
        /// </summary>
        private int m_iReserved;
        private byte m_bAlign;
        private byte m_bTabLeader;

        /// Public constructor
        public CIDRSDocParagraphTabulation(int iStopValue, int iReserved, byte bAlign,
            byte bTabLeader)
        {
            m_iStopValue = iStopValue;
            m_iReserved = iReserved;
            m_bAlign = bAlign;
            m_bTabLeader = bTabLeader;
            
        }

        /// Public constructor
        public CIDRSDocParagraphTabulation()
        {
            Init();
        }

        /// Assignment operator
        [SpecialName]
        public CIDRSDocParagraphTabulation op_Assign(CIDRSDocParagraphTabulation argParaToAssign)
        {
            // All four fields are value types, so this assignment is a full copy; self-assignment
            // is skipped and this is returned.
            if (this != argParaToAssign)
            {
                m_iStopValue = argParaToAssign.m_iStopValue;
                m_iReserved = argParaToAssign.m_iReserved;
                m_bAlign = argParaToAssign.m_bAlign;
                m_bTabLeader = argParaToAssign.m_bTabLeader;
            }

            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Exact type match is required, so a derived instance is never equal to a base one.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocParagraphTabulation paraOther = (CIDRSDocParagraphTabulation)argOther;
            // All four fields must match, including the reserved value that no property exposes.
            return (m_iStopValue == paraOther.m_iStopValue &&
                    m_iReserved == paraOther.m_iReserved &&
                    m_bAlign == paraOther.m_bAlign &&
                    m_bTabLeader == paraOther.m_bTabLeader) ? true : false;
        }

        /// Property: Get the m_iStopValue member
        public int StopValue
        {
            get { return m_iStopValue; }
        }

        /// Property: Get the m_bAlign member
        public byte AlignType
        {
            get { return m_bAlign; }
        }

        /// Property: Get the m_bTabLeader member
        public byte TabLeader
        {
            get { return m_bTabLeader; }
        }

        private void Init()
        {
            m_iStopValue = 0;
            m_iReserved = 0;
            m_bAlign = 0;
            m_bTabLeader = 0;
        }
    }

    #endregion CIDRSDocParagraphTabulation Class

    #region CIDRSDocWordFormat Class

    // Class representing the format properties for the Doc word.
    public class CIDRSDocWordFormat
    {
        /// <summary>
        /// Stored count set when the tabulations are enumerated or copied; it is not updated when
        /// the list returned by ParagraphTabulations changes.
        /// </summary>
        private int m_iParagraphTabulationCount;
        private List<CIDRSDocParagraphTabulation> m_xParagraphTabulations;

        /// Public constructor
        public CIDRSDocWordFormat(IEnumerable<CIDRSDocParagraphTabulation> argxParaTabs)
        {
            // New list holding the caller's tabulation objects. Example: three tabulations
            // enumerated give a count of 3; an empty sequence gives 0.
            m_xParagraphTabulations = new List<CIDRSDocParagraphTabulation>();
            IEnumerator<CIDRSDocParagraphTabulation> rtEnum =
                argxParaTabs.GetEnumerator();
            int iParaCount = 0;
            while (rtEnum.MoveNext())
            {
                iParaCount++;
                m_xParagraphTabulations.Add(rtEnum.Current);
            }
            m_iParagraphTabulationCount = iParaCount;

        }

        /// Public constructor
        public CIDRSDocWordFormat()
        {
            // Sets the same empty state that Init sets.
            m_iParagraphTabulationCount = 0;
            m_xParagraphTabulations = new List<CIDRSDocParagraphTabulation>();
        }

        /// Assignment operator
        [SpecialName]
        public CIDRSDocWordFormat op_Assign(CIDRSDocWordFormat argWordFormatToAssign)
        {
            // The list is rebuilt for a different instance, so a list obtained earlier through
            // ParagraphTabulations keeps its old entries.
            if (this != argWordFormatToAssign)
            {
                m_iParagraphTabulationCount = argWordFormatToAssign.m_iParagraphTabulationCount;
 
                m_xParagraphTabulations = new List<CIDRSDocParagraphTabulation>();
                IEnumerator<CIDRSDocParagraphTabulation> rtEnum1 = argWordFormatToAssign.m_xParagraphTabulations.GetEnumerator();

                while (rtEnum1.MoveNext())
                     m_xParagraphTabulations.Add(rtEnum1.Current);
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
            CIDRSDocWordFormat wordFmtOther = (CIDRSDocWordFormat)argOther;
     
            IEnumerator<CIDRSDocParagraphTabulation> rtEnum1;
            IEnumerator<CIDRSDocParagraphTabulation> rtEnum2;
            
            // A count mismatch ends the comparison before either list is walked.
            if (m_iParagraphTabulationCount != wordFmtOther.m_iParagraphTabulationCount)
            {
                return false;
            }


            rtEnum1 = m_xParagraphTabulations.GetEnumerator();
            rtEnum2 = wordFmtOther.m_xParagraphTabulations.GetEnumerator();
            
            bool bEqual = true;
            // With equal counts the lists are walked together; the first unequal pair ends the
            // loop with false. Example: stop values [100, 200] against [100, 250] fail on the
            // second pair.
            while (rtEnum1.MoveNext() && rtEnum2.MoveNext())
            {
                CIDRSDocParagraphTabulation paraTab1 = rtEnum1.Current;
                CIDRSDocParagraphTabulation paraTab2 = rtEnum2.Current;
                if (!paraTab1.Equals(paraTab2))
                {
                    bEqual = false;
                    break;
                }
            }
                   
            return bEqual;
        }

        /// Property: Get the m_iParagraphTabulationCount member
        public int ParagraphTabulationCount
        {
            get { return m_iParagraphTabulationCount; }
        }

        /// Property: Get the m_xParagraphTabulations member
        public IList<CIDRSDocParagraphTabulation> ParagraphTabulations
        {
            // Returns the internal list, which callers can modify directly.
            get { return m_xParagraphTabulations; }
        }

        private void Init()
        {
            m_iParagraphTabulationCount = 0;
            m_xParagraphTabulations = new List<CIDRSDocParagraphTabulation>();
        }
    }

    #endregion // CIDRSDocWordFormat Class
}
