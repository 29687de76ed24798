/*
 * Wraps a native table-cell object in an IDisposable handle. NativeStyleTableCellHandle holds the
 * native pointer and releases it. CPageStyleTableCell adds only its internal pointer constructor
 * and forwards every Dispose call to the handle.
 */
namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    public partial class NativeStyleTableCellHandle : System.IDisposable
    {
        internal unsafe IDRS.CPageStyleTableCell* m_pUnmanagedObject;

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
            // Dispose(bool) is virtual, so this call reaches the CPageStyleTableCell override,
            // which returns to the base release. SuppressFinalize then keeps the GC from
            // finalizing an object that is already released.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe IDRS.CPageStyleTableCell* GetUnmanagedObject()
        {
            return m_pUnmanagedObject;
        }
    } // [END CLASS DEFINITION]

    /// <summary>Manipulates a cell of a table.</summary>
    public class CPageStyleTableCell : NativeStyleTableCellHandle
    {
        internal unsafe CPageStyleTableCell(IDRS.CPageStyleTableCell* objUnmanaged)
            : base(objUnmanaged)
        {
        }

        private void Construct()
        {
        }

        private void Destruct()
        {
        }

        /// <summary>
        /// Does no cleanup of its own and forwards bDisposing unchanged to the handle's release.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            base.Dispose(bDisposing);
        }
    } // [END CLASS DEFINITION]
}
