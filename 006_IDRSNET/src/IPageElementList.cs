using IDRS;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

namespace IDRSNET
{
	/// <summary>
	/// List that will gather elements of type <code>T</code>
	/// </summary>
	public partial class IPageElementList<T>:IList<T>, IDisposable
	{
		/// <summary>
		/// Accessor that will give the access to the specialised container
		/// </summary>
		public IObjPtrAccessor<T> m_objObjPtrArrayAccessor;

		/// <summary>
		/// Dispose pattern hook; the list holds no resources of its own.
		/// </summary>
		virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		
		public virtual int Count
		{
			get
			{
				return m_objObjPtrArrayAccessor.GetCount();
			}
		}

		public virtual bool IsReadOnly
		{

		[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public virtual T this[int iIndex]
		{
			get
			{
				return m_objObjPtrArrayAccessor.GetAt(iIndex);
			}

			set
			{
				m_objObjPtrArrayAccessor.SetAt(value, iIndex);
			
			}

		}

		public virtual void Insert(int index, T value)
		{
			m_objObjPtrArrayAccessor.InsertAt(index, value);
		}

		public virtual void CopyTo(T[] array, int arrayIndex)
        {
            int i;
            int count = this.m_objObjPtrArrayAccessor.GetCount();
            for (i = 0; i < count; i++)
            {
                array.SetValue(this.m_objObjPtrArrayAccessor.GetAt(i), i + arrayIndex);
            }
        }

        public virtual IEnumerator<T> GetEnumerator()
        {
            return new IPageElementListEnumerator<T>(this.m_objObjPtrArrayAccessor);
        }

		public virtual IEnumerator  EnumerableGetEnumerator()
		{
			return new IPageElementListEnumerator<T>(m_objObjPtrArrayAccessor);
		}

		#region IEnumerable Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return EnumerableGetEnumerator();
		}
		#endregion

		/// <summary>
		/// Internal constructor
		/// </summary>
		/// <param name="argAccessor">container accessor</param>
		public IPageElementList(IObjPtrAccessor<T> argAccessor)
		{
			m_objObjPtrArrayAccessor = argAccessor;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
