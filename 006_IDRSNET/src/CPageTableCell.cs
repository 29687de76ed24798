/*
 * Wraps a native page table cell. NativeTableCellHandle owns the native pointer, hands it to other
 * wrappers through GetUnmanagedObject, and releases it on Dispose. CPageTableCell adds a text-line
 * list field and passes its Dispose straight to the handle.
 */
namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    public partial class NativeTableCellHandle : System.IDisposable
    {
        internal unsafe IDRS.CPageTableCell* m_pUnmanagedObject;

        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            ReleaseUnmanaged();
        }

        public void Dispose()
        {
            // Virtual dispatch sends this call to the CPageTableCell override, which forwards it
            // to the base release. SuppressFinalize then keeps the GC from finalizing the released
            // object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe IDRS.CPageTableCell* GetUnmanagedObject()
        {
            return m_pUnmanagedObject;
        }
    } // [END CLASS DEFINITION]

    /// <summary>Manipulates a cell of a table.</summary>
    public class CPageTableCell : NativeTableCellHandle
    {
        /// <summary>
        /// Holds the cell's text lines as CPageTextLine wrappers. The field is internal so other
        /// wrappers in the assembly can reach it.
        /// </summary>
        internal IPageElementList<CPageTextLine> m_xTextLinesManaged;

        internal unsafe CPageTableCell(IDRS.CPageTableCell* objUnmanaged)
            : base(objUnmanaged)
        {
        }

        private void InitTextLinesManaged()
        {
        }

        private void DisposeTextLinesManaged()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            base.Dispose(bDisposing);
        }
    } // [END CLASS DEFINITION]
}
