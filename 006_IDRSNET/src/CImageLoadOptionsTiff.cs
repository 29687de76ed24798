/*
 * Exposes the TIFF page index of the native options created by the CImageLoadOptionsTiff
 * constructor. Reads and writes are forwarded to Module1, and GC.KeepAlive keeps the wrapper
 * reachable during each call.
 */
using System;
using System.Runtime.InteropServices;
namespace IDRSNET {
public partial class CImageLoadOptionsTiff : CImageLoadOptions
{
    public unsafe uint PageIndex
    {
        get
        {
            uint pageIndex;
            try
            {
                pageIndex = Module1.GetTiffLoadPageIndex((IDRS.CImageLoadOptionsTiff*)this.m_objImageLoadOptions);
            }
            finally
            {
                GC.KeepAlive(this);
            }
            return pageIndex;
        }
        set
        {
            Module1.SetTiffLoadPageIndex((IDRS.CImageLoadOptionsTiff*)this.m_objImageLoadOptions, value);
            GC.KeepAlive(this);
        }
    }
}
}
