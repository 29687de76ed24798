/*
 * Sets up a throwaway installation under a unique temp folder for tests that start the
 * command-line tool as a separate process. The constructor builds the SQLite database from the
 * .sql script beside the test binaries and writes a file-based registry value that points at the
 * inst folder. Tests then seed rows with AddLibrary, create input files and folders under Root,
 * start the executable with Run, and read rows back with Locations. Each database call opens and
 * closes its own connection, so no connection is held between calls. Dispose deletes the whole
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Welsavex.Searchlight.DatabaseManager.Tests
{
    /// <summary>
    /// A Searchlight installation in a temp folder: the database made from the shipped schema, the registry key
    /// under a MONO_REGISTRY_PATH of its own, and the Database Manager run as a user runs it.
    /// </summary>
    public sealed class Installation : IDisposable
    {
        /// <summary>
        /// A new GUID in N format (32 hex digits, no dashes) gives every instance its own folder,
        /// so leftovers from another run are never reused.
        /// </summary>
        public string Root { get; } = Path.Combine(Path.GetTempPath(), "dm-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The database sits under inst/data, and the registry value written by the constructor
        /// names Root/inst, the folder above data.
        /// </summary>
        private string DatabasePath => Path.Combine(Root, "inst", "data", "Searchlight.db");
        private string ConnectionString => "Data Source=" + DatabasePath + ";Version=3;";
        /// <summary>
        /// Run copies these into the child process after setting its two fixed variables, so an
        /// entry here overrides MONO_REGISTRY_PATH or MONO_IOMAP.
        /// </summary>
        public Dictionary<string, string> Environment { get; } = [];

        public Installation()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The data folder has to exist before SQLite can create the database file when Execute
            // first opens it.
            Directory.CreateDirectory(Path.GetDirectoryName(DatabasePath));
            // The whole script is passed as the text of a single command.
            Execute(File.ReadAllText(Path.Combine(bin, "Searchlight.sql")));

            // This folder under registry stands for the LocalMachine key that Run's
            // MONO_REGISTRY_PATH exposes; its values.xml holds one string value, Path, set to
            // Root/inst.
            string key = Path.Combine(Root, "registry", "LocalMachine", "software", "welsavex", "searchlight");
            Directory.CreateDirectory(key);
            File.WriteAllText(Path.Combine(key, "values.xml"),
                $"<values>\n<value name=\"Path\"\ntype=\"string\">{Path.Combine(Root, "inst")}</value>\n</values>\n");
        }

        /// <summary>
        /// Every location row gets the library's type as its LocationType; passing no locations
        /// adds the library row alone.
        /// </summary>
        public void AddLibrary(int id, int type, params string[] locations)
        {
            Execute("INSERT INTO DocumentLibrary (DocumentLibraryID, DocumentLibraryName, DocumentLibraryType) VALUES (@id, 'Library', @type);", ("@id", id), ("@type", type));
            foreach (string location in locations)
                Execute("INSERT INTO DocumentLibraryLocation (DocumentLibraryID, LocationType, LocationPath) VALUES (@id, @type, @path);", ("@id", id), ("@type", type), ("@path", location));
        }

        /// <summary>
        /// The column name is spliced into the SQL text rather than bound, so it must be a real
        /// column name. Rows come back in DocumentLibraryLocationID order, and Convert.ToString
        /// turns a DBNull into an empty string.
        /// </summary>
        public List<string> Locations(int id, string column = "LocationPath")
        {
            var values = new List<string>();
            using var conn = new SQLiteConnection(ConnectionString);
            conn.Open();
            using var cmd = new SQLiteCommand($"SELECT {column} FROM DocumentLibraryLocation WHERE DocumentLibraryID=@id ORDER BY DocumentLibraryLocationID;", conn);
            cmd.Parameters.AddWithValue("@id", id);
            using var reader = cmd.ExecuteReader();
            while (reader.Read())
                values.Add(Convert.ToString(reader.GetValue(0)));
            return values;
        }

        /// <summary>
        /// Lines are joined with \n and end with a trailing newline, so ("a", "b") writes "a\nb\n".
        /// The name is taken relative to Root, and missing parent folders are not created.
        /// </summary>
        public string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(Root, name);
            File.WriteAllText(path, string.Join("\n", lines) + "\n");
            return path;
        }

        /// <summary>
        /// CreateDirectory also succeeds when the folder already exists, and it returns the
        /// folder's full path either way.
        /// </summary>
        public string Folder(string name) => Directory.CreateDirectory(Path.Combine(Root, name)).FullName;

        /// <summary>Runs the Database Manager with the switches; gives its exit code and all it wrote.</summary>
        public (int ExitCode, string Output) Run(params string[] args)
        {
            // Every argument, with the executable path first, is wrapped in double quotes so that
            // a value containing spaces reaches the tool as one argument.
            var start = new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Welsavex.Searchlight.DatabaseManager.exe") }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // This makes the tool read the registry from the folder the constructor wrote;
            // MONO_IOMAP=all makes mono treat file paths case-insensitively.
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Root, "registry");
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            foreach (var variable in Environment)
                start.EnvironmentVariables[variable.Key] = variable.Value;

            using var process = Process.Start(start);
            // Stderr is drained asynchronously while stdout is read to the end, so neither pipe
            // can fill up and stall the child; stderr text is appended after all of stdout, not
            // interleaved with it.
            var error = process.StandardError.ReadToEndAsync();
            string output = process.StandardOutput.ReadToEnd() + error.Result;
            // By now both streams have reached their end; WaitForExit makes sure ExitCode is
            // available before it is read.
            process.WaitForExit();
            return (process.ExitCode, output);
        }

        private void Execute(string sql, params (string Name, object Value)[] parameters)
        {
            using var conn = new SQLiteConnection(ConnectionString);
            conn.Open();
            using var cmd = new SQLiteCommand(sql, conn);
            foreach (var (name, value) in parameters)
                cmd.Parameters.AddWithValue(name, value);
            cmd.ExecuteNonQuery();
        }

        public void Dispose()
        {
            // An IOException, such as a file still held open, is swallowed so that cleanup cannot
            // fail a test; any other exception still propagates.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
