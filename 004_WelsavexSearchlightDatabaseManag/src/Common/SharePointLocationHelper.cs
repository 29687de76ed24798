/*
 * Builds a SharePoint client context for a library's locations and checks single folder URLs
 * against it. CreateClientContext takes the host from the decoded locations and signs in with the
 * first authentication mode that the location enables. ValidateLocation depends on that context,
 * because it rejects URLs on any other host before it asks SharePoint whether the folder exists.
 * Each failure is recorded through AddValidationError as well as being returned as false.
 */
using Microsoft.SharePoint.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Welsavex.Searchlight.DTO;

namespace Welsavex.Searchlight.Common
{
    /// <summary>
    /// Locations of a SharePoint Online or on-premises (web application) library: folder URLs.
    /// </summary>
    public class SharePointLocationHelper(LocationModel location, LocationTarget target, List<LocationModel> deletedLocations, DocumentLibraryModel library)
        : LocationHelper(location, target, deletedLocations, library)
    {
        /// <summary>
        /// A context for the SharePoint host of the decoded locations, signed in with the form the location carries.
        /// </summary>
        public ClientContext CreateClientContext()
        {
            // The first entry that parses as an HTTP URI picks the host; if none does, the first
            // entry is used as it is.
            string firstUrl = decodedLocations.Find(url => TryCreateHttpUri(url, out _)) ?? decodedLocations[0];
            // GetLeftPart(Authority) keeps the scheme, host and port and drops the path, so the
            // context targets the root of the host.
            var context = new ClientContext(new Uri(firstUrl).GetLeftPart(UriPartial.Authority));

            // The flags are tested in this order and the first true one wins; when none is set,
            // plain username and password sign-in is used.
            if (location.UseWebAuthentication)
                context.SignInWithWebCredential(location.Password);
            else if (location.UseModernAuthentication)
                context.SignInWithCertificate(location.AzureAppId, location.TenantUrl, location.CertificatePath, location.CertificatePassword);
            else if (location.UseAppOnlyAuth)
                context.SignInAppOnly(location.Username, location.Password);
            else if (location.UseAdfs)
                context.SignInWithAdfs(location.Username, location.Password, location.AdfsHost, location.AdfsRelyingPartyIdentifier);
            else
                context.SignIn(location.Username, location.Password);

            return context;
        }

        /// <summary>
        /// True when the URL names a folder that exists on the context's SharePoint host.
        /// </summary>
        public async Task<bool> ValidateLocation(ClientContext clientContext, string url)
        {
            if (!TryCreateHttpUri(url, out Uri uri))
            {
                AddValidationError($"Location '{url}' is not a valid SharePoint URL.");
                return false;
            }

            // Compared without regard to case against the context URL, which CreateClientContext
            // set to an authority; a URL whose authority differs only in letter case still passes.
            if (!string.Equals(uri.GetLeftPart(UriPartial.Authority), clientContext.Url, StringComparison.OrdinalIgnoreCase))
            {
                AddValidationError($"Location '{url}' is not on the SharePoint host '{clientContext.Url}'.");
                return false;
            }

            // The folder is looked up by the URL's path, and nothing is sent to SharePoint until
            // ExecuteQueryAsync runs.
            Folder folder = clientContext.Web.GetFolderByServerRelativeUrl(uri.AbsolutePath);
            clientContext.Load(folder);
            await clientContext.ExecuteQueryAsync().ConfigureAwait(false);

            if (!folder.Exists)
                AddValidationError($"Location '{url}' does not exist or is not accessible.");

            // False when the folder does not exist, after the error has been recorded.
            return folder.Exists;
        }
    }
}
