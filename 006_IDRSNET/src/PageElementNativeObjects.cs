// The constructors the page-element classes hand their native object to, and the release of that object.
namespace IDRSNET
{
    public partial class PageColumnBase
    {
        /// <summary>
        /// Each internal constructor in this group wraps a native pointer it is handed and creates
        /// nothing itself.
        /// </summary>
        internal unsafe PageColumnBase(IDRS.CPageColumn* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class PageContentBase
    {
        internal unsafe PageContentBase(IDRS.CPageContent2* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class PageGraphicShapeBase
    {
        internal unsafe PageGraphicShapeBase(IDRS.CPageGraphicShape* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }

        /// <summary>
        /// The second constructor instead has Module1.CreatePageGraphicShape build a new native
        /// shape of the given type.
        /// </summary>
        internal unsafe PageGraphicShapeBase(IDRS.CPageGraphicShape.GraphicShapeType evShapeType)
        {
            m_pUnmanagedObject = Module1.CreatePageGraphicShape(evShapeType);
        }
    }

    public partial class PageListStyleBase
    {
        internal unsafe PageListStyleBase(IDRS.CPageParagraphListStyle* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class PageSectionBase
    {
        internal unsafe PageSectionBase(IDRS.CPageSection2* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class PageStyleBase
    {
        internal unsafe PageStyleBase(IDRS.CPageStyle* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class PageStyleFontBase
    {
        /// <summary>
        /// Style fonts can wrap an existing native object or, through the public constructor, own a
        /// new one.
        /// </summary>
        internal unsafe PageStyleFontBase(IDRS.CPageStyleFont* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }

        public unsafe PageStyleFontBase()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CPageStyleFont>();
        }

        /// <summary>
        /// The field is passed by reference, so Release receives the field itself rather than a
        /// copy of the pointer.
        /// </summary>
        private unsafe void DisposeNative()
        {
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageStyleTabulationBase
    {
        internal unsafe PageStyleTabulationBase(IDRS.CPageStyleTabulation* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }

        /// <summary>
        /// Like the style font, a tabulation can be built empty through Module1.Create and is
        /// released through DisposeNative.
        /// </summary>
        public unsafe PageStyleTabulationBase()
        {
            m_pUnmanagedObject = Module1.Create<IDRS.CPageStyleTabulation>();
        }

        private unsafe void DisposeNative()
        {
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageStyleWordBase
    {
        internal unsafe PageStyleWordBase(IDRS.CPageStyleWord* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }

        /// <summary>
        /// This type releases the pointer its constructor was handed, as PageTextElementBase and
        /// PageWordBase do.
        /// </summary>
        private unsafe void DisposeNative()
        {
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageTextElementBase
    {
        internal unsafe PageTextElementBase(IDRS.CPageTextElement* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }

        private unsafe void DisposeNative()
        {
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageWordBase
    {
        internal unsafe PageWordBase(IDRS.CPageWord* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }

        private unsafe void DisposeNative()
        {
            Module1.Release(ref m_pUnmanagedObject);
        }
    }

    public partial class PageZoneBase
    {
        internal unsafe PageZoneBase(IDRS.CPageZone* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }

        /// <summary>
        /// Builds a new native zone of the given type through Module1.CreatePageZone instead of
        /// wrapping one.
        /// </summary>
        internal unsafe PageZoneBase(IDRS.IDRS_ZONE_TYPE evZoneType)
        {
            m_pUnmanagedObject = Module1.CreatePageZone(evZoneType);
        }
    }

    public partial class NativeParagraphHandle
    {
        /// <summary>
        /// The Native*Handle classes in this group only store the paragraph, group, style, cell,
        /// alternative or line pointer they are given.
        /// </summary>
        internal unsafe NativeParagraphHandle(IDRS.CPageParagraph* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class NativeParagraphsGroupHandle
    {
        internal unsafe NativeParagraphsGroupHandle(IDRS.CPageParagraphsGroup* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class NativeStyleParagraphHandle
    {
        internal unsafe NativeStyleParagraphHandle(IDRS.CPageStyleParagraph* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class NativeStyleTableCellHandle
    {
        internal unsafe NativeStyleTableCellHandle(IDRS.CPageStyleTableCell* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class NativeTableCellHandle
    {
        internal unsafe NativeTableCellHandle(IDRS.CPageTableCell* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class NativeTextElementAlternativeHandle
    {
        internal unsafe NativeTextElementAlternativeHandle(IDRS.CPageTextElementAlternative* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class NativeTextLineHandle
    {
        internal unsafe NativeTextLineHandle(IDRS.CPageTextLine* objUnmanaged)
        {
            m_pUnmanagedObject = objUnmanaged;
        }
    }

    public partial class CPageFont
    {
        /// <summary>
        /// Releases the native font that the parameterless CPageFont constructor created with
        /// Module1.Create.
        /// </summary>
        private unsafe void DisposeNative()
        {
            Module1.Release(ref m_pPageFont);
        }
    }

    public partial class CPageStyleTextElement
    {
        /// <summary>
        /// Releases the native style element that the CPageStyleTextElement constructor created, in
        /// the same way.
        /// </summary>
        private unsafe void DisposeNative()
        {
            Module1.Release(ref m_pPageStyleTextElement);
        }
    }
}
