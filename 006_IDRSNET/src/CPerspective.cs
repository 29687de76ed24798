namespace IDRSNET
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.ConstrainedExecution;

    using IDRS;

    /** @addtogroup ImageProcessPublicAPI ImageProcess Public API
    *  @{
    */

    /** Container class that holds four points */
    public class PerspectiveCorners
    {
        /** The container holds four points that define a quadrilateral */
        private Point m_ptlTL;
        /** The container holds four points that define a quadrilateral */
        private Point m_ptlTR;
        /** The container holds four points that define a quadrilateral */
        private Point m_ptlBL;
        /** The container holds four points that define a quadrilateral */
        private Point m_ptlBR;

        /** The top left property */
        public Point TopLeft
        { 
            get
            {
                return m_ptlTL;
            }
            set
            {
                m_ptlTL = value;
            }
        }

        /** The top right property */
        public Point TopRight
        { 
            get
            {
                return m_ptlTR;
            }
            set
            {
                m_ptlTR = value;
            }
        }

        /** The bottom left property */
        public Point BottomLeft
        { 
            get
            {
                return m_ptlBL;
            }
            set
            {
                m_ptlBL = value;
            }
        }

        /** The bottom right property */
        public Point BottomRight
        { 
            get
            {
                return m_ptlBR;
            }
            set
            {
                m_ptlBR = value;
            }
        }
    }

    /** Class that holds methods supporting Perspective removal and algorithm*/
    public partial class CPerspective : IDisposable
    {
        /** A pointer to unmanaged object */
        unsafe internal IDRS.CPerspective* m_pUnmanagedObject;

        /**
        * Dispose of
        *<br>
        * @nogen<br>
        */
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanaged();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }

        /**
        * IDisposable.Dispose method implementation.
        *<br>
        * @nogen<br>
        */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);            
        }
    }
    /** @} */ // End of public members
}
