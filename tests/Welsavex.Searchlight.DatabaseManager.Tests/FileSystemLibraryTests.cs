/*
 * Runs the update and delete operations on a file-system library and checks the stored rows
 * through Installation. Library 1 starts with the folder old and the folder a stored in upper
 * case, so the tests can show where paths match ignoring case and where they do not. Update and
 * Delete pass the operation, library ID 1 and a locations file plus any extra switches, while
 * argument errors are checked with raw switch lists that must give exit code 1. One test calls
 * CustomConsoleLogger directly instead of through the tool.
 */
using System;
using System.IO;
using Welsavex.Logging.Abstractions;
using Xunit;

namespace Welsavex.Searchlight.DatabaseManager.Tests
{
    public sealed class FileSystemLibraryTests : IDisposable
    {
        private readonly Installation inst = new();
        private readonly string a, b, old;

        public FileSystemLibraryTests()
        {
            a = inst.Folder("a");
            b = inst.Folder("b c");
            old = inst.Folder("old");
            // a is stored in upper case so that matching paths ignoring case shows in the results.
            inst.AddLibrary(1, 0, old, a.ToUpperInvariant());
        }

        public void Dispose() => inst.Dispose();

        private (int ExitCode, string Output) Update(string file, params string[] switches)
            => inst.Run([$"/Operation:UpdateLibraryLocations", "/DocumentLibraryID:1", "/LocationsTextFile:" + file, .. switches]);

        private (int ExitCode, string Output) Delete(string file, params string[] switches)
            => inst.Run([$"/Operation:DeleteLocationsFromLibrary", "/DocumentLibraryID:1", "/LocationsTextFile:" + file, .. switches]);

        [Fact]
        public void UpdateMergesFileLocationsIntoLibrary()
        {
            // The space in "b c" is written as _x0020_ in the file and stored as a real space, so
            // the stored value equals the folder path.
            var run = Update(inst.WriteFile("l.txt", a, b.Replace(" ", "_x0020_")));

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Locations updated.", run.Output);
            // The upper-case copy of a is not kept beside the listed a: the list ends old, a, b.
            Assert.Equal([old, a, b], inst.Locations(1));
            // AccessLocationsLocal is 1 on the rows this update wrote and 0 on the untouched old
            // row.
            Assert.Equal(["0", "1", "1"], inst.Locations(1, "AccessLocationsLocal"));
        }

        [Fact]
        public void UpdateWithDeleteExistingReplacesAllLocations()
        {
            // Every earlier row is removed and only the file's location remains.
            var run = Update(inst.WriteFile("l.txt", b), "/DeleteExistingLocations:true");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal([b], inst.Locations(1));
        }

        [Fact]
        public void ValidationStopsOnMissingFolderOrSkipsItWhenAskedToContinue()
        {
            string missing = Path.Combine(inst.Root, "missing");
            string file = inst.WriteFile("l.txt", b, missing);

            // Validation without the continue switch rejects the whole file, so b is not added
            // either.
            var stopped = Update(file, "/ValidateLocations:true");
            Assert.Equal(1, stopped.ExitCode);
            Assert.Contains($"Location '{missing}' does not exist", stopped.Output);
            Assert.Equal([old, a.ToUpperInvariant()], inst.Locations(1));

            var continued = Update(file, "/ValidateLocations:true", "/ContinueOnLocationValidationError:true");
            Assert.Equal(0, continued.ExitCode);
            Assert.Contains($"Location '{missing}' does not exist", continued.Output);
            Assert.Equal([old, a.ToUpperInvariant(), b], inst.Locations(1));
        }

        [Fact]
        public void DeleteRemovesListedPathsIgnoringCase()
        {
            // The file lists a in lower case and it removes the upper-case stored copy.
            var run = Delete(inst.WriteFile("d.txt", a));

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Locations deleted.", run.Output);
            Assert.Equal([old], inst.Locations(1));
        }

        [Fact]
        public void RegexDeleteRemovesMatchesAndSkipsInvalidExpression()
        {
            // The invalid pattern is reported and skipped; "OLD$" leaves old in place because
            // regular expressions match case-sensitively, unlike plain deletes, while "/A$"
            // removes the upper-case a.
            var run = Delete(inst.WriteFile("r.txt", "[invalid", "OLD$", "/A$"), "/IsRegex:true");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Error while processing Regex '[invalid'. Skipping it.", run.Output);
            Assert.Equal([old], inst.Locations(1));

            // A file whose only pattern is invalid counts as having none, which exits with 1.
            var none = Delete(inst.WriteFile("r.txt", "[invalid"), "/IsRegex:true");
            Assert.Equal(1, none.ExitCode);
            Assert.Contains("No regular expressions found in text file.", none.Output);
        }

        [Fact]
        public void DebugLogListsTheLocationsEachDeleteRemoved()
        {
            // With Debug, each removed location is listed under "Deleted Locations:".
            var regex = Delete(inst.WriteFile("r.txt", "/A$"), "/IsRegex:true", "/Debug:true");
            Assert.Contains("Deleted Locations:" + Environment.NewLine + a.ToUpperInvariant(), regex.Output);
            Assert.DoesNotContain("No locations deleted.", regex.Output);

            // The upper-case a is already gone, so the same pattern now removes nothing.
            Assert.Contains("No locations deleted.", Delete(inst.WriteFile("r.txt", "/A$"), "/IsRegex:true", "/Debug:true").Output);

            // Deleting old by name empties the library.
            var plain = Delete(inst.WriteFile("d.txt", old), "/Debug:true");
            Assert.Contains("Deleted Locations:" + Environment.NewLine + old, plain.Output);
            Assert.Empty(inst.Locations(1));
        }

        [Fact]
        public void DryRunWritesNothingAndIsRefusedWithDeleteAll()
        {
            // The dry run reports that it aborts, and both rows remain.
            var run = Delete(inst.WriteFile("d.txt", a), "/DryRun:true");
            Assert.Equal(0, run.ExitCode);
            Assert.Contains("DRY RUN - aborting operation.", run.Output);
            Assert.Equal(2, inst.Locations(1).Count);

            // DeleteAll needs no locations file, but combined with DryRun it is refused before
            // anything is removed.
            var refused = inst.Run("/Operation:DeleteLocationsFromLibrary", "/DocumentLibraryID:1", "/DeleteAll:true", "/DryRun:true");
            Assert.Equal(1, refused.ExitCode);
            Assert.Contains("Can't use dryrun and delete all", refused.Output);
            Assert.Equal(2, inst.Locations(1).Count);
        }

        [Fact]
        public void DeleteAllRemovesEveryLocation()
        {
            var run = inst.Run("/Operation:DeleteLocationsFromLibrary", "/DocumentLibraryID:1", "/DeleteAll:true");

            Assert.Equal(0, run.ExitCode);
            Assert.Empty(inst.Locations(1));
        }

        [Fact]
        public void LogsToFileWithDebugDetailAndNotToConsoleWhenOff()
        {
            string log = Path.Combine(inst.Root, "run.log");
            // The log file receives severity tags such as [Debug], while the console receives
            // nothing because LogToConsole is false.
            var run = Update(inst.WriteFile("l.txt", b), "/LogToFile:true", "/LogFile:" + log, "/LogToConsole:false", "/Debug:true");

            Assert.Equal(0, run.ExitCode);
            Assert.DoesNotContain("Locations updated.", run.Output);
            string logged = File.ReadAllText(log);
            Assert.Contains("[Debug] Adding new location: " + b, logged);
            Assert.Contains("[Info] Locations updated.", logged);

            // With the console off and no log file, nothing is printed, yet the update still runs:
            // a matches the stored upper-case a, so there are three rows and not four.
            var quiet = Update(inst.WriteFile("l.txt", a), "/LogToConsole:false");
            Assert.DoesNotContain("Locations updated.", quiet.Output);
            Assert.Equal(3, inst.Locations(1).Count);
        }

        [Fact]
        public void ConsoleLoggerPrefixesWarningsAndDropsDebugAtInfo()
        {
            // Console.Out is process-wide, so it is restored in finally.
            var console = Console.Out;
            var written = new StringWriter();
            Console.SetOut(written);
            try
            {
                var logger = new CustomConsoleLogger();
                logger.Log(new LogEntry(WelsavexLogLevel.Warning, "low disk"));
                // The logger as constructed drops this debug message, while the warning above gets
                // a "Warning: " prefix.
                logger.LogDebug("detail");
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal("Warning: low disk" + Environment.NewLine, written.ToString());
        }

        [Theory]
        [InlineData("Operation is required", "/DocumentLibraryID:1")]
        [InlineData("Invalid operation specified", "/Operation:Rename")]
        [InlineData("Document Library with ID '9' could not be found", "/Operation:DeleteLocationsFromLibrary", "/DocumentLibraryID:9", "/DeleteAll:true")]
        [InlineData("Parameter value of 'text file' must not be empty", "/Operation:UpdateLibraryLocations", "/DocumentLibraryID:1")]
        [InlineData("for 'text file' does not exist", "/Operation:UpdateLibraryLocations", "/DocumentLibraryID:1", "/LocationsTextFile:nofile.txt")]
        [InlineData("'x' is not a valid integer", "/Operation:UpdateLibraryLocations", "/DocumentLibraryID:x")]
        [InlineData("'yes' is not a valid boolean", "/Operation:UpdateLibraryLocations", "/DocumentLibraryID:1", "/DryRun:yes")]
        [InlineData("Log file path required", "/Operation:UpdateLibraryLocations", "/LogToFile:true")]
        public void ErrorPathsAreReportedAndExitWithOne(string message, params string[] switches)
        {
            // Raw switches with no file written, so each error comes from argument checks alone.
            var run = inst.Run(switches);

            Assert.Equal(1, run.ExitCode);
            Assert.Contains(message, run.Output);
        }

        [Fact]
        public void EmptyTextFileIsReported()
        {
            // An empty file is reported as holding no locations and exits with 1.
            var run = Update(inst.WriteFile("empty.txt", ""));

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("No locations found in text file.", run.Output);
        }
    }
}
