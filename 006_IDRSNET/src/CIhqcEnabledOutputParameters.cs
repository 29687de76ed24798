using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using IDRS;

namespace IDRSNET {
    public class CIhqcEnabledOutputParameters : CDocumentOutputParameters {

        protected CIhqcEnabledOutputParameters() {
        }
    }
} // namespace IDRSNET
