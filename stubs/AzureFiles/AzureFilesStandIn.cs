// Stand-in for the Azure Files service (the blob emulator Azurite has no file service), on this machine only.
// It answers the two calls that directory validation makes: the properties of a share (?restype=share) and of a
// directory (?restype=directory), path-style as an emulator: http://127.0.0.1:PORT/ACCOUNT/SHARE/DIR.
// A local folder stands for the account: its sub-folders are the shares, theirs the directories.
// Sign-in is not rebuilt: a SharedKey Authorization header for the account is required, its signature is not checked.
// Run: mono AzureFilesStandIn.exe FOLDER [PORT (10004)] [ACCOUNT (devstoreaccount1)]
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace AzureFilesStandIn
{
    public sealed class AzureFilesServer : IDisposable
    {
        private readonly HttpListener listener = new();
        private readonly string folder;
        private readonly string account;

        public AzureFilesServer(string folder, int port, string account = "devstoreaccount1")
        {
            this.folder = folder;
            this.account = account;
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception ex) when (ex is HttpListenerException or ObjectDisposedException)
            {
                return;
            }

            using HttpListenerResponse response = context.Response;
            HttpListenerRequest request = context.Request;
            string[] segments = request.RawUrl.Split('?')[0].Split(['/'], StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            string restype = request.QueryString["restype"];

            response.Headers["x-ms-request-id"] = Guid.NewGuid().ToString();
            response.Headers["x-ms-version"] = request.Headers["x-ms-version"] ?? "2025-01-05";

            if (!(request.Headers["Authorization"] ?? "").StartsWith("SharedKey " + account + ":"))
                Answer(response, 403, "AuthenticationFailed");
            else if (segments.Length < 2 || segments[0] != account || (request.HttpMethod != "GET" && request.HttpMethod != "HEAD")
                     || (restype != "share" && restype != "directory") || (restype == "share" && segments.Length != 2))
                Answer(response, 400, "UnsupportedHttpVerb");
            else if (!Directory.Exists(Path.Combine(folder, segments[1])))
                Answer(response, 404, "ShareNotFound");
            else if (!Directory.Exists(Path.Combine([folder, .. segments.Skip(1)])))
                Answer(response, 404, Directory.Exists(Path.Combine([folder, .. segments.Skip(1).Take(segments.Length - 2)])) ? "ResourceNotFound" : "ParentNotFound");
            else
            {
                DateTime modified = Directory.GetLastWriteTimeUtc(Path.Combine([folder, .. segments.Skip(1)]));
                response.Headers["ETag"] = "\"0x" + modified.Ticks.ToString("X") + "\"";
                response.Headers["Last-Modified"] = modified.ToString("R");
                Answer(response, 200, null);
            }
        }

        private static void Answer(HttpListenerResponse response, int status, string errorCode)
        {
            response.StatusCode = status;
            if (errorCode != null)
                response.Headers["x-ms-error-code"] = errorCode;
            response.ContentLength64 = 0;
        }

        public void Dispose() => listener.Close();

        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: AzureFilesStandIn.exe FOLDER [PORT] [ACCOUNT]");
                return;
            }

            int port = args.Length > 1 ? int.Parse(args[1]) : 10004;
            using var server = new AzureFilesServer(Path.GetFullPath(args[0]), port, args.Length > 2 ? args[2] : "devstoreaccount1");
            Console.WriteLine($"Azure Files stand-in listening on http://127.0.0.1:{port}/ for folder {Path.GetFullPath(args[0])}; press Ctrl+C to stop.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
