using System;
using System.Linq;

namespace Welsavex.Searchlight.Common
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The messages of an exception and its inner exceptions, space-separated (one exception gives exactly its message).
        /// </summary>
        public static string GetAllMessages(this Exception exception)
        {
            if (exception is AggregateException aggregate)
                return string.Join(" ", aggregate.Flatten().InnerExceptions.Select(GetAllMessages));

            return exception.InnerException == null ? exception.Message : exception.Message + " " + exception.InnerException.GetAllMessages();
        }

        /// <summary>
        /// Type and message of the exception and each inner exception on one line, then the stack trace of the outermost one.
        /// </summary>
        public static string ToFlatTraceString(this Exception exception)
        {
            string chain = exception.GetType().Name + ": " + exception.Message;

            for (Exception inner = exception.InnerException; inner != null; inner = inner.InnerException)
                chain += " ---> " + inner.GetType().Name + ": " + inner.Message;

            return chain + Environment.NewLine + exception.StackTrace;
        }
    }
}
