/*
 * Count reads the base context pointer as a native multi-context and asks Module1 for its count.
 */
using IDRS;

namespace IDRSNET {
        public partial class CMultiContext : CBaseContext {

            public unsafe uint Count {
            get {
                 return Module1.GetMultiContextCount((IDRS.CMultiContext*) m_pUnmanagedObject); 
            }
        }
    }
} // namespace IDRSNET
