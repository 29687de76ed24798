/*
 * Adds, replaces or removes the storage locations of one document library and writes the resulting
 * list back through SearchlightDatabase. Both public entry points validate the parameters, read
 * the library's current locations from the database and read a text file of paths. They then
 * either merge or replace with newly parsed paths (UpdateLocations) or filter out paths that match
 * the file (DeleteLocations). The library type decides which helper parses the file: file system,
 * SharePoint Online or on-premises web application, or Azure Blob or File storage. That helper
 * also picks the credentials that validation needs and whether paths compare case-sensitively. The
 * documentLibrary model is shared state: every step reads and replaces its LibraryLocations list
 * before the single database write at the end.
 */
using Microsoft.SharePoint.Client;
using Welsavex.Logging.Abstractions;
using Welsavex.Searchlight.Common;
using Welsavex.Searchlight.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Welsavex.Searchlight.DatabaseManager
{
    /// <summary>
    /// Takes the run's parameters and an optional preloaded library model; the one-argument
    /// constructor loads the model from the database by ID instead.
    /// </summary>
    internal sealed class LocationUpdater(Parameters parameters, DocumentLibraryModel documentLibrary) : Base(parameters.Logger)
    {
        private readonly Parameters parameters = parameters;
        private readonly DocumentLibraryModel documentLibrary = documentLibrary;
        /// <summary>
        /// Created by a field initializer, so it already exists when the chained constructor's body
        /// calls GetDocumentLibrary.
        /// </summary>
        private readonly SearchlightDatabase db = new();

        /// <summary>
        /// Chains with a null model and then overwrites the readonly field; this is allowed because
        /// the assignment happens inside a constructor.
        /// </summary>
        internal LocationUpdater(Parameters parameters) : this(parameters, null) => documentLibrary = GetDocumentLibrary();
        /// <summary>
        /// Passed with every database update of the library's locations, both when updating and
        /// when deleting.
        /// </summary>
        private const string LIBRARY_SETTINGS = "Library Settings";

        internal void UpdateLocations()
        {
            ValidateUpdatedLocationsParameters();

            // Replaces whatever locations the model held with the current database rows, so the
            // merge below works against the stored state.
            documentLibrary.LibraryLocations = db.GetDocumentLibraryLocations(parameters.DocumentLibraryID);

            logger.LogDebug($"Updating locations for document library {documentLibrary.DocumentLibraryName} (ID: {documentLibrary.DocumentLibraryID}) ...");
            logger.LogDebug($"Reading library locations from file '{parameters.LocationsTextFile}' ...");

            // to process the content get the content from the argument parsed by the user
            string fileContent = Helper.GetTextFileContent(parameters.LocationsTextFile);

            // A file that is empty or contains only whitespace is rejected before any helper is
            // built.
            if (string.IsNullOrWhiteSpace(fileContent))
            {
                WriteErrorAndExit("No locations found in text file.");
            }

            List<LocationModel> deletedLocationsList = null;
            List<LocationModel> updatedLocationsList = null;

            // Get all locations previously added (and yet to be deleted)
            if (parameters.DeleteExistingLocations)
            {
                // This is the same list object as LibraryLocations; the helpers receive it, and it
                // still holds the old entries for the count logged after LibraryLocations is
                // replaced.
                deletedLocationsList = documentLibrary.LibraryLocations;
            }

            // Library types outside the five handled cases leave updatedLocationsList null, which
            // the check below reports as no locations found.
            LocationType documentLibraryType = documentLibrary.DocumentLibraryTypeAsEnum;

            switch (documentLibraryType)
            {
                case LocationType.FileSystem:
                    updatedLocationsList = GetFileSystemLocations(deletedLocationsList, fileContent);
                    break;
                case LocationType.SharePointOnline:
                case LocationType.WebApplication:
                    updatedLocationsList = GetSharePointLocations(deletedLocationsList, fileContent);
                    break;
                case LocationType.AzureBlobStorage:
                case LocationType.AzureFileStorage:
                    updatedLocationsList = GetAzureLocations(deletedLocationsList, fileContent);
                    break;
            }

            // Also catches a null list returned by GetSharePointLocations when its helper could
            // not be created.
            if (updatedLocationsList == null || updatedLocationsList.Count == 0)
            {
                WriteErrorAndExit("No locations found in text file.");
            }
            else
            {
                logger.LogDebug($"Found {updatedLocationsList.Count} location(s) in text file.");
            }

            if (parameters.DeleteExistingLocations)
            {
                logger.LogDebug("Locations exist. Deleting existing data ...");

                if (deletedLocationsList?.Count > 0)
                {
                    logger.LogDebug($"Locations deleted: {deletedLocationsList.Count}");
                }
                else
                {
                    logger.LogDebug("Location deleted.");
                } // logging

                // Replace mode: the parsed list becomes the whole location set, and the old
                // entries are dropped from the model.
                documentLibrary.LibraryLocations = updatedLocationsList;

                foreach (LocationModel locationModel in documentLibrary.LibraryLocations)
                {
                    logger.LogDebug($"Adding new location: {locationModel.LocationPath} ...");
                    SetAccessLocationsLocalFlag(locationModel);
                }

            }
            else
            {
                // Azure Blob paths compare case-sensitively, and every other type ignores case.
                // For example, "Docs/A" and "docs/a" are two locations in a blob library but the
                // same location in a file-system library.
                StringComparison comparison = StringComparison.OrdinalIgnoreCase;

                if (documentLibrary.DocumentLibraryTypeAsEnum == LocationType.AzureBlobStorage)
                {
                    comparison = StringComparison.Ordinal;
                }

                // Add new locations
                foreach (LocationModel locationModel in updatedLocationsList)
                {
                    // Merge mode: a new path that equals an existing one removes the old entry,
                    // and the new entry is appended. The result is one entry per path, with the
                    // new model's flags.
                    if (documentLibrary.LibraryLocations?.Count > 0)
                    {
                        int indexToDelete = -1;

                        for (int i = 0; i < documentLibrary.LibraryLocations.Count; i++)
                        {
                            if (string.Equals(documentLibrary.LibraryLocations[i].LocationPath, locationModel.LocationPath, comparison))
                            {
                                indexToDelete = i;
                                // Only the first matching existing entry is removed; a second
                                // stored entry with the same path would stay.
                                break;
                            }
                        }

                        if (indexToDelete > -1)
                        {
                            logger.LogDebug($"Removing existing location {locationModel.LocationPath} but keeping access ...");
                            documentLibrary.LibraryLocations.RemoveAt(indexToDelete);
                        }
                    }

                    logger.LogDebug($"Adding new location: {locationModel.LocationPath} ...");
                    SetAccessLocationsLocalFlag(locationModel);
                    documentLibrary.LibraryLocations.Add(locationModel);
                }
            }

            // Blocks on the asynchronous write so the command finishes only after the database has
            // been updated.
            db.UpdateDocumentLibraryLocations(documentLibrary, LIBRARY_SETTINGS).GetAwaiter().GetResult();
            logger.LogInformation("Locations updated.");
        }

        private DocumentLibraryModel GetDocumentLibrary()
        {
            try
            {
                // The false argument is passed straight through to the database lookup; a null
                // result and an exception both lead to the same not-found error.
                DocumentLibraryModel existingDocumentLibrary = db.GetDocumentLibrary(parameters.DocumentLibraryID, false);

                if (existingDocumentLibrary == null)
                {
                    WriteErrorAndExit($"Document Library with ID '{parameters.DocumentLibraryID}' could not be found in the database.");
                }

                return existingDocumentLibrary;
            }
            catch (Exception ex)
            {
                WriteErrorAndExit($"Document Library with ID '{parameters.DocumentLibraryID}' could not be found in the database. {ex.GetAllMessages()}");
            }
            // Reached only if WriteErrorAndExit returns instead of ending the run.
            return null;
        }

        private void ValidateUpdatedLocationsParameters()
        {
            ExitIfEmpty("text file", parameters.LocationsTextFile);
            ExitIfFileDoesNotExist("text file", parameters.LocationsTextFile);

            // Rejects any combination of two or more of the four authentication switches. For
            // example, UseAdfs together with UseModernAuthentication fails here before any
            // per-type checks run.
            if (Helper.IsMoreThanOneTrue([parameters.UseAdfs, parameters.UseModernAuthentication,
                    parameters.UseWebAuthentication, parameters.UseAppOnlyAuthentication]))
            {
                WriteErrorAndExit("Unable to use more than one of ADFS, modern, web or app-only authentication.");
            }

            // Credential requirements depend on the library type. File-system libraries need none,
            // and web authentication skips the SharePoint username and password checks.
            switch (documentLibrary.DocumentLibraryTypeAsEnum)
            {
                case LocationType.FileSystem:
                    break;
                case LocationType.SharePointOnline:
                    if (!parameters.UseWebAuthentication)
                    {
                        // For SharePoint Online the order of checks sets precedence: modern
                        // (certificate) first, then app-only (client ID and secret), otherwise
                        // username and password.
                        if (parameters.UseModernAuthentication)
                        {
                            ExitIfEmpty("Azure app ID", parameters.AzureAppId);
                            ExitIfEmpty("tenant URL", parameters.TenantUrl);
                            ExitIfEmpty("certificate path", parameters.CertificatePath);
                            ExitIfEmpty("certificate password", parameters.CertificatePassword);
                            ExitIfFileDoesNotExist("certificate", parameters.CertificatePath);
                        }
                        else if (parameters.UseAppOnlyAuthentication)
                        {
                            ExitIfEmpty("client ID", parameters.ClientId);
                            ExitIfEmpty("client secret", parameters.ClientSecret);
                        }
                        else
                        {
                            ExitIfEmpty("username", parameters.Username);
                            ExitIfEmpty("password", parameters.Password);
                        }
                    }
                    break;
                case LocationType.WebApplication:
                    if (!parameters.UseWebAuthentication)
                    {
                        ExitIfEmpty("username", parameters.Username);
                        ExitIfEmpty("password", parameters.Password);

                        // ADFS adds its host and relying-party values on top of the username and
                        // password that are always required for a web application without web
                        // authentication.
                        if (parameters.UseAdfs)
                        {
                            ExitIfEmpty("ADFS host URL", parameters.AdfsHost);
                            ExitIfEmpty("ADFS relying party identifier", parameters.AdfsRelyingPartyIdentifier);
                        }
                    }
                    break;
                case LocationType.AzureBlobStorage:
                case LocationType.AzureFileStorage:
                    // Both Azure types need the account name and key, which GetAzureLocations
                    // later puts into the location's Username and Password.
                    ExitIfEmpty("Azure Storage account name", parameters.AzureStorageAccountName);
                    ExitIfEmpty("Azure Storage account key", parameters.AzureStorageAccountKey);
                    break;
            }
        }

        private List<LocationModel> GetFileSystemLocations(List<LocationModel> deletedLocationsList, string fileContent)
        {
            FileSystemLocationHelper fileSystemFileHelper = new(LocationTarget.FileSystem, deletedLocationsList, documentLibrary);
            // Decodes the file into a list of path strings; a null or empty list is treated as no
            // valid paths.
            List<string> decodedUrls = fileSystemFileHelper.DecodeUnderscoreHexEncoding(fileContent);

            if (decodedUrls == null || decodedUrls.Count == 0)
            {
                WriteErrorAndExit("No valid file system locations found in text file.");
            }

            // When ValidateLocations returns true, the helper's validation result is passed to
            // WriteValidationError together with the continue-on-error switch.
            if (fileSystemFileHelper.ValidateLocations(decodedUrls, parameters.ValidateLocations).GetAwaiter().GetResult())
            {
                WriteValidationError(fileSystemFileHelper.GetValidationResult(), parameters.ContinueOnLocationValidationError);
            }

            // ToList returns a new list, so later edits to LibraryLocations do not change the
            // helper's own collection.
            return fileSystemFileHelper.UpdatedLocationsList.ToList();
        }

        private List<LocationModel> GetSharePointLocations(List<LocationModel> deletedLocationsList, string fileContent)
        {
            SharePointLocationHelper spLocationHelper = null;

            try
            {
                //initialize default values here as constructor of SharePointLocationHelper checks for the connection you want to use
                LocationModel location = GetLocationAuthenticationDetails();
                // The location model has to be filled in before this call because the helper's
                // constructor looks at the connection settings the model selects.
                spLocationHelper = new SharePointLocationHelper(location, LocationTarget.FileSystem, deletedLocationsList, documentLibrary);
                List<string> decodedSharePointUrls = spLocationHelper.DecodeUnderscoreHexEncoding(fileContent);

                if (decodedSharePointUrls == null || decodedSharePointUrls.Count == 0)
                {
                    WriteErrorAndExit("No valid SharePoint locations found in text file.");
                }

                try
                {
                    if (parameters.UseWebAuthentication)
                    {
                        SharePointAuthenticationHelper authenticationHelper = new(location, documentLibrary.IsOffice365);
                        StringBuilder errorMessageStringBuilder = new();
                        // With web authentication the password is obtained from the first decoded
                        // URL. An empty result makes the collected error text the exit message.
                        string decryptedPassword = authenticationHelper.DecryptSharePointPassword(decodedSharePointUrls[0], errorMessageStringBuilder);

                        if (string.IsNullOrWhiteSpace(decryptedPassword))
                        {
                            WriteErrorAndExit(errorMessageStringBuilder.ToString());
                        }

                        location.Password = decryptedPassword;
                    }

                    ValidateAndAddSharePointUrls(spLocationHelper, decodedSharePointUrls).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    // The aggregated exception text is compared exactly, so only a bare "A task
                    // was canceled." is reported as a probable credential problem; any other text
                    // is shown as it is.
                    if (ex.GetAllMessages().Equals("A task was canceled."))
                    {
                        WriteErrorAndExit($"Verify that valid credentials were provided for SharePoint library {Environment.NewLine}NOTE: ADFS/Azure AD credentials are case sensitive");
                    }
                    else
                    {
                        WriteErrorAndExit(ex.GetAllMessages());
                    }
                }
            }
            catch (Exception ex)
            {
                WriteErrorAndExit(ex.GetAllMessages());
            }

            // Null-conditional, because the helper stays null when building the location details
            // or the helper itself threw.
            return spLocationHelper?.GetUpdatedLocationsList();
        }

        /// <summary>
        /// Builds the SharePoint connection model. Its type is SharePointOnline for Office 365
        /// libraries and WebApplication otherwise, and the authentication settings are copied in
        /// the order web, app-only, modern, then username and password with optional ADFS.
        /// </summary>
        private LocationModel GetLocationAuthenticationDetails()
        {
            LocationModel location = new(LocationTarget.FileSystem)
            {
                LocationType = (documentLibrary.IsOffice365 ? (int)LocationType.SharePointOnline : (int)LocationType.WebApplication)
            };

            // Validation already ensures at most one authentication switch is on, so this chain
            // copies the settings for exactly one mode.
            if (parameters.UseWebAuthentication)
            {
                location.UseWebAuthentication = true;
            }
            else if (parameters.UseAppOnlyAuthentication)
            {
                location.UseAppOnlyAuth = true;
                location.Username = parameters.Username;
                location.Password = parameters.Password;
            }
            else
            {
                if (parameters.UseModernAuthentication)
                {
                    location.UseModernAuthentication = true;
                    location.AzureAppId = parameters.AzureAppId;
                    location.TenantUrl = parameters.TenantUrl;
                    location.CertificatePath = parameters.CertificatePath;
                    location.CertificatePassword = parameters.CertificatePassword;
                }
                else
                {
                    location.Username = parameters.Username;
                    location.Password = parameters.Password;

                    if (parameters.UseAdfs)
                    {
                        location.UseAdfs = true;
                        location.AdfsHost = parameters.AdfsHost;
                        location.AdfsRelyingPartyIdentifier = parameters.AdfsRelyingPartyIdentifier;
                    }
                }
            }

            return location;
        }

        private async Task ValidateAndAddSharePointUrls(SharePointLocationHelper spLocationHelper, List<string> decodedSharePointUrls)
        {
            // A client context is created only when validating, and one context is reused for
            // every URL; without validation it stays null and is never used.
            ClientContext clientContext = null;

            if (parameters.ValidateLocations)
            {
                logger.LogInformation("Validating SharePoint URLs ...");
                clientContext = spLocationHelper.CreateClientContext();
            }

            // URLs are handled one at a time in file order. Each accepted URL is added to the
            // helper's updated list, and each rejected URL triggers its own WriteValidationError
            // call.
            foreach (string url in decodedSharePointUrls)
            {
                bool validationResult = false;

                if (parameters.ValidateLocations)
                {
                    validationResult = await spLocationHelper.ValidateLocation(clientContext, url).ConfigureAwait(false);
                }
                else
                {
                    // Without validation every decoded URL is accepted as it is.
                    validationResult = true;
                }

                if (validationResult)
                {
                    spLocationHelper.AddLocationToUpdatedList(url);
                }
                else
                {
                    WriteValidationError(spLocationHelper.GetValidationResult(), parameters.ContinueOnLocationValidationError);
                }

            }
        }

        private List<LocationModel> GetAzureLocations(List<LocationModel> deletedLocationsList, string fileContent)
        {
            // The storage account name and key travel in the Username and Password fields; the
            // location type follows IsAzureBlobStorage.
            LocationModel location = new(LocationTarget.FileSystem)
            {
                LocationType = (documentLibrary.IsAzureBlobStorage ? (int)LocationType.AzureBlobStorage : (int)LocationType.AzureFileStorage),
                Username = parameters.AzureStorageAccountName,
                Password = parameters.AzureStorageAccountKey
            };


            AzureLocationHandler azureLocationHelper = new(location, LocationTarget.FileSystem, deletedLocationsList, documentLibrary);

            try
            {
                List<string> decodedAzureUrls = azureLocationHelper.DecodeUnderscoreHexEncoding(fileContent);

                if (decodedAzureUrls == null || decodedAzureUrls.Count == 0)
                {
                    WriteErrorAndExit("No valid Azure locations found in text file.");
                }

                // The inner catch reports failures while validating and adding URLs, and the outer
                // one reports failures while decoding; both exit with the aggregated exception
                // messages.
                try
                {
                    ValidateAndAddAzureUrls(azureLocationHelper, decodedAzureUrls).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    WriteErrorAndExit(ex.GetAllMessages());
                }
            }
            catch (Exception ex)
            {
                WriteErrorAndExit(ex.GetAllMessages());
            }

            return azureLocationHelper.GetUpdatedLocationsList();
        }

        /// <summary>
        /// Works like ValidateAndAddSharePointUrls but needs no shared client context; each URL is
        /// validated on its own, and only when ValidateLocations is set.
        /// </summary>
        private async Task ValidateAndAddAzureUrls(AzureLocationHandler azureLocationHelper, List<string> decodedAzureUrls)
        {
            if (parameters.ValidateLocations)
            {
                logger.LogInformation("Validating Azure URLs ...");
            }

            foreach (string url in decodedAzureUrls)
            {
                bool validationResult = false;

                if (parameters.ValidateLocations)
                {
                    validationResult = await azureLocationHelper.ValidateLocation(url, true).ConfigureAwait(false);
                }
                else
                {
                    validationResult = true;
                }

                if (validationResult)
                {
                    azureLocationHelper.AddLocationToUpdatedList(url);
                }
                else
                {
                    WriteValidationError(azureLocationHelper.GetValidationResult(), parameters.ContinueOnLocationValidationError);
                }

            }
        }

        internal void DeleteLocations()
        {
            ValidateDeleteLocationsParameters();

            // Delete-all empties the list without reading the text file or the stored locations,
            // and it is always written, because a dry run is rejected together with it.
            if (parameters.DeleteAll)
            {
                logger.LogDebug($"Deleting all locations for document library {documentLibrary.DocumentLibraryName} (ID: {documentLibrary.DocumentLibraryID}) ...");
                documentLibrary.LibraryLocations = new List<LocationModel>();
            }
            else
            {
                // The stored locations are loaded first; when there are none the method returns
                // early and nothing is written to the database.
                documentLibrary.LibraryLocations = db.GetDocumentLibraryLocations(parameters.DocumentLibraryID);

                if (documentLibrary.LibraryLocations == null || documentLibrary.LibraryLocations.Count == 0)
                {
                    logger.LogInformation("No library locations to delete.");
                    return;
                }

                logger.LogDebug("Locations exist. Deleting data ...");

                // The text file is checked only on this path, because delete-all does not need
                // one.
                ExitIfEmpty("text file", parameters.LocationsTextFile);
                ExitIfFileDoesNotExist("text file", parameters.LocationsTextFile);

                logger.LogDebug($"Deleting document library locations for document library {documentLibrary.DocumentLibraryName} (ID: {documentLibrary.DocumentLibraryID}) ...");
                logger.LogDebug($"Reading library locations from file {parameters.LocationsTextFile} ...");

                string fileContent = Helper.GetTextFileContent(parameters.LocationsTextFile);

                if (string.IsNullOrWhiteSpace(fileContent))
                {
                    WriteErrorAndExit("No locations found in text file.");
                }

                // The regex switch decides whether each line is a pattern or a literal path.
                if (parameters.IsRegex)
                {
                    DeleteLocationsUsingRegex(fileContent);
                }
                else
                {
                    DeletePlainPathLocations(fileContent);
                }
            }

            // Equivalent to "delete-all or not a dry run". In a dry run the filtered list exists
            // only in memory and is discarded.
            if (parameters.DeleteAll || (!parameters.DeleteAll && !parameters.DryRun))
            {
                db.UpdateDocumentLibraryLocations(documentLibrary, LIBRARY_SETTINGS).GetAwaiter().GetResult();
                logger.LogInformation("Locations deleted.");
            }
            else
            {
                logger.LogInformation("Locations deleted -- DRY RUN - aborting operation.");
            }
        }

        private void ValidateDeleteLocationsParameters()
        {
            // The two switches conflict because delete-all always writes, while a dry run must
            // never write.
            if (parameters.DryRun && parameters.DeleteAll)
            {
                WriteErrorAndExit("Can't use dryrun and delete all parameters at the same time");
            }
        }

        /// <summary>
        /// A file-system location on a local drive (not a network share) is accessed locally.
        /// </summary>
        private void SetAccessLocationsLocalFlag(LocationModel locationModel)
        {
            // Examples: "C:\Data" in a file-system library gives true, "\\server\share" or
            // "//server/share" gives false, and any path in a SharePoint or Azure library gives
            // false.
            locationModel.AccessLocationsLocal = documentLibrary.DocumentLibraryTypeAsEnum == LocationType.FileSystem
                && !locationModel.LocationPath.StartsWith(@"\\") && !locationModel.LocationPath.StartsWith("//");
        }


        /// <summary>
        /// Removes every stored location whose path appears in the file, comparing with the same
        /// case rule that UpdateLocations uses for that library type.
        /// </summary>
        private void DeletePlainPathLocations(string fileContent)
        {
            HashSet<string> decodedUrlsColl = null;

            LocationType documentLibraryType = documentLibrary.DocumentLibraryTypeAsEnum;
            switch (documentLibraryType)
            {
                case LocationType.FileSystem:
                    // The helper is created with no deleted list only to decode the file; the
                    // HashSet also removes duplicate paths, so the logged count is the number of
                    // distinct paths.
                    decodedUrlsColl = new FileSystemLocationHelper(LocationTarget.FileSystem, null, documentLibrary).DecodeUnderscoreHexEncoding(fileContent).ToHashSet(StringComparer.OrdinalIgnoreCase);
                    break;
                case LocationType.SharePointOnline:
                case LocationType.WebApplication:
                    // No credentials are set, because the helper is used only to decode paths here
                    // and nothing is validated.
                    decodedUrlsColl = new SharePointLocationHelper(new LocationModel(LocationTarget.FileSystem) { LocationType = (documentLibrary.IsOffice365 ? (int)LocationType.SharePointOnline : (int)LocationType.WebApplication) }, LocationTarget.FileSystem, null, documentLibrary).DecodeUnderscoreHexEncoding(fileContent).ToHashSet(StringComparer.OrdinalIgnoreCase);
                    break;
                case LocationType.AzureBlobStorage:
                case LocationType.AzureFileStorage:
                    AzureLocationHandler azureLocationHelper = new(new LocationModel(LocationTarget.FileSystem) { LocationType = (documentLibrary.IsAzureBlobStorage ? (int)LocationType.AzureBlobStorage : (int)LocationType.AzureFileStorage) }, LocationTarget.FileSystem, null, documentLibrary);

                    // Blob paths keep case-sensitive matching; Azure File paths ignore case, like
                    // file-system and SharePoint paths.
                    if (documentLibrary.DocumentLibraryTypeAsEnum == LocationType.AzureBlobStorage)
                    {
                        decodedUrlsColl = azureLocationHelper.DecodeUnderscoreHexEncoding(fileContent).ToHashSet(StringComparer.Ordinal);
                    }
                    else
                    {
                        decodedUrlsColl = azureLocationHelper.DecodeUnderscoreHexEncoding(fileContent).ToHashSet(StringComparer.OrdinalIgnoreCase);
                    }

                    break;
            }

            if (decodedUrlsColl == null || decodedUrlsColl.Count == 0)
            {
                WriteErrorAndExit("No valid file system locations found in text file.");
            }
            else
            {
                logger.LogDebug($"Found {decodedUrlsColl.Count} location(s) in text file.");
            }

            var remainingLocationsList = new List<LocationModel>();
            StringBuilder deletedLocationPathsStringBuilder = null;

            // Deleted paths are collected only when debug logging is enabled; otherwise the
            // builder stays null and the null-conditional append below does nothing.
            if (logger.IsDebugLogLevelEnabled())
            {
                deletedLocationPathsStringBuilder = new StringBuilder();
            }

            // The stored entries that are kept form a new list in their original order, and that
            // list then replaces LibraryLocations.
            foreach (LocationModel documentLibraryLocation in documentLibrary.LibraryLocations)
            {
                if (!decodedUrlsColl.Contains(documentLibraryLocation.LocationPath))
                {
                    remainingLocationsList.Add(documentLibraryLocation);
                }
                else
                {
                    deletedLocationPathsStringBuilder?.AppendLine(documentLibraryLocation.LocationPath);
                }
            }

            documentLibrary.LibraryLocations = remainingLocationsList;

            if (deletedLocationPathsStringBuilder != null && deletedLocationPathsStringBuilder.Length > 0)
            {
                logger.LogDebug($"Deleted Locations:{Environment.NewLine}{deletedLocationPathsStringBuilder}");
            }
        }

        private void DeleteLocationsUsingRegex(string fileContent)
        {
            // Each line or tab-separated field is one pattern, and empty fields are dropped.
            // Because only Environment.NewLine is a separator, the line endings the file must use
            // depend on the platform the program runs on.
            var regexes = fileContent.Split(new string[] { Environment.NewLine, "\t" }, StringSplitOptions.RemoveEmptyEntries);

            if (regexes == null || regexes.Length == 0)
            {
                WriteErrorAndExit("No regular expressions found in text file.");
            }

            var regexColl = new List<Regex>();

            foreach (string regex in regexes)
            {
                try
                {
                    // An invalid pattern is logged and skipped, so the run goes on with the
                    // remaining patterns and stops only when none compile.
                    regexColl.Add(new Regex(regex, RegexOptions.Compiled));
                }
                catch (Exception ex)
                {
                    logger.LogError($"Error while processing Regex '{regex}'. Skipping it. Error: {ex.GetAllMessages()}");
                }
            }

            if (regexColl.Count == 0)
            {
                WriteErrorAndExit("No regular expressions found in text file.");
            }
            else
            {
                logger.LogDebug($"Found {regexColl.Count} regular expressions in text file.");
            }

            var remainingLocationsList = new List<LocationModel>();
            StringBuilder deletedLocationPathsStringBuilder = null;

            if (logger.IsDebugLogLevelEnabled())
            {
                deletedLocationPathsStringBuilder = new StringBuilder();
            }

            foreach (LocationModel documentLibraryLocation in documentLibrary.LibraryLocations)
            {
                // A location is removed when any pattern matches anywhere in its path, because
                // IsMatch is not anchored. For example, "archive" removes "\\srv\archive\2020" as
                // well as "\\srv\old-archive"; "^\\\\srv\\archive$" removes only the exact path.
                if (!regexColl.Exists(regex => regex.IsMatch(documentLibraryLocation.LocationPath)))
                {
                    remainingLocationsList.Add(documentLibraryLocation);
                }
                else
                {
                    deletedLocationPathsStringBuilder?.AppendLine(documentLibraryLocation.LocationPath);
                }
            }

            if (deletedLocationPathsStringBuilder != null && deletedLocationPathsStringBuilder.Length > 0)
            {
                logger.LogDebug($"Deleted Locations:{Environment.NewLine}{deletedLocationPathsStringBuilder}");
            }
            else
            {
                logger.LogDebug("No locations deleted.");
            }

            // The filtered list is assigned even in a dry run; DeleteLocations then decides
            // whether it is written to the database.
            documentLibrary.LibraryLocations = remainingLocationsList;
        }
    }
}
