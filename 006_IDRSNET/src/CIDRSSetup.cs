using IDRSNET;

namespace IDRSNET {
    public class CIDRSSetup {

        public static unsafe string GetIdrsDescription() {
            return ConversionUtils.ConvertIdrsCstrToString(Module1.fcm());
        }

        public static unsafe string GetIdrsRevision() {
            return ConversionUtils.ConvertIdrsCstrToString(Module1.fcn());
        }

        private static unsafe CLoggerHelper* m_pLoggerHelper = null;
    };


} // namespace IDRSNET
