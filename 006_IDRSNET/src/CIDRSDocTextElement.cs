/*
 * Holds one recognized text element: its text, confidence byte, recognition alternatives, bounding
 * rectangle, language, character format and advanced confidence scores. The parameter constructor
 * and op_Assign build new rectangle, format and confidence objects from the source's property
 * values. They also build a new alternatives list, but that list holds the same alternative
 * objects as the source. Equals compares every scalar and nested object first, then walks the two
 * alternative lists pair by pair. The parameterless constructor goes through Init, which sets
 * empty text, zero counts and fresh default nested objects, so no field is left null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    #region CIDRSDocTextElement Class

    // Class representing the  Text Element structure
    public class CIDRSDocTextElement
    {
        private string m_strText;
        private byte m_bConfidenceLevel;
        /// <summary>
        /// Stored count set when the alternatives are enumerated in the constructor or copied in
        /// op_Assign; it is not recomputed from the list later.
        /// </summary>
        private int m_iAlternativeSolutionCount;
        private List<CIDRSDocTextElementAlternative> m_xAlternatives;
        private CIDRSRect m_objCoordinates;
        private Language m_lLanguage;
        private CIDRSDocTextElementFormat m_objFormat;
        private CIDRSDocAdvancedConfidence m_objAdvancedConfidence;

        /// Public constructor
        public CIDRSDocTextElement(string strText, byte bConfidenceLevel, 
            IEnumerable<CIDRSDocTextElementAlternative> xAlternatives,
            CIDRSRect argCoordinates, Language lLanguage,
            CIDRSDocTextElementFormat argFormat, 
            CIDRSDocAdvancedConfidence argAdvancedConfidence)
        {
            
            // Strings are immutable, so sharing the reference with the caller is enough here.
            m_strText = strText;
            m_bConfidenceLevel = bConfidenceLevel;
            // A new rectangle is built from the four edges, so later changes to the caller's
            // rectangle do not reach this element; a null argCoordinates throws
            // NullReferenceException here.
            m_objCoordinates = new CIDRSRect(argCoordinates.Top,
                argCoordinates.Left, argCoordinates.Bottom, argCoordinates.Right);
            m_lLanguage = lLanguage;
            // Format is rebuilt field by field; the format constructor itself copies font and
            // colors again and gives the element its own rectangle list.
            m_objFormat = new CIDRSDocTextElementFormat(
                argFormat.IsUnderLined,
                argFormat.IsBold,
                argFormat.IsItalic,
                argFormat.IsFixedFont,
                argFormat.IsDropCapital,
                argFormat.IsSupscript,
                argFormat.IsSubscript,
                argFormat.IsUnderlineStart,
                argFormat.IsUnderlineEnd,
                argFormat.TextDirection,
                argFormat.Font,
                argFormat.ForegroundColor,
                argFormat.BackgroundColor,
                argFormat.BaseLine,
                argFormat.BlobCleanupRectangles
                );

            // The list is new, but each added alternative is the caller's object, not a copy.
            m_xAlternatives = new List<CIDRSDocTextElementAlternative>();
            
            // Counting while enumerating means the input is walked only once. For example, an
            // input yielding three alternatives leaves m_iAlternativeSolutionCount at 3 and the
            // list with three entries.
            IEnumerator<CIDRSDocTextElementAlternative> altEnum = xAlternatives.GetEnumerator();
            int iAlternativeCount = 0;
            while (altEnum.MoveNext())
            {
                m_xAlternatives.Add(altEnum.Current);
                iAlternativeCount++;
            }
            m_iAlternativeSolutionCount = iAlternativeCount;

            // Only the four scores are read, so the stored confidence is independent of the
            // argument object.
            m_objAdvancedConfidence = new CIDRSDocAdvancedConfidence(
               argAdvancedConfidence.OcrScore,
               argAdvancedConfidence.LexiconScore,
               argAdvancedConfidence.TypographicScore,
               argAdvancedConfidence.TotalScore
               );
        }

        /// Public constructor
        public CIDRSDocTextElement()
        {
            // Init leaves every reference field non-null, so Equals and the property getters can
            // be used on a default element without null checks.
            Init();
        }

        /// Assignment operator
        [SpecialName]
        public CIDRSDocTextElement op_Assign(CIDRSDocTextElement argTxtEleToAssign)
        {
            // Reference comparison skips the copy when an element is assigned to itself; the
            // method returns this in both cases so calls can be chained.
            if (this != argTxtEleToAssign)
            {
                m_strText = argTxtEleToAssign.m_strText;
                m_bConfidenceLevel = argTxtEleToAssign.m_bConfidenceLevel;
                // The count is taken from the source field rather than from the rebuilt list
                // below.
                m_iAlternativeSolutionCount = argTxtEleToAssign.m_iAlternativeSolutionCount;
               

                m_lLanguage = argTxtEleToAssign.m_lLanguage;
               
                CIDRSDocTextElementFormat objFormatTmp = argTxtEleToAssign.m_objFormat;

                m_objFormat = new CIDRSDocTextElementFormat(
                objFormatTmp.IsUnderLined,
                objFormatTmp.IsBold,
                objFormatTmp.IsItalic,
                objFormatTmp.IsFixedFont,
                objFormatTmp.IsDropCapital,
                objFormatTmp.IsSupscript,
                objFormatTmp.IsSubscript,
                objFormatTmp.IsUnderlineStart,
                objFormatTmp.IsUnderlineEnd,
                objFormatTmp.TextDirection,
                objFormatTmp.Font,
                objFormatTmp.ForegroundColor,
                objFormatTmp.BackgroundColor,
                objFormatTmp.BaseLine,
                objFormatTmp.BlobCleanupRectangles
                );

                CIDRSRect objCoordsTmp = argTxtEleToAssign.m_objCoordinates;

                m_objCoordinates = new CIDRSRect(objCoordsTmp.Top,
                    objCoordsTmp.Left, objCoordsTmp.Bottom, objCoordsTmp.Right);
 
                // A fresh list replaces the old one, so lists previously returned by Alternatives
                // keep their old contents; the entries added are the source's alternative objects.
                m_xAlternatives = new List<CIDRSDocTextElementAlternative>();

                IEnumerator<CIDRSDocTextElementAlternative> altEnum = argTxtEleToAssign.m_xAlternatives.GetEnumerator();

                
                while (altEnum.MoveNext())
                {
                    m_xAlternatives.Add(altEnum.Current);
                }

                CIDRSDocAdvancedConfidence objAdConfTmp = argTxtEleToAssign.m_objAdvancedConfidence;
                m_objAdvancedConfidence = new CIDRSDocAdvancedConfidence(
                   objAdConfTmp.OcrScore,
                   objAdConfTmp.LexiconScore,
                   objAdConfTmp.TypographicScore,
                   objAdConfTmp.TotalScore
                   );
            }
            return this;
        }

        /// <summary>
        /// When this method is called from native code the bool result is marshalled as a single
        /// byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {
            // Exact type match is required, so an instance of a derived type never equals a base
            // instance.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocTextElement txtEleOther = (CIDRSDocTextElement)argOther;
            bool bEqual = false;
            // All scalars and nested objects must match before any alternative is examined; the
            // alternative counts are part of this check.
            if (m_strText == txtEleOther.m_strText &&
               m_bConfidenceLevel == txtEleOther.m_bConfidenceLevel &&
               m_iAlternativeSolutionCount == txtEleOther.m_iAlternativeSolutionCount &&
               m_lLanguage == txtEleOther.m_lLanguage &&
               m_objFormat.Equals(txtEleOther.m_objFormat) &&
               m_objCoordinates.Equals(txtEleOther.m_objCoordinates) &&
               m_objAdvancedConfidence.Equals(txtEleOther.m_objAdvancedConfidence))
                bEqual = true;
            else
                bEqual = false;

            if (bEqual == true)
            {
                IEnumerator<CIDRSDocTextElementAlternative> rtEnum1 = m_xAlternatives.GetEnumerator();
                IEnumerator<CIDRSDocTextElementAlternative> rtEnum2 = txtEleOther.m_xAlternatives.GetEnumerator();
                // The loop stops at the shorter list; with equal stored counts and lists that
                // match those counts both end together. Example: two elements with three
                // alternatives each whose second alternatives differ return false after two
                // iterations.
                while (rtEnum1.MoveNext() && rtEnum2.MoveNext())
                {
                    CIDRSDocTextElementAlternative rc1 = rtEnum1.Current;
                    CIDRSDocTextElementAlternative rc2 = rtEnum2.Current;
                    if (!rc1.Equals(rc2))
                    {
                        bEqual = false;
                        break;
                    }
                }
            }

            return bEqual;
            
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
               
        /// Property: Get the m_iAlternativeSolutionCount member
        public int AlternativeSolutionCount
        {
            get { return m_iAlternativeSolutionCount; }
        }

        /// Property: Get Alternatives.
        public IList<CIDRSDocTextElementAlternative> Alternatives
        {
            get
            {
                // Returns the internal list itself, so callers that add or remove entries change
                // this element without updating AlternativeSolutionCount.
                return m_xAlternatives;
            }
        }

        /// Property: Get the m_objCoordinates member
        public CIDRSRect Coordinates
        {
            get { return m_objCoordinates; }
        }

        /// Property: Get the m_lLanguage member
        public Language IDRSLanguage
        {
            get { return m_lLanguage; }
        }

        /// Property: Get the Format member
        public CIDRSDocTextElementFormat Format
        {
            get { return m_objFormat; }
        }

        /// Property: Get the m_objAdvancedConfidence
        public CIDRSDocAdvancedConfidence AdvancedConfidence
        {
            get { return m_objAdvancedConfidence; }
        }

        private void Init()
        {
            // Empty string rather than null, so Equals can compare Text on a default element.
            m_strText = "";
            m_bConfidenceLevel = 0;
            m_iAlternativeSolutionCount = 0;
            m_xAlternatives = new List<CIDRSDocTextElementAlternative>();
            m_objCoordinates = new CIDRSRect();
            m_lLanguage = Language.English;
            m_objFormat = new CIDRSDocTextElementFormat();
            m_objAdvancedConfidence = new CIDRSDocAdvancedConfidence();
        }
    }

    #endregion CIDRSDocTextElement Class
}
