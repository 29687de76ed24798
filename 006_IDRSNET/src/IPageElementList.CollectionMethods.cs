/*
 * Gives a page-element list its list operations by delegating to the native pointer-array
 * accessor. Lookups scan linearly from index 0 with object.Equals, so Contains and Remove by value
 * act only on the first match.
 */
namespace IDRSNET
{
    public partial class IPageElementList<T>
    {
        public virtual void Add(T value)
        {
            m_objObjPtrArrayAccessor.AddTail(value);
        }

        public virtual void Clear()
        {
            m_objObjPtrArrayAccessor.RemoveAll();
        }

        public virtual int IndexOf(T value)
        {
            int count = m_objObjPtrArrayAccessor.GetCount();
            for (int i = 0; i < count; i++)
            {
                // The static object.Equals treats two nulls as equal and a null against a non-null
                // as unequal before it calls the instance Equals.
                if (object.Equals(m_objObjPtrArrayAccessor.GetAt(i), value))
                {
                    return i;
                }
            }
            // Reached on an empty list or when nothing matches; Contains and Remove both test for
            // this negative value.
            return -1;
        }

        public virtual bool Contains(T value)
        {
            return IndexOf(value) >= 0;
        }

        public virtual void RemoveAt(int iIndex)
        {
            m_objObjPtrArrayAccessor.RemoveAt(iIndex);
        }

        public virtual bool Remove(T value)
        {
            int index = IndexOf(value);
            if (index < 0)
            {
                // An absent value leaves the list untouched and reports false.
                return false;
            }
            m_objObjPtrArrayAccessor.RemoveAt(index);
            return true;
        }
    }
}
