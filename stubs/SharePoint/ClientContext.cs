// Stand-in for the SharePoint client library's ClientContext (CSOM), which is not served, and for the
// SharePoint server it talks to. The "server" is a local folder named by the environment variable
// SHAREPOINT_STANDIN_ROOT: the site URL https://host/sites/a/Docs maps to ROOT/host/sites/a/Docs, and a
// folder exists when that local folder does. Sign-in is not rebuilt: the credentials are accepted as given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Microsoft.SharePoint.Client
{
    public sealed class ClientContext(string webFullUrl)
    {
        private readonly List<Folder> pending = [];

        public string Url { get; } = webFullUrl;

        public Web Web => new(this);

        /// <summary>How the context signed in (user, ADFS, certificate, app-only or web); null before sign-in.</summary>
        public string SignedInWith { get; private set; }

        public void SignIn(string userName, string password) => Accept("user " + userName, userName, password);

        public void SignInWithAdfs(string userName, string password, string adfsHost, string relyingParty)
            => Accept("ADFS " + adfsHost, userName, password, adfsHost, relyingParty);

        public void SignInWithCertificate(string appId, string tenantUrl, string certificatePath, string certificatePassword)
            => Accept("certificate " + appId, appId, tenantUrl, certificatePath, certificatePassword);

        public void SignInAppOnly(string clientId, string clientSecret) => Accept("app " + clientId, clientId, clientSecret);

        public void SignInWithWebCredential(string credential) => Accept("web", credential);

        public void Load(Folder folder) => pending.Add(folder);

        /// <summary>Answers the loaded folders from the local folder that stands for the server.</summary>
        public Task ExecuteQueryAsync()
        {
            if (SignedInWith == null)
                throw new UnauthorizedAccessException("The remote server returned an error: (401) Unauthorized.");

            foreach (Folder folder in pending)
                folder.Exists = Directory.Exists(LocalPath(folder.Url));
            pending.Clear();
            return Task.CompletedTask;
        }

        /// <summary>The local folder standing for a SharePoint URL (host and path under SHAREPOINT_STANDIN_ROOT).</summary>
        public static string LocalPath(string url)
        {
            var uri = new Uri(url);
            string root = Environment.GetEnvironmentVariable("SHAREPOINT_STANDIN_ROOT")
                ?? throw new InvalidOperationException("SHAREPOINT_STANDIN_ROOT is not set.");
            return Path.Combine(root, uri.Host, Uri.UnescapeDataString(uri.AbsolutePath).Trim('/'));
        }

        private void Accept(string signedInWith, params string[] credentials)
        {
            if (Array.Exists(credentials, string.IsNullOrEmpty))
                throw new UnauthorizedAccessException("The sign-in was refused: a credential is empty.");
            SignedInWith = signedInWith;
        }
    }

    public sealed class Web(ClientContext context)
    {
        public Folder GetFolderByServerRelativeUrl(string serverRelativeUrl)
            => new(new Uri(new Uri(context.Url), serverRelativeUrl).AbsoluteUri);
    }

    public sealed class Folder(string url)
    {
        public string Url { get; } = url;

        public bool Exists { get; internal set; }
    }
}
