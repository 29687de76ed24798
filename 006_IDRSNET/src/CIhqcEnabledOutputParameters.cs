/*
 * An output-parameters subclass whose protected constructor lets only this class and derived
 * classes create instances.
 */
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using IDRS;

namespace IDRSNET {
    public partial class CIhqcEnabledOutputParameters : CDocumentOutputParameters {

        protected CIhqcEnabledOutputParameters() {
        }
    }
} // namespace IDRSNET
