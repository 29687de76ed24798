/*
 * Holds an enumerator's index, its source accessor and its current item.
 */
namespace IDRSNET
{
    public partial class IPageElementListEnumerator<T>
    {
        private int m_iCurrentIndex;
        private IObjPtrAccessor<T> m_objAccessor;
        private T m_objCurrent;
    }
}
