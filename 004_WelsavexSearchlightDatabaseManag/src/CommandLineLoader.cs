using Welsavex.Logging.Abstractions;
using System.Linq;

namespace Welsavex.Searchlight.DatabaseManager
{
    internal sealed class CommandLineLoader
    {
        readonly Parameters settings;
        readonly Arguments commandLine;

        public CommandLineLoader(string[] args, Parameters settings)
        {
            commandLine = new Arguments(args);
            this.settings = settings;
        }

        /// <summary>
        /// Gets logging related parameters.
        /// </summary>
        internal void GetLoggingParameters()
        {
            string value;

            // LOG FILE
            value = GetValueAsString(Constants.COMMAND_LINE_LOG_FILE_PATH);
            if (value != null)
                this.settings.LogFilePath = GetStringValue(Constants.COMMAND_LINE_LOG_FILE_PATH, value);

            //DEBUG
            value = GetValueAsString(Constants.COMMAND_LINE_DEBUG);
            if (value != null)
                this.settings.Debug = GetBoolValue(Constants.COMMAND_LINE_DEBUG, value);

            //LOG TO CONSOLE
            value = GetValueAsString(Constants.COMMAND_LINE_LOG_TO_CONSOLE);
            if (value != null)
                this.settings.LogToConsole = GetBoolValue(Constants.COMMAND_LINE_LOG_TO_CONSOLE, value);

            //LOG TO FILE
            value = GetValueAsString(Constants.COMMAND_LINE_LOG_TO_FILE);
            if (value != null)
                this.settings.LogToFile = GetBoolValue(Constants.COMMAND_LINE_LOG_TO_FILE, value);
        }

        /// <summary>
        /// Gets required parameter values from command line
        /// </summary>
        internal void GetAllCommandLineParameters()
        {
            string value;
            do
            {
                // Operation
                value = GetValueAsString(Constants.COMMAND_LINE_OPERATION);
                if (value != null)
                    this.settings.Operation = GetStringValue(Constants.COMMAND_LINE_OPERATION, value);

                // Username
                value = GetValueAsString(Constants.COMMAND_LINE_USERNAME);
                if (value != null)
                    this.settings.Username = GetStringValue(Constants.COMMAND_LINE_USERNAME, value);

                // Password
                value = GetValueAsString(Constants.COMMAND_LINE_PASSWORD);
                if (value != null)
                    this.settings.Password = value;

                // Use ADFS
                value = GetValueAsString(Constants.COMMAND_LINE_USE_ADFS);
                if (value != null)
                    this.settings.UseAdfs = GetBoolValue(Constants.COMMAND_LINE_USE_ADFS, value);

                // Host
                value = GetValueAsString(Constants.COMMAND_LINE_ADFS_HOST);
                if (value != null)
                    this.settings.AdfsHost = GetStringValue(Constants.COMMAND_LINE_ADFS_HOST, value);

                // RP
                value = GetValueAsString(Constants.COMMAND_LINE_ADFS_RP);
                if (value != null)
                    this.settings.AdfsRelyingPartyIdentifier = GetStringValue(Constants.COMMAND_LINE_ADFS_RP, value);

                //** Modern Authentication Parameters

                // Use Modern authentication?
                value = GetValueAsString(Constants.COMMAND_LINE_USE_MODERN_AUTHENTICATION);
                if (value != null)
                    this.settings.UseModernAuthentication = GetBoolValue(Constants.COMMAND_LINE_USE_MODERN_AUTHENTICATION, value);

                // Azure App ID
                value = GetValueAsString(Constants.COMMAND_LINE_AZURE_APP_ID);
                if (value != null)
                    this.settings.AzureAppId = GetStringValue(Constants.COMMAND_LINE_AZURE_APP_ID, value);

                // Tenant URL
                value = GetValueAsString(Constants.COMMAND_LINE_TENANT_URL);
                if (value != null)
                    this.settings.TenantUrl = GetStringValue(Constants.COMMAND_LINE_TENANT_URL, value);

                // Certificate path
                value = GetValueAsString(Constants.COMMAND_LINE_MODERN_CERT_PATH);
                if (value != null)
                    this.settings.CertificatePath = GetStringValue(Constants.COMMAND_LINE_MODERN_CERT_PATH, value);

                // Certificate password
                value = GetValueAsString(Constants.COMMAND_LINE_MODERN_CERT_PASS);
                if (value != null)
                    this.settings.CertificatePassword = value;

                // Use browser authentication
                value = GetValueAsString(Constants.COMMAND_LINE_USE_WEB_AUTHENTICATION);
                if (value != null)
                    this.settings.UseWebAuthentication = GetBoolValue(Constants.COMMAND_LINE_USE_WEB_AUTHENTICATION, value);

                // Use application authentication
                value = GetValueAsString(Constants.COMMAND_LINE_USE_APP_ONLY_AUTHENTICATION);
                if (value != null)
                    this.settings.UseAppOnlyAuthentication = GetBoolValue(Constants.COMMAND_LINE_USE_APP_ONLY_AUTHENTICATION, value);

                // Client Id - redundant, just use username
                value = GetValueAsString(Constants.COMMAND_LINE_CLIENT_ID);
                if (value != null)
                    this.settings.Username = settings.ClientId = GetStringValue(Constants.COMMAND_LINE_CLIENT_ID, value);

                // Client secret - redundant, just use password
                value = GetValueAsString(Constants.COMMAND_LINE_CLIENT_SECRET);
                if (value != null)
                    this.settings.Password = settings.ClientSecret = value;

                // Storage account name
                value = GetValueAsString(Constants.COMMAND_LINE_AZURE_STORAGE_ACCOUNT_NAME);
                if (value != null)
                    this.settings.AzureStorageAccountName = GetStringValue(Constants.COMMAND_LINE_AZURE_STORAGE_ACCOUNT_NAME, value);

                // Storage access key
                value = GetValueAsString(Constants.COMMAND_LINE_AZURE_STORAGE_KEY);
                if (value != null)
                    this.settings.AzureStorageAccountKey = value;

                //** End Modern Authentication Parameters

                // Document Library
                value = GetValueAsString(Constants.COMMAND_LINE_DOCUMENT_LIBRARY);
                if (value != null)
                    this.settings.DocumentLibraryID = GetIntValue(Constants.COMMAND_LINE_DOCUMENT_LIBRARY, value);

                //** Locations-related parameters

                // Locations file path
                value = GetValueAsString(Constants.COMMAND_LINE_LOCATIONS_FILE_PATH);
                if (value != null)
                    this.settings.LocationsTextFile = GetStringValue(Constants.COMMAND_LINE_LOCATIONS_FILE_PATH, value);

                // Delete existing locations
                value = GetValueAsString(Constants.COMMAND_LINE_DELETE_EXISTING_LOCATIONS);
                if (value != null)
                    this.settings.DeleteExistingLocations = GetBoolValue(Constants.COMMAND_LINE_DELETE_EXISTING_LOCATIONS, value);

                // Validate locations
                value = GetValueAsString(Constants.COMMAND_LINE_VALIDATE_LOCATIONS);
                if (value != null)
                    this.settings.ValidateLocations = GetBoolValue(Constants.COMMAND_LINE_VALIDATE_LOCATIONS, value);

                // Whether to continue on validation error
                value = GetValueAsString(Constants.COMMAND_LINE_CONTINUE_ON_LOCATION_VALIDATION_ERROR);
                if (value != null)
                    this.settings.ContinueOnLocationValidationError = GetBoolValue(Constants.COMMAND_LINE_CONTINUE_ON_LOCATION_VALIDATION_ERROR, value);
                    

                //** End locations-related parameters

                // Whether is regex
                value = GetValueAsString(Constants.COMMAND_LINE_IS_REGEX);
                if (value != null)
                    this.settings.IsRegex = GetBoolValue(Constants.COMMAND_LINE_IS_REGEX, value);

                // Is dry run?
                value = GetValueAsString(Constants.COMMAND_LINE_DRY_RUN);
                if (value != null)
                    this.settings.DryRun = GetBoolValue(Constants.COMMAND_LINE_DRY_RUN, value);

                // Delete all locations
                value = GetValueAsString(Constants.COMMAND_LINE_DELETE_ALL_LOCATIONS);
                if (value != null)
                    this.settings.DeleteAll = GetBoolValue(Constants.COMMAND_LINE_DELETE_ALL_LOCATIONS, value);
            } while (false);
        }

        ///<summary>
        /// Method to retrive the parameter value from command line
        /// <param name="parameterName">The name of the parameter to be retrieved</param>
        /// <returns>The string value for the parameter passed in argument. Null if exception is thrown.</returns>
        /// </summary>
        private string GetValueAsString(string parameterName)
        {
            try
            {
                return commandLine[parameterName];
            }
            catch (System.Exception ex)
            {
                settings.FatalError = true;
                settings.Logger.LogError(
                    Constants.ERROR_WHILE + " " + System.Environment.NewLine +
                    Constants.SPACE_SPACE_SPACE_SPACE + Constants.RETRIEVING_PARAMETER_VALUE + " " + parameterName + System.Environment.NewLine +
                    Constants.SPACE_SPACE_SPACE_SPACE + Constants.FOR_TEXT + " " + settings.Operation + System.Environment.NewLine +
                    Constants.SPACE_SPACE_SPACE_SPACE + Constants.ERROR_MESSAGE_IS + System.Environment.NewLine +
                    Constants.SPACE_SPACE_SPACE_SPACE + ex.Message
                );
                return null;
            }
        }

        /// <summary>
        /// Returns a string array of the passed csv parameter value.
        /// </summary>
        /// <param name="property">Property value for the whose value is getting pass as string.</param>
        /// <param name="value">String value</param>
        /// <param name="delimiter">The character to be used to separate the delimiter.</param>
        /// <returns>A string array where each element is made up from the string delimited by the delimiter.</returns>
        private string[] GetStringArrayValue(string property, string value, string delimiter)
        {
            GetStringValue(property, value);
            return value.Trim().Split(new string[] { delimiter, Constants.SPACE }, System.StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray<string>();
        }

        /// <summary>
        /// Converts passed propery's value to type string and returns.
        /// </summary>
        /// <param name="property">Property value for the whose value is getting pass as string.</param>
        /// <param name="value">String value</param>
        /// <returns>String value converted from the passed string value</returns>
        private string GetStringValue(string property, string value)
        {
            if (settings.Logger.IsLevelEnabled(WelsavexLogLevel.Debug))
                settings.Logger.LogDebug(property + Constants.EQUAL + value);
            return value;
        }

        /// <summary>
        /// Converts passed propery's value to int and returns.
        /// </summary>
        /// <param name="property">Property value for the whose value is getting pass as string.</param>
        /// <param name="value">String value</param>
        /// <returns>Integer value converted from the passed string value</returns>
        private int GetIntValue(string property, string value)
        {
            if (int.TryParse(value, out int intValue))
            {
                if (settings.Logger.IsLevelEnabled(WelsavexLogLevel.Debug))
                    settings.Logger.LogDebug(property + Constants.EQUAL + intValue);
                return intValue;
            }
            else
            {
                settings.FatalError = true;
                settings.Logger.LogError(Constants.ERROR_WHILE + " " + property + " " + Constants.PASSED_STRING + " '" + value + "' " + Constants.IS_INVALID_INT + ".");
            }
            return 0;
        }

        /// <summary>
        /// Converts passed propery's value to double and returns.
        /// </summary>
        /// <param name="property">Property value for the whose value is getting pass as string.</param>
        /// <param name="value">String value</param>
        /// <returns>Double value converted from the passed string value</returns>
        private double GetDoubleValue(string property, string value)
        {
            if (double.TryParse(value, out double doubleValue))
            {
                if (settings.Logger.IsLevelEnabled(WelsavexLogLevel.Debug))
                    settings.Logger.LogDebug(property + Constants.EQUAL + doubleValue);
                return doubleValue;
            }
            else
            {
                settings.FatalError = true;
                settings.Logger.LogError(Constants.ERROR_WHILE + " " + property + " " + Constants.PASSED_STRING + " '" + value + "' " + Constants.IS_INVALID_INT + ".");
            }
            return 0.0;
        }

        /// <summary>
        /// Converts passed propery's value to bool and returns.
        /// </summary>
        /// <param name="property">Property value for the whose value is getting pass as string.</param>
        /// <param name="value">String value</param>
        /// <returns>Bool value converted from the passed string value</returns>
        private bool GetBoolValue(string property, string value)
        {
            if (bool.TryParse(value, out bool boolValue))
            {
                if (settings.Logger.IsLevelEnabled(WelsavexLogLevel.Debug))
                    settings.Logger.LogDebug(property + Constants.EQUAL + boolValue);
                return boolValue;
            }
            else
            {
                settings.FatalError = true;
                settings.Logger.LogError(Constants.ERROR_WHILE + " " + property + " " + Constants.PASSED_STRING + " '" + value + "' " + Constants.IS_INVALID_BOOL + ".");
            }
            return false;
        }
    }
}
