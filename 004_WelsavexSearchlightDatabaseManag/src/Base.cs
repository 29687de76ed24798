using Welsavex.Logging.Abstractions;

namespace Welsavex.Searchlight.DatabaseManager
{
    internal abstract class Base
    {
        protected readonly IWelsavexLogger logger;

        protected Base(IWelsavexLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Logs and error and exits from the application.
        /// </summary>
        /// <param name="errorMsg">Error message to be logged.</param>
        protected void WriteErrorAndExit(string errorMsg)
        {
            Helper.WriteErrorAndExit(errorMsg, logger);
        }

        /// <summary>
        /// Logs the given message and exits the application if message is for location validation.
        /// </summary>
        /// <param name="msg">The message to be logged.</param>
        /// <param name="continueOnLocationValidationError">True if operation should not proceed if validation of
        /// a location fails. False otherwise.</param>
        protected void WriteValidationError(string msg, bool continueOnLocationValidationError)
        {
            Helper.WriteValidationError(msg, continueOnLocationValidationError, logger);
        }

        /// <summary>
        /// Exits the application if given value is null or empty.
        /// </summary>
        /// <param name="parameterName">Name of the parameter whose value is to be validated.</param>
        /// <param name="parameterValue">The parameter value whose null or empty status is to be validated.</param>
        protected void ExitIfEmpty(string parameterName, string parameterValue)
        {
            Helper.ExitIfEmpty(parameterName, parameterValue, logger);
        }

        /// <summary>
        /// Exits the application if file path not available.
        /// </summary>
        /// <param name="parameterName">Name of the parameter specified for the file path specified.</param>
        /// <param name="filePath">Path of the file whose existence is to be validated.</param>
        protected void ExitIfFileDoesNotExist(string parameterName, string filePath)
        {
            Helper.ExitIfFileDoesNotExist(parameterName, filePath, logger);
        }
    }
}
