/*
 * Holds the character format of one text element: nine style flags, text direction, font,
 * foreground and background colors, a baseline value and a list of cleanup rectangles with its
 * count. The parameter constructor and op_Assign make their own font and color objects from the
 * source values and a new rectangle list that holds the source's rectangle objects. Equals
 * compares every flag and nested value plus the stored rectangle count, then checks the rectangles
 * pair by pair in order. The parameterless constructor uses Init, which clears all flags, sets
 * direction to eTextDirection.Unknown and creates default font, colors and an empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    #region CIDRSDocTextElementFormat Class

    // Class representing the text format properties set at the Text Element Object
    public class CIDRSDocTextElementFormat
    {
        /// <summary>
        /// The nine bool fields are independent; nothing in this class stops both superscript and
        /// subscript from being set.
        /// </summary>
        private bool m_bIsUnderlined;      //struct TextElementFormat
        private bool m_bIsBold;
        private bool m_bIsItalic;
        private bool m_bIsFixedFont;
        private bool m_bIsDropCapital;
        private bool m_bIsSupscript;
        private bool m_bIsSubscript;
        private bool m_bIsUnderlineStart;
        private bool m_bIsUnderlineEnd;
        private eTextDirection m_tdTextDirection;
        private CIDRSDocFont m_objFont;
        private CIDRSColor m_objForeground;
        private CIDRSColor m_objBackground;
        private int m_iBaseline;
        /// <summary>
        /// Rectangles keep the order in which they were enumerated; Equals relies on that order.
        /// </summary>
        private List<CIDRSRect> m_xrcBlobCleanupRectangles;
        /// <summary>
        /// Stored alongside the list and set only by the constructor, op_Assign and Init.
        /// </summary>
        private int m_iBlobCleanupRectangleCount;

        /// Public constructor
        public CIDRSDocTextElementFormat([MarshalAs(UnmanagedType.U1)] bool bIsUnderlined,
            [MarshalAs(UnmanagedType.U1)] bool bIsBold, [MarshalAs(UnmanagedType.U1)] bool bIsItalic,
            [MarshalAs(UnmanagedType.U1)] bool bIsFixedFont, [MarshalAs(UnmanagedType.U1)] bool bIsDropCapital,
            [MarshalAs(UnmanagedType.U1)] bool bIsSupscript, [MarshalAs(UnmanagedType.U1)] bool bIsSubscriptm,
            [MarshalAs(UnmanagedType.U1)] bool bIsUnderlineStart, [MarshalAs(UnmanagedType.U1)] bool bIsUnderlineEnd,
            eTextDirection tdTextDirectio, CIDRSDocFont argFont, CIDRSColor argForeground,
            CIDRSColor argBackground, int iBaseLine, 
            IEnumerable<CIDRSRect> argRects)
        {

            // Parameters are assigned one to one; the subscript and direction parameters feed
            // m_bIsSubscript and m_tdTextDirection despite their spelling.
            m_bIsUnderlined = bIsUnderlined;
            m_bIsBold = bIsBold;
            m_bIsItalic = bIsItalic;
            m_bIsFixedFont = bIsFixedFont;
            m_bIsDropCapital = bIsDropCapital;
            m_bIsSupscript = bIsSupscript;
            m_bIsSubscript = bIsSubscriptm;
            m_bIsUnderlineStart = bIsUnderlineStart;
            m_bIsUnderlineEnd = bIsUnderlineEnd;
            m_tdTextDirection = tdTextDirectio;
            // The font is rebuilt from its six properties, so this format never shares the
            // caller's font object; a null argFont throws NullReferenceException.
            m_objFont = new CIDRSDocFont(argFont.Size, argFont.Stretch, argFont.FamilyName, argFont.FontName, argFont.Attributes, argFont.FamilyType);
            // Colors are rebuilt from the red, green and blue components only.
            m_objForeground = new CIDRSColor(argForeground.Red, argForeground.Green, argForeground.Blue);
            m_objBackground = new CIDRSColor(argBackground.Red, argBackground.Green, argBackground.Blue);
            m_iBaseline = iBaseLine;
            // New list, but each rectangle added is the object the caller enumerated, not a copy.
            m_xrcBlobCleanupRectangles = new List<CIDRSRect>();
            int iBlobCleanupRectangleCount = 0;
            
            // Counting in the same loop that fills the list walks argRects once. For example, two
            // rectangles give a count of 2; an empty sequence gives 0 and an empty list.
            foreach (CIDRSRect rcTmp in argRects)
            {
                iBlobCleanupRectangleCount++;
                m_xrcBlobCleanupRectangles.Add(rcTmp);
            }
            m_iBlobCleanupRectangleCount = iBlobCleanupRectangleCount;
        }

        /// Public constructor
	    public CIDRSDocTextElementFormat()
	    {
            Init();
        }

        /// Assignment operator
        [SpecialName]
        public CIDRSDocTextElementFormat op_Assign(CIDRSDocTextElementFormat argFormatToAssign)
        {
            // Self-assignment is skipped by reference comparison; this is returned either way so
            // calls can be chained.
            if (this != argFormatToAssign)
            {
                m_bIsUnderlined = argFormatToAssign.m_bIsUnderlined;
                m_bIsBold = argFormatToAssign.m_bIsBold;
                m_bIsItalic = argFormatToAssign.m_bIsItalic;
                m_bIsFixedFont = argFormatToAssign.m_bIsFixedFont;
                m_bIsDropCapital = argFormatToAssign.m_bIsDropCapital;
                m_bIsSupscript = argFormatToAssign.m_bIsSupscript;
                m_bIsSubscript = argFormatToAssign.m_bIsSubscript;
                m_bIsUnderlineStart = argFormatToAssign.m_bIsUnderlineStart;
                m_bIsUnderlineEnd = argFormatToAssign.m_bIsUnderlineEnd;
                m_tdTextDirection = argFormatToAssign.m_tdTextDirection;
                // Font and colors are rebuilt from the source's values, the same way as in the
                // parameter constructor.
                CIDRSDocFont objFontTmp = argFormatToAssign.m_objFont;
                m_objFont = new CIDRSDocFont(objFontTmp.Size,
                    objFontTmp.Stretch, objFontTmp.FamilyName,
                    objFontTmp.FontName, objFontTmp.Attributes,
                    objFontTmp.FamilyType);
                CIDRSColor objForegroundTmp = argFormatToAssign.m_objForeground;
                m_objForeground = new CIDRSColor(objForegroundTmp.Red, objForegroundTmp.Green, objForegroundTmp.Blue);
                CIDRSColor objBackgroundTmp = argFormatToAssign.m_objBackground;
                m_objBackground = new CIDRSColor(objBackgroundTmp.Red, objBackgroundTmp.Green, objBackgroundTmp.Blue);
                m_iBaseline = argFormatToAssign.m_iBaseline;
                // The count is copied from the source field instead of counting the rebuilt list.
                m_iBlobCleanupRectangleCount = argFormatToAssign.m_iBlobCleanupRectangleCount;
                // A new list replaces the old one, so a list obtained earlier through
                // BlobCleanupRectangles keeps the old rectangles.
                m_xrcBlobCleanupRectangles = new List<CIDRSRect>();
                foreach (CIDRSRect rcTmp in argFormatToAssign.m_xrcBlobCleanupRectangles)
                    m_xrcBlobCleanupRectangles.Add(rcTmp);
            }
            return this;
        }

        /// <summary>
        /// The bool result is marshalled as a single byte when this is called from native code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object argOther)
        {

            // Exact type match is required; a derived instance never equals a base instance.
            if (argOther == null || GetType() != argOther.GetType())
            {
                return false;
            }
            CIDRSDocTextElementFormat fmtOther = (CIDRSDocTextElementFormat)argOther;
            bool bEqual = false;
            // The cheap scalar and nested comparisons, including the stored rectangle count, run
            // before the list is walked.
            if (m_bIsUnderlined == fmtOther.m_bIsUnderlined &&
               m_bIsBold == fmtOther.m_bIsBold &&
               m_bIsItalic == fmtOther.m_bIsItalic &&
               m_bIsFixedFont == fmtOther.m_bIsFixedFont &&
               m_bIsDropCapital == fmtOther.m_bIsDropCapital &&
               m_bIsSupscript == fmtOther.m_bIsSupscript &&
               m_bIsSubscript == fmtOther.m_bIsSubscript &&
               m_bIsUnderlineStart == fmtOther.m_bIsUnderlineStart &&
               m_bIsUnderlineEnd == fmtOther.m_bIsUnderlineEnd &&
               m_tdTextDirection == fmtOther.m_tdTextDirection &&
               m_objFont.Equals(fmtOther.m_objFont) &&
               m_objForeground.Equals(fmtOther.m_objForeground) &&
               m_objBackground.Equals(fmtOther.m_objBackground) &&
               m_iBaseline == fmtOther.m_iBaseline &&
               m_iBlobCleanupRectangleCount == fmtOther.m_iBlobCleanupRectangleCount)
                
                bEqual = true;
            else
                bEqual = false;
             
            if (bEqual == true)
            {
                IEnumerator<CIDRSRect> rtEnum1 = m_xrcBlobCleanupRectangles.GetEnumerator();
                IEnumerator<CIDRSRect> rtEnum2 = fmtOther.m_xrcBlobCleanupRectangles.GetEnumerator();
                // Rectangles are compared in list order and the loop ends at the shorter list.
                // Example: lists [A, B] and [A, C] with count 2 give true for the first pair, then
                // false at B versus C.
                while (rtEnum1.MoveNext() && rtEnum2.MoveNext())
                {
                    CIDRSRect rc1 = rtEnum1.Current;
                    CIDRSRect rc2 = rtEnum2.Current;
                    if (!rc1.Equals(rc2))
                    {
                        bEqual = false;
                        break;
                    }
                }                
            }
             
            return bEqual;
     
        }

        /// Property: Get the m_bIsUnderlined member
        public bool IsUnderLined
        {
            // Every bool getter in this class returns its value marshalled as one byte for native
            // callers.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsUnderlined; }
        }

        /// Property: Get the m_bIsBold member
        public bool IsBold
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsBold; }
        }

        /// Property: Get the m_bIsItalic member
        public bool IsItalic
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsItalic; }
        }

        /// Property: Get the m_bIsFixedFont member
        public bool IsFixedFont
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsFixedFont; }
        }
        
        /// Property: Get the m_bIsDropCapital member
        public bool IsDropCapital
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsDropCapital; }
        }

        /// Property: Get the m_bIsSupscript member
        public bool IsSupscript
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsSupscript; }
        }

        /// Property: Get the m_bIsSubscript member
        public bool IsSubscript
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsSubscript; }
        }

        /// Property: Get the m_bIsUnderlineStart member
        public bool IsUnderlineStart
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsUnderlineStart; }
        }

        /// Property: Get the m_bIsUnderlineEnd member
        public bool IsUnderlineEnd
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bIsUnderlineEnd; }
        }

        /// Property: Get the m_tdTextDirection member
        public eTextDirection TextDirection
        {
            get { return m_tdTextDirection; }
        }

        /// Property: Get the m_objFont member
        public CIDRSDocFont Font
        {
            get { return m_objFont; }
        }

       
        /// Property: Get the CIDRSColor Forground member
        public CIDRSColor ForegroundColor
        {
            get { return m_objForeground; }
        }
     
        /// Property: Get the CIDRSColor Background member
        public CIDRSColor BackgroundColor
        {
            get { return m_objBackground; }
        }
        
        /// Property: Get the m_iBaseline member
        public int BaseLine
        {
            get { return m_iBaseline; }
        }

        /// Property: Get the m_xrcBlobCleanupRectangles member
        public IList<CIDRSRect> BlobCleanupRectangles
        {
            // Returns the internal list, so changes made through it alter this format without
            // changing BlobCleanupRectangleCount.
            get { return m_xrcBlobCleanupRectangles; }
        }

        /// Property: Get the m_iBlobCleanupRectangleCount member
        public int BlobCleanupRectangleCount
        {
            get { return m_iBlobCleanupRectangleCount; }
        }

        private void Init()
        {
            m_bIsUnderlined = false;
            m_bIsBold = false;     
            m_bIsItalic = false;
            m_bIsFixedFont = false;
            m_bIsDropCapital = false;
            m_bIsSupscript = false;
            m_bIsSubscript = false;
            m_bIsUnderlineStart = false;
            m_bIsUnderlineEnd = false;
            // Unknown is the default direction for a format built without arguments.
            m_tdTextDirection = eTextDirection.Unknown;
            m_objFont = new CIDRSDocFont();
            m_objForeground = new CIDRSColor();
            m_objBackground = new CIDRSColor();
            m_iBaseline = 0;
            m_xrcBlobCleanupRectangles = new List<CIDRSRect>();
            m_iBlobCleanupRectangleCount = 0;
        }
    }

    #endregion CIDRSDocTextElementFormat Class
}
