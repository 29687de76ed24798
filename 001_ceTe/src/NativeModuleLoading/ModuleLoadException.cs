/*
 * Defines the serializable internal exception raised when a native C++ module fails to load, with
 * constructors for a plain message, a message plus its inner cause, and runtime deserialization.
 */
using System;
using System.Runtime.Serialization;
#pragma warning disable 1591

namespace NativeModuleLoading
{
#pragma warning restore 1591

    /// <summary>
    /// Thrown when a C++ module fails to load.
    /// </summary>
#pragma warning disable 1591
    [Serializable]
#pragma warning restore 1591
    internal class ModuleLoadException : Exception
    {
#pragma warning disable 1591
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        /// <summary>
        /// Protected deserialization constructor, so that derived exceptions can chain their own
        /// restore logic through it.
        /// </summary>
        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ModuleLoadException(String message, Exception inner) : base(message, inner)
        {
        }

        public ModuleLoadException(String message) : base(message)
        {
        }
#pragma warning restore 1591
    }
}
