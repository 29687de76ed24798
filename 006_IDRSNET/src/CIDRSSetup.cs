/*
 * Static helpers that return the native description and revision strings, converted to managed
 * strings by ConversionUtils. The logger helper pointer starts as null.
 */
using IDRSNET;

namespace IDRSNET {
    public class CIDRSSetup {

        public static unsafe string GetIdrsDescription() {
            return ConversionUtils.ConvertIdrsCstrToString(Module1.GetIdrsDescription());
        }

        public static unsafe string GetIdrsRevision() {
            return ConversionUtils.ConvertIdrsCstrToString(Module1.GetIdrsRevision());
        }

        private static unsafe CLoggerHelper* m_pLoggerHelper = null;
    };


} // namespace IDRSNET
