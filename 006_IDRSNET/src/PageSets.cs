/*
 * Three wrappers each create a native page-set object in their constructor and keep its pointer in
 * a field. The persistent page set and the ranged page queue cast their pointer to the memory
 * page-set type, so one set of Module1 helpers serves all three for counting, seeking and taking
 * pages. Each native page that comes back non-null is wrapped in a new CDocumentOutputPage.
 * ReleaseUnmanaged deletes the native object through Module1.Release, which also nulls the field.
 */
namespace IDRSNET
{
    public partial class CMemoryPageSet
    {
        public unsafe CMemoryPageSet()
        {
            m_pMemoryPageSet = Module1.Create<IDRS.CMemoryPageSet>();
        }

        public unsafe uint GetPageCount()
        {
            return Module1.GetPageSetCount(m_pMemoryPageSet);
        }

        public unsafe uint Seek(int iOffset, eSeekPosition spSeekPosition)
        {
            // The enum goes to the native seek as its plain int value.
            return Module1.SeekPageSet(m_pMemoryPageSet, iOffset, (int)spSeekPosition);
        }

        public unsafe CDocumentOutputPage GetNextPage()
        {
            IDRS.DOCUMENT_OUTPUT.CDocumentOutputPage* page = Module1.NextPageSetPage(m_pMemoryPageSet);
            // A null native page becomes a null result rather than an empty wrapper, so callers
            // can loop until null.
            return page == null ? null : new CDocumentOutputPage(page);
        }

        private unsafe void ReleaseUnmanaged()
        {
            Module1.Release(ref m_pMemoryPageSet);
        }
    }

    public partial class CPersistentPageSet
    {
        public unsafe CPersistentPageSet()
        {
            m_pPersistentPageSet = Module1.Create<IDRS.CPersistentPageSet>();
        }

        public unsafe uint GetPageCount()
        {
            // The persistent set's pointer is cast to the memory page-set type, so the same count,
            // seek and next-page helpers work on it.
            return Module1.GetPageSetCount((IDRS.CMemoryPageSet*)m_pPersistentPageSet);
        }

        public unsafe uint Seek(int iOffset, eSeekPosition spSeekPosition)
        {
            return Module1.SeekPageSet((IDRS.CMemoryPageSet*)m_pPersistentPageSet, iOffset, (int)spSeekPosition);
        }

        public unsafe CDocumentOutputPage GetNextPage()
        {
            IDRS.DOCUMENT_OUTPUT.CDocumentOutputPage* page = Module1.NextPageSetPage((IDRS.CMemoryPageSet*)m_pPersistentPageSet);
            return page == null ? null : new CDocumentOutputPage(page);
        }

        private unsafe void ReleaseUnmanaged()
        {
            Module1.Release(ref m_pPersistentPageSet);
        }
    }

    public partial class CRangedPageQueue
    {
        public unsafe CRangedPageQueue()
        {
            m_pobjRangedPageQueue = Module1.Create<IDRS.CRangedPageQueue>();
        }

        public unsafe CDocumentOutputPage PopFront()
        {
            // Popping uses the same next-page helper as the page sets, through the same pointer
            // cast, and gives null when no page comes back.
            IDRS.DOCUMENT_OUTPUT.CDocumentOutputPage* page = Module1.NextPageSetPage((IDRS.CMemoryPageSet*)m_pobjRangedPageQueue);
            return page == null ? null : new CDocumentOutputPage(page);
        }

        private unsafe void ReleaseUnmanaged()
        {
            Module1.Release(ref m_pobjRangedPageQueue);
        }
    }
}
