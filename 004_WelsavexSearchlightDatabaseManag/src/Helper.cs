using Welsavex.Logging.Abstractions;
using System.Linq;

namespace Welsavex.Searchlight.DatabaseManager
{
    internal static class Helper
    {
        /// <summary>
        /// Logs and error and exits from the application.
        /// </summary>
        /// <param name="errorMsg">Error message to be logged.</param>
        internal static void WriteErrorAndExit(string errorMsg, IWelsavexLogger logger)
        {
            logger.LogError(errorMsg);
            System.Environment.Exit(1);
        }

        /// <summary>
        /// Logs the given message and exits the application if message is for location validation.
        /// </summary>
        /// <param name="msg">The message to be logged.</param>
        /// <param name="continueOnLocationValidationError">True if operation should not proceed if validation of
        /// a location fails. False otherwise.</param>
        /// <param name="logger">Logger (IWelsavexLogger).</param>
        internal static void WriteValidationError(
            string msg,
            bool continueOnLocationValidationError,
            IWelsavexLogger logger)
        {
            logger.LogError(msg);
            if (!continueOnLocationValidationError)
            {
                System.Environment.Exit(1);
            }
        }

        /// <summary>
        /// Exits the application if given value is null or empty.
        /// </summary>
        /// <param name="parameterName">Name of the parameter whose value is to be validated.</param>
        /// <param name="parameterValue">The parameter value whose null or empty status is to be validated.</param>
        internal static void ExitIfEmpty(string parameterName, string parameterValue, IWelsavexLogger logger)
        {
            if (string.IsNullOrWhiteSpace(parameterValue))
            {
                Helper.WriteErrorAndExit(Constants.PARAMETER_VALUE_OF + " '" + parameterName + "' " + Constants.MUST_NOT_BE_EMPTY, logger);
            }
        }

        /// <summary>
        /// Exits the application if file path not available.
        /// </summary>
        /// <param name="parameterName">Name of the parameter specified for the file path specified.</param>
        /// <param name="filePath">Path of the file whose existence is to be validated.</param>
        internal static void ExitIfFileDoesNotExist(string parameterName, string filePath, IWelsavexLogger logger)
        {
            if (!System.IO.File.Exists(filePath))
            {
                Helper.WriteErrorAndExit(Constants.FILE + " '" + filePath + "' " + Constants.FOR_TEXT + " '" + parameterName + "' " + Constants.DOES_NOT_EXIST, logger);
            }
        }

        /// <summary>
        /// Reads and returns content from a text file.
        /// </summary>
        /// <param name="filePath">Path of the text file that need to be read.</param>
        /// <returns>Returns content of a text file as string.</returns>
        internal static string GetTextFileContent(string filePath)
        {
            using (var readFile = new System.IO.StreamReader(filePath))
            {
                return readFile.ReadToEnd();
                
            }

        }

        /// <summary>
        /// Check if more than one operation is selected for processing.
        /// </summary>
        internal static bool IsMoreThanOneTrue(params bool[] bools)
        {
            return bools.Count(b => b) > 1;
        }
    }
}
