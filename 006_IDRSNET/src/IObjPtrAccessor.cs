namespace IDRSNET
{
	/// <summary>
	/// Accessor to a list of objects.
	/// </summary>
	public interface IObjPtrAccessor<T>
	{
		int GetCount();

		T GetAt(int iIndex);

		/// <summary>
		/// SetAt takes the object first, while InsertAt takes the index first. Argument order
		/// differs between the two methods.
		/// </summary>
		void SetAt(T argObject, int iIndex);

		void AddTail(T argObject);

		void InsertAt(int iIndex, T argObject);

		void RemoveAt(int iIndex);

		void RemoveAll();
	}
}
