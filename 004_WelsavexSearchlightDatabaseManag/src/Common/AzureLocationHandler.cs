/*
 * Checks that an Azure Storage URL names an existing blob container or file share, and optionally
 * a folder in it, using the location's account name and key. The URL is split into a service URL,
 * a container or share name and a folder path, and then a blob or share client queries the
 * service. Each failed check adds a validation message and returns false.
 */
using Azure;
using Azure.Storage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Files.Shares;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Welsavex.Searchlight.DTO;

namespace Welsavex.Searchlight.Common
{
    /// <summary>
    /// Locations of an Azure Blob library (container URL with an optional folder prefix) or an Azure File library
    /// (share URL with an optional directory), reached with the storage account name and key the location carries.
    /// </summary>
    public class AzureLocationHandler(LocationModel location, LocationTarget target, List<LocationModel> deletedLocations, DocumentLibraryModel library)
        : LocationHelper(location, target, deletedLocations, library)
    {
        /// <summary>
        /// True when the container (share) of the URL exists and, with validateFolder, a blob lies under its
        /// folder prefix (its directory exists).
        /// </summary>
        public async Task<bool> ValidateLocation(string url, bool validateFolder)
        {
            // A text that is not an absolute http or https URL fails before the service is
            // contacted.
            if (!TryCreateHttpUri(url, out Uri uri))
            {
                AddValidationError($"Location '{url}' is not a valid Azure Storage URL.");
                return false;
            }

            // https://account.blob.core.windows.net/container/folder, or for an emulator http://127.0.0.1:10000/account/container/folder
            List<string> segments = uri.AbsolutePath.Split(['/'], StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
            // The service URL starts as scheme, host and port, and segments holds the unescaped
            // path parts.
            string serviceUrl = uri.GetLeftPart(UriPartial.Authority);
            if (!uri.Host.StartsWith(location.Username + ".", StringComparison.OrdinalIgnoreCase) && segments.Count > 0)
            {
                serviceUrl += "/" + segments[0];
                segments.RemoveAt(0);
            }

            // If only the account or nothing is left in the path, no container or share is named.
            if (segments.Count == 0)
            {
                AddValidationError($"Location '{url}' names no {(library.IsAzureBlobStorage ? "container" : "share")}.");
                return false;
            }

            string folder = string.Join("/", segments.Skip(1));
            var credential = new StorageSharedKeyCredential(location.Username, location.Password);

            try
            {
                if (library.IsAzureBlobStorage)
                {
                    BlobContainerClient container = new BlobServiceClient(new Uri(serviceUrl), credential).GetBlobContainerClient(segments[0]);

                    if (!await container.ExistsAsync().ConfigureAwait(false))
                        return Fail($"Container '{segments[0]}' of location '{url}' does not exist.");

                    if (validateFolder && folder.Length > 0)
                    {
                        // The trailing slash stops folder 'a' from matching blobs under 'ab', and
                        // the first blob found makes the location valid.
                        await foreach (BlobItem _ in container.GetBlobsAsync(BlobTraits.None, BlobStates.None, folder + "/", default).ConfigureAwait(false))
                            return true;

                        return Fail($"No blob lies under '{folder}' in container '{segments[0]}' (location '{url}').");
                    }
                }
                else
                {
                    ShareClient share = new ShareServiceClient(new Uri(serviceUrl), credential).GetShareClient(segments[0]);

                    if (!await share.ExistsAsync().ConfigureAwait(false))
                        return Fail($"Share '{segments[0]}' of location '{url}' does not exist.");

                    if (validateFolder && folder.Length > 0 && !await share.GetDirectoryClient(folder).ExistsAsync().ConfigureAwait(false))
                        return Fail($"Directory '{folder}' of share '{segments[0]}' (location '{url}') does not exist.");
                }
            }
            catch (RequestFailedException ex)
            {
                // Service errors, such as a wrong key, become messages, and other exceptions pass
                // to the caller.
                return Fail($"Location '{url}' could not be validated: {ex.Message}");
            }

            return true;
        }

        private bool Fail(string message)
        {
            AddValidationError(message);
            return false;
        }
    }
}
