/*
 * Reads and rewrites Searchlight document libraries and their locations in a SQLite file found
 * through the registry. The constructor resolves the installation path once and keeps only a
 * connection string. Every query then opens its own connection through Open and disposes it when
 * done. Location rows are mapped to LocationModel by reflection: its readable and writable
 * properties give both the column list and the parameter names, so each such property needs a
 * column of the same name in DocumentLibraryLocation. Writes replace a library's whole location
 * set and stamp the library row inside one transaction.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Welsavex.Searchlight.DTO;

namespace Welsavex.Searchlight.Common
{
    /// <summary>
    /// The Searchlight database (data/Searchlight.db under the installation path from the registry).
    /// </summary>
    public class SearchlightDatabase
    {
        /// <summary>
        /// Read under HKEY_LOCAL_MACHINE; the constructor expects a value named Path here that
        /// holds the installation folder.
        /// </summary>
        private const string REGISTRY_KEY = @"SOFTWARE\Welsavex\Searchlight";

        // Location columns are named like the LocationModel properties they hold
        private static readonly PropertyInfo[] locationColumns = typeof(LocationModel).GetProperties()
            .Where(p => p.CanWrite && p.CanRead).ToArray();

        /// <summary>
        /// Built once by the constructor, so every connection of this instance uses the same
        /// database file.
        /// </summary>
        private readonly string connectionString;

        public SearchlightDatabase()
        {
            string installationPath;
            // An absent key gives null, and the null-conditional calls turn that into a null path
            // instead of an exception, so an absent key and an absent value both end in the error
            // below.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(REGISTRY_KEY))
                installationPath = key?.GetValue("Path")?.ToString();

            if (string.IsNullOrEmpty(installationPath))
                throw new InvalidOperationException($"Could not locate Searchlight installation (registry HKLM\\{REGISTRY_KEY}, value 'Path').");

            string databasePath = Path.Combine(installationPath, "data", "Searchlight.db");
            // Checked here so a wrong installation path fails when the object is built rather than
            // on the first query.
            if (!File.Exists(databasePath))
                throw new FileNotFoundException("Could not find the Searchlight database: " + databasePath, databasePath);

            // Version=3 selects the SQLite 3 file format in a System.Data.SQLite connection
            // string.
            connectionString = "Data Source=" + databasePath + ";Version=3;";
        }

        /// <summary>
        /// The document library with the given ID (with its locations when asked), or null when there is none.
        /// </summary>
        public DocumentLibraryModel GetDocumentLibrary(int documentLibraryID, bool includeLocations)
        {
            // Stays null when no row matches, and null is then what the caller gets.
            DocumentLibraryModel library = null;

            using (var conn = Open())
            using (var cmd = new SQLiteCommand("SELECT DocumentLibraryName, DocumentLibraryType FROM DocumentLibrary WHERE DocumentLibraryID=@id;", conn))
            {
                cmd.Parameters.AddWithValue("@id", documentLibraryID);
                using (var reader = cmd.ExecuteReader())
                {
                    // Only the first matching row is read.
                    if (reader.Read())
                        library = new DocumentLibraryModel
                        {
                            DocumentLibraryID = documentLibraryID,
                            DocumentLibraryName = reader.GetString(0),
                            DocumentLibraryType = Convert.ToInt32(reader.GetValue(1)),
                        };
                }
            }

            // Locations are loaded only for a library that exists, on a second connection after
            // the first is closed; otherwise LibraryLocations keeps its empty default list.
            if (library != null && includeLocations)
                library.LibraryLocations = GetDocumentLibraryLocations(documentLibraryID);

            return library;
        }

        /// <summary>
        /// Returns one library's locations in DocumentLibraryLocationID order, or an empty list
        /// when there are none; the library row itself is not checked.
        /// </summary>
        public List<LocationModel> GetDocumentLibraryLocations(int documentLibraryID)
        {
            var locations = new List<LocationModel>();

            using (var conn = Open())
            using (var cmd = new SQLiteCommand($"SELECT {string.Join(", ", locationColumns.Select(c => c.Name))} FROM DocumentLibraryLocation WHERE DocumentLibraryID=@id ORDER BY DocumentLibraryLocationID;", conn))
            {
                cmd.Parameters.AddWithValue("@id", documentLibraryID);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // LocationTarget starts as FileSystem and is overwritten below when its
                        // column holds a value, because LocationTarget is itself one of the mapped
                        // columns.
                        var location = new LocationModel(LocationTarget.FileSystem);
                        for (int i = 0; i < locationColumns.Length; i++)
                        {
                            // Reader column i is property i of locationColumns, because the SELECT
                            // list was built from the same array in the same order.
                            object value = reader.GetValue(i);
                            Type type = locationColumns[i].PropertyType;
                            // A NULL leaves the property at its default: null, false or 0. SQLite
                            // integers arrive as Int64, so a stored 1 becomes true for a bool
                            // through Convert.ChangeType, and a stored 0 becomes
                            // LocationTarget.FileSystem through Enum.ToObject.
                            if (value is not DBNull)
                                locationColumns[i].SetValue(location, type.IsEnum ? Enum.ToObject(type, Convert.ToInt32(value)) : Convert.ChangeType(value, type));
                        }
                        locations.Add(location);
                    }
                }
            }

            return locations;
        }

        /// <summary>
        /// Replaces the library's locations with its LibraryLocations in one transaction.
        /// </summary>
        public Task UpdateDocumentLibraryLocations(DocumentLibraryModel documentLibrary, string changedFrom)
        {
            // All three statements share one connection and one transaction. If any of them
            // throws, the transaction is disposed without Commit and rolled back, so the old
            // locations stay in place.
            using (var conn = Open())
            using (var trans = conn.BeginTransaction())
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = trans;
                // The @id parameter stays on the command and serves the DELETE, every INSERT and
                // the final UPDATE.
                cmd.Parameters.AddWithValue("@id", documentLibrary.DocumentLibraryID);

                // Every existing location of the library is removed first, so the list written
                // below becomes its complete set.
                cmd.CommandText = "DELETE FROM DocumentLibraryLocation WHERE DocumentLibraryID=@id;";
                cmd.ExecuteNonQuery();

                cmd.CommandText = $"INSERT INTO DocumentLibraryLocation (DocumentLibraryID, {string.Join(", ", locationColumns.Select(c => c.Name))}) " +
                                  $"VALUES (@id, {string.Join(", ", locationColumns.Select(c => "@" + c.Name))});";
                // Parameters are created once; only their values change from one location to the
                // next.
                foreach (PropertyInfo column in locationColumns)
                    cmd.Parameters.Add(new SQLiteParameter("@" + column.Name));

                // A null LibraryLocations counts as empty, which leaves the library with no
                // locations after the commit.
                foreach (LocationModel location in documentLibrary.LibraryLocations ?? [])
                {
                    foreach (PropertyInfo column in locationColumns)
                    {
                        object value = column.GetValue(location);
                        // Enums are stored as their integer value and null references as DBNull,
                        // so a null AdfsHost is written as NULL.
                        cmd.Parameters["@" + column.Name].Value = value is Enum ? Convert.ToInt32(value) : value ?? DBNull.Value;
                    }
                    cmd.ExecuteNonQuery();
                }

                cmd.CommandText = "UPDATE DocumentLibrary SET ChangedFrom=@changedFrom, ChangedDate=@changedDate WHERE DocumentLibraryID=@id;";
                cmd.Parameters.AddWithValue("@changedFrom", changedFrom);
                // Local time, written as text in the form yyyy-MM-dd HH:mm:ss.
                cmd.Parameters.AddWithValue("@changedDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.ExecuteNonQuery();

                trans.Commit();
            }

            // All the work above runs synchronously, so the task is already complete when it is
            // returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Each call opens a new connection; the caller owns it and disposes it, as the using
        /// blocks above do.
        /// </summary>
        private SQLiteConnection Open()
        {
            var conn = new SQLiteConnection(connectionString);
            conn.Open();
            return conn;
        }
    }
}
