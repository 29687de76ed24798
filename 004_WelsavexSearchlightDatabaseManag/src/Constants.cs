/*
 * Holds the names of the tool's command line switches and the fixed pieces of text that its error
 * messages are built from.
 */
namespace Welsavex.Searchlight.DatabaseManager
{
    internal static class Constants
    {
        // Command line switches (/Name:value)
        internal const string COMMAND_LINE_OPERATION = "Operation";
        internal const string COMMAND_LINE_LOG_FILE_PATH = "LogFile";
        internal const string COMMAND_LINE_LOG_TO_FILE = "LogToFile";
        internal const string COMMAND_LINE_LOG_TO_CONSOLE = "LogToConsole";
        internal const string COMMAND_LINE_DEBUG = "Debug";
        internal const string COMMAND_LINE_DOCUMENT_LIBRARY = "DocumentLibraryID";
        internal const string COMMAND_LINE_LOCATIONS_FILE_PATH = "LocationsTextFile";
        internal const string COMMAND_LINE_DELETE_EXISTING_LOCATIONS = "DeleteExistingLocations";
        internal const string COMMAND_LINE_VALIDATE_LOCATIONS = "ValidateLocations";
        internal const string COMMAND_LINE_CONTINUE_ON_LOCATION_VALIDATION_ERROR = "ContinueOnLocationValidationError";
        internal const string COMMAND_LINE_IS_REGEX = "IsRegex";
        internal const string COMMAND_LINE_DRY_RUN = "DryRun";
        /// <summary>
        /// The switch text is DeleteAll, not the name of the constant.
        /// </summary>
        internal const string COMMAND_LINE_DELETE_ALL_LOCATIONS = "DeleteAll";
        /// <summary>
        /// Username through UseWebAuthentication are spelled exactly like LocationModel properties.
        /// The app-only switch is the exception: it is UseAppOnlyAuthentication, while the property
        /// is UseAppOnlyAuth.
        /// </summary>
        internal const string COMMAND_LINE_USERNAME = "Username";
        internal const string COMMAND_LINE_PASSWORD = "Password";
        internal const string COMMAND_LINE_USE_ADFS = "UseAdfs";
        internal const string COMMAND_LINE_ADFS_HOST = "AdfsHost";
        internal const string COMMAND_LINE_ADFS_RP = "AdfsRelyingPartyIdentifier";
        internal const string COMMAND_LINE_USE_MODERN_AUTHENTICATION = "UseModernAuthentication";
        internal const string COMMAND_LINE_AZURE_APP_ID = "AzureAppId";
        internal const string COMMAND_LINE_TENANT_URL = "TenantUrl";
        internal const string COMMAND_LINE_MODERN_CERT_PATH = "CertificatePath";
        internal const string COMMAND_LINE_MODERN_CERT_PASS = "CertificatePassword";
        internal const string COMMAND_LINE_USE_WEB_AUTHENTICATION = "UseWebAuthentication";
        internal const string COMMAND_LINE_USE_APP_ONLY_AUTHENTICATION = "UseAppOnlyAuthentication";
        /// <summary>
        /// ClientId, ClientSecret and the two storage account switches have no LocationModel
        /// property of the same name.
        /// </summary>
        internal const string COMMAND_LINE_CLIENT_ID = "ClientId";
        internal const string COMMAND_LINE_CLIENT_SECRET = "ClientSecret";
        internal const string COMMAND_LINE_AZURE_STORAGE_ACCOUNT_NAME = "AzureStorageAccountName";
        internal const string COMMAND_LINE_AZURE_STORAGE_KEY = "AzureStorageAccountKey";

        // Message fragments
        internal const string SPACE = " ";
        /// <summary>
        /// Four spaces, used as a fixed indent.
        /// </summary>
        internal const string SPACE_SPACE_SPACE_SPACE = "    ";
        internal const string EQUAL = "=";
        /// <summary>
        /// These fragments have no leading or trailing spaces, so a message built from several of
        /// them needs SPACE between each pair.
        /// </summary>
        internal const string ERROR_WHILE = "Error while processing";
        internal const string RETRIEVING_PARAMETER_VALUE = "retrieving the value of parameter";
        internal const string FOR_TEXT = "for";
        internal const string ERROR_MESSAGE_IS = "Error message is:";
        internal const string PASSED_STRING = "- the passed value";
        internal const string IS_INVALID_INT = "is not a valid integer";
        internal const string IS_INVALID_BOOL = "is not a valid boolean (true or false)";
        internal const string PARAMETER_VALUE_OF = "Parameter value of";
        internal const string MUST_NOT_BE_EMPTY = "must not be empty";
        internal const string FILE = "File";
        internal const string DOES_NOT_EXIST = "does not exist";
    }
}
