/*
 * Exposes the PDF load settings of the native options object created by the CImageLoadOptionsPdf
 * constructor. Each property casts the base pointer back to the native PDF options type and
 * forwards to a Module1 getter or setter. Booleans travel as integers, with 1 meaning true.
 * GC.KeepAlive after each native call keeps the wrapper reachable until the call has returned.
 */
using System;
using System.Runtime.InteropServices;
namespace IDRSNET {
public partial class CImageLoadOptionsPdf : CImageLoadOptions
{
    public unsafe uint PageIndex
    {
        get
        {
            uint pageIndex;
            try
            {
                // The page index is read and written as an unsigned integer, with no range check
                // in this wrapper.
                pageIndex = Module1.GetPdfLoadPageIndex((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions);
            }
            finally
            {
                // Runs in finally so the wrapper stays reachable even if the native getter throws.
                GC.KeepAlive(this);
            }
            return pageIndex;
        }
        set
        {
            Module1.SetPdfLoadPageIndex((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions, value);
            GC.KeepAlive(this);
        }
    }
    public unsafe bool KeepAnnotations
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result;
            try
            {
                // Only a native value of exactly 1 reads as true; 0 or any other number reads as
                // false.
                result = Module1.GetKeepAnnotations((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions) == 1;
            }
            finally
            {
                GC.KeepAlive(this);
            }
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            // true is sent as 1 and false as 0, matching the getter's test.
            Module1.SetKeepAnnotations((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions, value ? 1 : 0);
            GC.KeepAlive(this);
        }
    }
    public unsafe bool AllowIncompleteRendering
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result;
            try
            {
                // Same 1-means-true mapping as the other boolean properties.
                result = Module1.GetAllowIncompleteRendering((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions) == 1;
            }
            finally
            {
                GC.KeepAlive(this);
            }
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            Module1.SetAllowIncompleteRendering((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions, value ? 1 : 0);
            GC.KeepAlive(this);
        }
    }
    public unsafe bool LoadTextContent
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result;
            try
            {
                result = Module1.GetLoadTextContent((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions) == 1;
            }
            finally
            {
                GC.KeepAlive(this);
            }
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            Module1.SetLoadTextContent((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions, value ? 1 : 0);
            GC.KeepAlive(this);
        }
    }
    public unsafe bool AllowIncompleteTextLoading
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result;
            try
            {
                // As with the other flags, a native value of 2 would read as false, because only 1
                // counts.
                result = Module1.GetAllowIncompleteTextLoading((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions) == 1;
            }
            finally
            {
                GC.KeepAlive(this);
            }
            return result;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            Module1.SetAllowIncompleteTextLoading((IDRS.CImageLoadOptionsPdf*)this.m_objImageLoadOptions, value ? 1 : 0);
            GC.KeepAlive(this);
        }
    }
}
}
