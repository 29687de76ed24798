/*
 * Holds one alternative reading of a text element: its text, a confidence byte and advanced
 * confidence scores. The constructor and op_Assign keep their own confidence object built from the
 * four scores, and Equals compares all three fields by value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    #region CIDRSDocTextElementAlternative Class

    // Class representing the Alternatives to the recognized text
    public class CIDRSDocTextElementAlternative
    {
        private string m_strText;
        private byte m_bConfidenceLevel;
        private CIDRSDocAdvancedConfidence m_objAdvancedConfidence;

        /// Public constructor
        public CIDRSDocTextElementAlternative(string strText, byte bConfidenceLevel,
            CIDRSDocAdvancedConfidence argAdvancedConfidence)
        {
            
            m_strText = strText;
            m_bConfidenceLevel = bConfidenceLevel;

            // Building a new confidence from the four scores keeps this alternative separate from
            // the caller's object.
            m_objAdvancedConfidence = new CIDRSDocAdvancedConfidence(
                argAdvancedConfidence.OcrScore,
                argAdvancedConfidence.LexiconScore,
                argAdvancedConfidence.TypographicScore,
                argAdvancedConfidence.TotalScore
                );
        }

        /// Public constructor
        public CIDRSDocTextElementAlternative()
        {
            Init();
        }

        /// Assignment operator
        [SpecialName]
        public CIDRSDocTextElementAlternative op_Assign(CIDRSDocTextElementAlternative argAltToAssign)
        {
            // Text and confidence byte are copied only for a different instance.
            if (this != argAltToAssign)
            {
                m_strText = argAltToAssign.m_strText;
                m_bConfidenceLevel = argAltToAssign.m_bConfidenceLevel;

            }
            // The confidence is rebuilt even on self-assignment; that only replaces it with an
            // equal new object holding the same four scores.
            CIDRSDocAdvancedConfidence objAdvConfTmp = argAltToAssign.m_objAdvancedConfidence;

            m_objAdvancedConfidence = new CIDRSDocAdvancedConfidence(
                objAdvConfTmp.OcrScore,
                objAdvConfTmp.LexiconScore,
                objAdvConfTmp.TypographicScore,
                objAdvConfTmp.TotalScore
                );


        
            
            return this;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Exact type match is required, so a derived instance is never equal to a base
            // instance.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocTextElementAlternative altOther = (CIDRSDocTextElementAlternative)argOther;
            // Text is compared with the instance Equals of this element's string, after the
            // cheaper byte comparison.
            return (m_bConfidenceLevel == altOther.m_bConfidenceLevel &&
                    m_strText.Equals(altOther.m_strText) &&
                    m_objAdvancedConfidence.Equals(altOther.m_objAdvancedConfidence)) ? true : false;
        }

        /// Property: Get the m_strText member
        public string Text
        {
            get { return m_strText; }
        }

        /// Property: Get the m_bConfidenceLevel member
        public byte ConfidenceLevel
        {
            get { return m_bConfidenceLevel; }
        }

        public CIDRSDocAdvancedConfidence AdvancedConfidence
        {
            get { return m_objAdvancedConfidence; }
        }

        private void Init()
        {
            // Empty text, zero confidence and a default confidence object give a default
            // alternative with no null fields.
            m_strText = "";
            m_bConfidenceLevel = 0;
            m_objAdvancedConfidence = new CIDRSDocAdvancedConfidence();
        }
        
    }

    #endregion CIDRSDocTextElementAlternative Class
}
