/*
 * Walks the items of an accessor by index, asking it for the count and the item at each step.
 * MoveNext moves an index that starts at -1 and stores the item it fetched, and all the Current
 * properties return that stored item.
 */
namespace IDRSNET
{

    /// <summary>
	/// IPageElementListEnumerator
	/// </summary>
    public partial class IPageElementListEnumerator<T> : System.Collections.Generic.IEnumerator<T>
    {
        public T Current
        {
            get
            {
                return m_objCurrent;
            }
        
        }

        public object Current2
        {
            get
            {
                return m_objCurrent;
            }
        
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current2;
            }
        }


        public IPageElementListEnumerator(IObjPtrAccessor<T> argAccessor)

        {
            // Starts before the first item, so the first MoveNext reads index 0.
            m_iCurrentIndex = -1;
            m_objAccessor = argAccessor;
        }

        public virtual bool MoveNext()
        {
            m_iCurrentIndex++;
            // The count is read again on every step. With a count of zero, the first call returns
            // false.
            if (m_iCurrentIndex >= m_objAccessor.GetCount())
            {
                return false;
            }
            m_objCurrent = m_objAccessor.GetAt(m_iCurrentIndex);
            return true;
        }

        public virtual void Reset()
        {
            // Only the index is rewound, so Current keeps the last item until MoveNext runs again.
            m_iCurrentIndex = -1;
        }
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }

}
