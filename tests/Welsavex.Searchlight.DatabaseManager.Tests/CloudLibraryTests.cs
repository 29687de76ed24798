/*
 * Runs the database manager's location update and delete operations on document libraries stored
 * in the cloud, each test on its own Installation. SharePoint sites are mimicked by folders under
 * the path in SHAREPOINT_STANDIN_ROOT, Azure Blob by a local emulator reached with the
 * development-storage connection string, and Azure Files by an AzureFilesServer started within the
 * test on a free port. Update writes the given lines to a locations file and runs
 * UpdateLibraryLocations for one library; Installation.Locations then reads back the stored
 * locations or one of their columns. Libraries 1 to 4 are used as SharePoint Online, on-premises
 * SharePoint, Azure Blob and Azure File libraries.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using AzureFilesStandIn;
using Azure.Storage.Blobs;
using Xunit;

namespace Welsavex.Searchlight.DatabaseManager.Tests
{
    /// <summary>
    /// SharePoint (stand-in under SHAREPOINT_STANDIN_ROOT), Azure Blob (Azurite on 127.0.0.1:10000, started by .ci/run)
    /// and Azure File (the stand-in, started here) libraries.
    /// </summary>
    public sealed class CloudLibraryTests : IDisposable
    {
        /// <summary>
        /// Key paired with the account name devstoreaccount1 in azureAccount, used by both the blob
        /// and the file libraries.
        /// </summary>
        private const string KEY = "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==";
        private const string SPO = "https://contoso.sharepoint.com/sites/hr/Shared%20Documents/";
        private const string ONPREM = "https://intranet.local/Docs/";
        /// <summary>
        /// Spread into each run's switches with the .. operator.
        /// </summary>
        private static readonly string[] azureAccount = ["/AzureStorageAccountName:devstoreaccount1", "/AzureStorageAccountKey:" + KEY];
        private readonly Installation inst = new();
        private readonly string certificate;

        public CloudLibraryTests()
        {
            inst.Environment["SHAREPOINT_STANDIN_ROOT"] = inst.Folder("sp");
            // Folder named "Shared Documents" with a real space, so the %20 in SPO must be decoded
            // for the location to be found.
            inst.Folder("sp/contoso.sharepoint.com/sites/hr/Shared Documents/Policies");
            inst.Folder("sp/intranet.local/Docs/Teams");
            certificate = inst.WriteFile("app.pfx", "certificate");
            // Libraries 1 and 2 start with one "Old" location each; libraries 3 and 4 start empty.
            inst.AddLibrary(1, 1, SPO + "Old");
            inst.AddLibrary(2, 2, ONPREM + "Old");
            inst.AddLibrary(3, 3);
            inst.AddLibrary(4, 4);
        }

        public void Dispose() => inst.Dispose();

        /// <summary>
        /// Each call writes l.txt anew, so every Update sees only its own lines.
        /// </summary>
        private (int ExitCode, string Output) Update(int library, string[] lines, params string[] switches)
            => inst.Run(["/Operation:UpdateLibraryLocations", "/DocumentLibraryID:" + library, "/LocationsTextFile:" + inst.WriteFile("l.txt", lines), .. switches]);

        [Theory]
        [InlineData("Username", "/Username:ann@contoso.com", "/Password:secret")]
        [InlineData("UseModernAuthentication", "/UseModernAuthentication:true", "/AzureAppId:app", "/TenantUrl:https://contoso.sharepoint.com", "/CertificatePath:CERT", "/CertificatePassword:pfx")]
        [InlineData("UseAppOnlyAuth", "/UseAppOnlyAuthentication:true", "/ClientId:client", "/ClientSecret:secret")]
        [InlineData("UseWebAuthentication", "/UseWebAuthentication:true")]
        public void SharePointOnlineUpdateValidatesWithEachSignIn(string signInColumn, params string[] signIn)
        {
            // The CERT token becomes the path of the certificate file written in the constructor,
            // which the modern sign-in check requires to exist.
            signIn = Array.ConvertAll(signIn, s => s.Replace("CERT", certificate));
            var run = Update(1, [SPO + "Policies", SPO + "Missing"], [.. signIn, "/ValidateLocations:true", "/ContinueOnLocationValidationError:true"]);

            Assert.Equal(0, run.ExitCode);
            Assert.Contains($"Location '{SPO}Missing' does not exist", run.Output);
            // With the continue switch, the missing location is reported and skipped, and Policies
            // is added after Old.
            Assert.Equal([SPO + "Old", SPO + "Policies"], inst.Locations(1));
            // The new row's column for the sign-in method used holds something other than empty or
            // "0".
            Assert.DoesNotContain(inst.Locations(1, signInColumn)[1], new[] { "", "0" });
            Assert.Equal("1", inst.Locations(1, "LocationType")[1]);

            // Without ValidateLocations the missing location is stored as given, making three
            // rows.
            var unvalidated = Update(1, [SPO + "Missing"], signIn);
            Assert.Equal(0, unvalidated.ExitCode);
            Assert.Equal(3, inst.Locations(1).Count);
        }

        [Fact]
        public void SharePointOnPremisesUpdateWithAdfsOrWebSignIn()
        {
            // ADFS sign-in with validation; the stored AdfsHost keeps only the host name, without
            // scheme or trailing slash.
            var run = Update(2, [ONPREM + "Teams"], "/Username:bob", "/Password:pw", "/UseAdfs:true", "/AdfsHost:https://adfs.intranet.local/", "/AdfsRelyingPartyIdentifier:urn:sp", "/ValidateLocations:true");
            Assert.Equal(0, run.ExitCode);
            Assert.Equal([ONPREM + "Old", ONPREM + "Teams"], inst.Locations(2));
            Assert.Equal("adfs.intranet.local", inst.Locations(2, "AdfsHost")[1]);

            // Web sign-in is refused with exit code 1 for a host that has no stored web sign-in.
            var unknownSite = Update(2, ["https://other.local/Docs"], "/UseWebAuthentication:true");
            Assert.Equal(1, unknownSite.ExitCode);
            Assert.Contains("No web sign-in is stored for the SharePoint site 'other.local'", unknownSite.Output);
        }

        [Fact]
        public void AzureBlobUpdateValidatesContainerAndCaseSensitivePrefix()
        {
            string url = NewContainer("Reports/2024/a.txt");
            // The container name is the last segment of the URL NewContainer returned.
            string container = url.Substring(url.LastIndexOf('/') + 1);

            // The prefix check is case-sensitive: the only blob lies under "Reports", so "reports"
            // fails and, without the continue switch, the run stops with exit code 1.
            var stopped = Update(3, [url + "/reports"], [.. azureAccount, "/ValidateLocations:true"]);
            Assert.Equal(1, stopped.ExitCode);
            Assert.Contains($"No blob lies under 'reports' in container '{container}'", stopped.Output);

            // Of the three lines only "/Reports" is stored: the container ending in "x" does not
            // exist and the lower-case prefix has no blob.
            var run = Update(3, [url + "/Reports", url + "x", url + "/reports"], [.. azureAccount, "/ValidateLocations:true", "/ContinueOnLocationValidationError:true"]);
            Assert.Equal(0, run.ExitCode);
            Assert.Contains($"Container '{container}x' of location '{url}x' does not exist.", run.Output);
            Assert.Equal([url + "/Reports"], inst.Locations(3));
            // The Username column of a blob location holds the storage account name.
            Assert.Equal(["devstoreaccount1"], inst.Locations(3, "Username"));

            // Without validation, the location in the missing container is stored anyway.
            Assert.Equal(0, Update(3, [url + "x"], azureAccount).ExitCode);
            Assert.Equal([url + "/Reports", url + "x"], inst.Locations(3));
        }

        [Fact]
        public void AzureFileUpdateValidatesShareAndDirectory()
        {
            // The port was free when FreePort checked; the server binds it next.
            int port = FreePort();
            inst.Folder("files/share1/Dir1");
            using var server = new AzureFilesServer(Path.Combine(inst.Root, "files"), port);
            string share = $"http://127.0.0.1:{port}/devstoreaccount1/share1";

            // share + "x" names a share "share1x" that the server does not have.
            var run = Update(4, [share + "/Dir1", share + "/Dir2", share + "x"], [.. azureAccount, "/ValidateLocations:true", "/ContinueOnLocationValidationError:true"]);

            Assert.Equal(0, run.ExitCode);
            Assert.Contains($"Directory 'Dir2' of share 'share1' (location '{share}/Dir2') does not exist.", run.Output);
            Assert.Contains($"Share 'share1x' of location '{share}x' does not exist.", run.Output);
            Assert.Equal([share + "/Dir1"], inst.Locations(4));
        }

        [Fact]
        public void SharePointLineThatIsNoUrlIsSkippedWhenAskedToContinue()
        {
            var run = Update(1, ["not-a-url", SPO + "Policies"], "/Username:ann", "/Password:pw", "/ValidateLocations:true", "/ContinueOnLocationValidationError:true");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Location 'not-a-url' is not a valid SharePoint URL.", run.Output);
            Assert.Equal([SPO + "Old", SPO + "Policies"], inst.Locations(1));
        }

        [Fact]
        public void HashInLocationIsValidatedAsPartOfThePath()
        {
            int port = FreePort();
            inst.Folder("sp/contoso.sharepoint.com/sites/hr/Shared Documents/Q");
            inst.Folder("files/share1/Q");
            using var server = new AzureFilesServer(Path.Combine(inst.Root, "files"), port);
            string[] spSignIn = ["/Username:ann", "/Password:pw"];

            // The same check over the SharePoint, Blob and File libraries, each with a folder Q
            // that exists.
            foreach (var (library, folder, switches) in new[] { (1, SPO + "Q", spSignIn), (3, NewContainer("Q/a.txt") + "/Q", azureAccount),
                         (4, $"http://127.0.0.1:{port}/devstoreaccount1/share1/Q", azureAccount) })
            {
                // "_x0023_" in a line becomes "#" before validation, so the tool looks for "Q#1",
                // which exists in none of them; the message quotes the decoded location and
                // nothing is stored.
                var run = Update(library, [folder + "_x0023_1"], [.. switches, "/ValidateLocations:true"]);

                Assert.Equal(1, run.ExitCode);
                Assert.Contains($"'{folder}#1'", run.Output);
                Assert.DoesNotContain(folder + "#1", inst.Locations(library));
            }
        }

        /// <summary>
        /// SharePoint and Azure File locations match the listed one ignoring case, so the stored
        /// one is deleted and 0 remain; Azure Blob compares exactly, so "a" leaves "A" and 1
        /// remains.
        /// </summary>
        [Theory]
        [InlineData(1, SPO + "Old", SPO + "old", 0)]
        [InlineData(3, "http://127.0.0.1:10000/devstoreaccount1/docs/A", "http://127.0.0.1:10000/devstoreaccount1/docs/a", 1)]
        [InlineData(4, "http://127.0.0.1:10004/devstoreaccount1/share/A", "http://127.0.0.1:10004/devstoreaccount1/share/a", 0)]
        public void DeleteComparesCaseSensitiveOnlyForAzureBlob(int library, string stored, string listed, int remaining)
        {
            // Blob and File cases get a new library numbered 13 or 14 holding the stored location;
            // library 1 already holds SPO + "Old".
            if (library > 2)
                inst.AddLibrary(library + 10, library, stored);
            int id = library > 2 ? library + 10 : library;

            var run = inst.Run("/Operation:DeleteLocationsFromLibrary", "/DocumentLibraryID:" + id, "/LocationsTextFile:" + inst.WriteFile("d.txt", listed));

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(remaining, inst.Locations(id).Count);
        }

        [Theory]
        [InlineData(1, "Unable to use more than one of ADFS, modern, web or app-only authentication.", "/UseWebAuthentication:true", "/UseAppOnlyAuthentication:true")]
        [InlineData(1, "'password' must not be empty", "/Username:ann")]
        [InlineData(1, "'client secret' must not be empty", "/UseAppOnlyAuthentication:true", "/ClientId:c")]
        [InlineData(1, "'tenant URL' must not be empty", "/UseModernAuthentication:true", "/AzureAppId:a")]
        [InlineData(1, "for 'certificate' does not exist", "/UseModernAuthentication:true", "/AzureAppId:a", "/TenantUrl:t", "/CertificatePath:none.pfx", "/CertificatePassword:p")]
        [InlineData(2, "'ADFS relying party identifier' must not be empty", "/Username:bob", "/Password:pw", "/UseAdfs:true", "/AdfsHost:adfs")]
        [InlineData(3, "'Azure Storage account key' must not be empty", "/AzureStorageAccountName:devstoreaccount1")]
        public void SignInChecksRefuseTheRun(int library, string message, params string[] switches)
        {
            // Each case fails at the sign-in check, so the same SPO line is used whatever the
            // library.
            var run = Update(library, [SPO + "Policies"], switches);

            Assert.Equal(1, run.ExitCode);
            Assert.Contains(message, run.Output);
        }

        /// <summary>A new Azurite container holding the blob; gives the container's URL.</summary>
        private static string NewContainer(string blob)
        {
            // A random suffix makes a new container per call; lower-case hex keeps the name valid
            // for Blob storage, which allows only lower-case letters, digits and hyphens.
            string container = "docs" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var client = new BlobContainerClient("UseDevelopmentStorage=true", container);
            client.Create();
            client.UploadBlob(blob, new BinaryData("a"));
            // The URL uses the emulator's fixed local address and account, not an address read
            // from the client.
            return "http://127.0.0.1:10000/devstoreaccount1/" + container;
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system pick a free port; stopping the listener frees it
            // again for the server.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
