namespace IDRSNET
{
    using System;
    using IDRS;


    // [END HEADER]

    /// <summary>Manages a table zone.</summary>
    /// <remarks>
    /// This class combines layout features of a classic CPageZone with OCR recognition results.
    /// This can serves for instance to paste the recognition result data in a classic RichText control.
    /// </remarks>
    public partial class CPageZoneTable : CPageZone
    {
        internal IPageElementList<CPageTableCell> m_xCells;

        // Destructor of the class CPageZoneTable.
        private void Destroy()
        {
            ReleaseUnmanaged();
        }

        /// <summary>Retrieves / sets the number of columns of the table.</summary>
        public unsafe int ColumnNumber
        {
            get
            {
                int t;

                try
                {
                    t = Module1.GetTableColumnNumber((IDRS.CPageZoneTable*)m_pUnmanagedObject);
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return t;
            }
            set
            {
                Module1.SetTableColumnNumber((IDRS.CPageZoneTable*)m_pUnmanagedObject, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>Retrieves / sets the number of rows of the table.</summary>
        public unsafe int RowNumber
        {
            get
            {
                int t;

                try
                {
                    t = Module1.GetTableRowNumber((IDRS.CPageZoneTable*)m_pUnmanagedObject);
                }
                finally
                {
                    GC.KeepAlive(this);
                }
                return t;
            }
            set
            {
                Module1.SetTableRowNumber((IDRS.CPageZoneTable*)m_pUnmanagedObject, value);
                GC.KeepAlive(this);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDisposing)
        {
            try
            {
                ReleaseUnmanaged();
            }
            finally
            {
                base.Dispose(bDisposing);
            }
        }

    } // [END CLASS DEFINITION]
}
