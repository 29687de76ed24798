// Stand-in for the SharePoint web (browser) sign-in, a service that is not rebuilt: it gives a credential for a
// site that the SharePoint stand-in (ClientContext.cs, folder SHAREPOINT_STANDIN_ROOT) holds, else null with a message.
using System;
using System.IO;
using System.Text;
using Microsoft.SharePoint.Client;
using Welsavex.Searchlight.DTO;

namespace Welsavex.Searchlight.Common
{
    public sealed class SharePointAuthenticationHelper(LocationModel location, bool isOffice365)
    {
        public string DecryptSharePointPassword(string url, StringBuilder errors)
        {
            string host = new Uri(url).Host;

            if (!Directory.Exists(ClientContext.LocalPath(new Uri(url).GetLeftPart(UriPartial.Authority))))
            {
                errors.AppendLine($"No web sign-in is stored for the {(isOffice365 ? "SharePoint Online" : "SharePoint")} site '{host}'" + (location.Username == null ? "." : $" and user '{location.Username}'."));
                return null;
            }

            return "web-credential:" + host;
        }
    }
}
