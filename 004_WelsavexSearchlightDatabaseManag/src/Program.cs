/*
 * Runs a command-line tool that fills one shared Parameters object and then performs the selected
 * operation. Main fills parameters in two passes: the logging options come first under a temporary
 * Debug console logger, then SetupLogger builds the real logger, then every other option is read.
 * After each pass Main checks FatalError, and then ValidateParameters checks the operation and log
 * file settings. StartProcessing hands the same Parameters to a LocationUpdater, which either
 * updates or deletes locations. The two custom loggers add a "Warning: " prefix to warning
 * messages.
 */
using System;
using Welsavex.Logging;
using Welsavex.Logging.Abstractions;
using Welsavex.Searchlight.Common;

namespace Welsavex.Searchlight.DatabaseManager
{
    internal sealed class Parameters
    {
        internal IWelsavexLogger Logger { get; set; }

        /// <summary>
        /// Main checks this after each parsing pass and reports an error if it is set.
        /// </summary>
        internal bool FatalError { get; set; }

        public string Operation { get; set; }
        /// <summary>
        /// Holds the parsed Operation once it succeeds, so later changes to the Operation string
        /// are ignored.
        /// </summary>
        private Operation? operationAsEnum;
        /// <summary>
        /// Parsing ignores case, so "deletelocationsfromlibrary" gives DeleteLocationsFromLibrary.
        /// IsDefined rejects numeric text outside the enum, so "7" stays null, while "1" is
        /// accepted as DeleteLocationsFromLibrary. A null or unknown string leaves the value null.
        /// </summary>
        public Operation? OperationAsEnum
            => operationAsEnum ?? (Enum.TryParse(Operation, true, out Operation val) && Enum.IsDefined(typeof(Operation), val) ? operationAsEnum = val : operationAsEnum);
        public int DocumentLibraryID { get; set; }
        public string LocationsTextFile { get; set; }
        public bool ValidateLocations { get; set; }
        public bool DeleteExistingLocations { get; set; }
        public bool ContinueOnLocationValidationError { get; set; }
        public bool DeleteAll { get; set; }
        public bool IsRegex { get; set; }
        public bool DryRun { get; set; }
        public bool LogToFile { get; set; }
        public string LogFilePath { get; set; }
        /// <summary>
        /// Defaults to true, so output reaches the console unless it is turned off.
        /// </summary>
        public bool LogToConsole { get; set; } = true;
        public bool Debug { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool UseAdfs { get; set; }
        private string adfsHost;
        public string AdfsHost
        {
            get
            {
                if (adfsHost?.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ?? false)
                    adfsHost = adfsHost.Replace("https://", string.Empty).Replace("/", string.Empty);

                return adfsHost;
            }

            set => adfsHost = value;
        }
        public string AdfsRelyingPartyIdentifier { get; set; }
        public bool UseModernAuthentication { get; set; }
        public string AzureAppId { get; set; }
        public string TenantUrl { get; set; }
        public string CertificatePath { get; set; }
        public string CertificatePassword { get; set; }
        public bool UseWebAuthentication { get; set; }
        public bool UseAppOnlyAuthentication { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string AzureStorageAccountName { get; set; }
        public string AzureStorageAccountKey { get; set; }
    }

    internal class CustomConsoleLogger : SimpleConsoleLogger
    {
        public CustomConsoleLogger(WelsavexLogLevel minimumLogLevel = WelsavexLogLevel.Info) : base(minimumLogLevel) { }

        /// <summary>
        /// Only Warning entries are rebuilt. The new entry keeps the level and the exception, and
        /// the message gets the prefix. All other levels pass through unchanged.
        /// </summary>
        public override void Log(LogEntry entry)
        {
            switch(entry.LogLevel)
            {
                case WelsavexLogLevel.Warning:
                    var message = "Warning: " + entry.Message;
                    entry = new LogEntry(entry.LogLevel, message, entry.Exception);
                    break;
                default:
                    break;
            }

            base.Log(entry);
        }
    }

    internal class CustomFileLogger : SimpleFileLogger
    {
        public CustomFileLogger(string filePath, bool writeToConsoleAsWell = false, WelsavexLogLevel minimumLogLevel = WelsavexLogLevel.Info) : base(filePath, writeToConsoleAsWell, minimumLogLevel) { }

        /// <summary>
        /// Uses the same Warning prefixing as CustomConsoleLogger, so file and console output
        /// match.
        /// </summary>
        public override void Log(LogEntry entry)
        {
            switch (entry.LogLevel)
            {
                case WelsavexLogLevel.Warning:
                    var message = "Warning: " + entry.Message;
                    entry = new LogEntry(entry.LogLevel, message, entry.Exception);
                    break;
                default:
                    break;
            }

            base.Log(entry);
        }
    }

    internal static class Program
    {
        /// <summary>
        /// This single instance is shared by CommandLineLoader, SetupLogger, validation and
        /// LocationUpdater.
        /// </summary>
        static readonly Parameters parameters = new Parameters();

        static void Main(string[] args)
        {
            Console.WriteLine(Globals.COMPANY_AND_PRODUCT_DISPLAY_NAME);

            try
            {
                CommandLineLoader commandLineLoader = new CommandLineLoader(args, parameters);

                // Logging options are read first under a console logger at Debug level, so errors
                // found while parsing them are still shown.
                parameters.Logger = new SimpleConsoleLogger(WelsavexLogLevel.Debug); //Setup logger with console only for now
                commandLineLoader.GetLoggingParameters();

                if (parameters.FatalError)
                {
                    Helper.WriteErrorAndExit("See output for errors", parameters.Logger);
                }

                // The real logger is built before the rest of the options are read, so messages
                // from that pass go to the configured destination.
                SetupLogger();
                commandLineLoader.GetAllCommandLineParameters();

                if (parameters.FatalError)
                {
                    Helper.WriteErrorAndExit("See output for errors", parameters.Logger);
                }

                ValidateParameters();

                StartProcessing();

                Console.WriteLine(Environment.NewLine + "Operation completed");
            }
            catch (Exception ex)
            {
                // Any exception from parsing, validation or processing is flattened into one
                // message for the current logger.
                Helper.WriteErrorAndExit("Error: " + ex.ToFlatTraceString(), parameters.Logger);
            }

        }

        /// <summary>
        /// Debug lowers the minimum level from Info to Debug.
        /// </summary>
        static void SetupLogger()
        {
            //Set minimum logging level Info, unless debug is enabled in which case it should be set to debug
            WelsavexLogLevel minimumLogLevel = WelsavexLogLevel.Info;

            if (parameters.Debug)
                minimumLogLevel = WelsavexLogLevel.Debug;

            // File logging takes precedence over console-only logging. LogToConsole then controls
            // whether the file logger also writes to the console.
            if (parameters.LogToFile)
            {
                parameters.Logger = new CustomFileLogger(parameters.LogFilePath, parameters.LogToConsole, minimumLogLevel);
                return;
            }

            if (parameters.LogToConsole)
                parameters.Logger = new CustomConsoleLogger(minimumLogLevel);
            else
                parameters.Logger = null;
        }

        static void ValidateParameters()
        {
            // A missing operation is checked before an invalid one, so each case gets its own
            // message.
            if (string.IsNullOrEmpty(parameters.Operation))
                Helper.WriteErrorAndExit("Operation is required e.g /Operation:\"Update\"", parameters.Logger);

            // The error message lists every enum name as a valid choice.
            if (parameters.OperationAsEnum == null)
                Helper.WriteErrorAndExit("Invalid operation specified. Valid options:" + Environment.NewLine + string.Join(Environment.NewLine, Enum.GetNames(typeof(Operation))), parameters.Logger);

            if (parameters.LogToFile)
            {
                if (string.IsNullOrEmpty(parameters.LogFilePath))
                    Helper.WriteErrorAndExit("Log file path required e.g. \"/LogFile:C:\\temp\\DatabaseManagementService.log\"", parameters.Logger);
            }
        }

        static void StartProcessing()
        {
            // Both operations build a LocationUpdater from the same parameters. They differ only
            // in which method is called.
            switch (parameters.OperationAsEnum.Value)
            {
                case Operation.UpdateLibraryLocations:
                    LocationUpdater locationUpdater = new LocationUpdater(parameters);
                    locationUpdater.UpdateLocations();
                    break;
                case Operation.DeleteLocationsFromLibrary:
                    LocationUpdater locationDeleter = new LocationUpdater(parameters);
                    locationDeleter.DeleteLocations();
                    break;
            }
        }
    }
}
