/*
 * Extends the module-load exception so that it carries two failures: the primary cause as
 * InnerException, and a later failure as NestedException. The nested exception survives
 * serialization under the key "NestedException". GetObjectData writes it and the protected
 * constructor reads it back, so both must use the same key. ToString puts both exceptions into one
 * report with start and end markers around each section.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
#pragma warning disable 1591

namespace NativeModuleLoading
{
#pragma warning restore 1591

    /// <summary>
    /// Thrown when a C++ module fails to load or report an exceptional condition.
    /// </summary>
#pragma warning disable 1591
    [Serializable]
#pragma warning restore 1591
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
#pragma warning disable 1591
        /// <summary>
        /// Placeholders are {0} for the runtime type, {1} for the message, {2} for the primary
        /// (inner) exception text and {3} for the nested exception text.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        private Exception nestedException;

        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
            // Reads back the value that GetObjectData stored, so the key string must match
            // exactly.
            NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
        }

        public ModuleLoadExceptionHandlerException(string message, Exception inner, Exception nested) : 
            base(message, inner)
        {
            NestedException = nested;
        }

        public Exception NestedException
        {
            get
            {
                return nestedException;
            }
            set
            {
                nestedException = value;
            }
        }

        public override string ToString()
        {
            string innerString;
            string nestedString;

            // A missing exception gives an empty section in the report, not a null entry.
            if (InnerException != null)
            {
                innerString = InnerException.ToString();
            }
            else
            {
                innerString = String.Empty;
            }

            if (NestedException != null)
            {
                nestedString = NestedException.ToString();
            }
            else
            {
                nestedString = String.Empty;
            }

            return String.Format(formatString, this.GetType(), Message ?? String.Empty, innerString ?? String.Empty, nestedString ?? String.Empty);
        }
#pragma warning restore 1591

        // Serialize this object
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data, such as the message and inner exception, is written first, and the
            // nested exception is added after it.
            base.GetObjectData(info, context);
            info.AddValue("NestedException", NestedException, typeof(Exception));
        }
    }
}
