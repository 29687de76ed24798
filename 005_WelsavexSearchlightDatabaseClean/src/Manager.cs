/*
 * Clears the stored log text of selected runs in the SQLite database and then compacts the file.
 * The two public entry points differ only in the query that picks audit IDs. DeleteLogs stores the
 * connection string in a static field that Vacuum reads afterwards, so Vacuum must follow a
 * DeleteLogs call. Because of the &&, Vacuum runs only when DeleteLogs returns true.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace Welsavex.Searchlight.DatabaseCleanup
{
  // Deletes log details from database
  internal static class Manager
  {
    // Clean-up runs before date
    internal static bool DeleteLogsByDate(string date, string databasePath)
    {
      // Strict less-than, so runs on the entered date itself are kept. The date arrives as
      // yyyy-MM-dd text from ConsoleHelper.GetDate.
      return DeleteLogs(@"SELECT AuditID FROM Audit WHERE AuditDate < @paramValue;", date, databasePath)
             && Vacuum();
    }

    // Clean-up runs below ID
    internal static bool DeleteLogsByRunID(string id, string databasePath)
    {
      // Strict less-than: an entry of 100 selects runs with IDs below 100 and leaves run 100
      // alone.
      return DeleteLogs(@"SELECT AuditID FROM Audit WHERE AuditID < @paramValue;", id, databasePath)
             && Vacuum();
    }

    // Deletes log details for queried audit IDs
    private static bool DeleteLogs(string getAuditSql, string value, string databasePath)
    {
      // Assigned here rather than in Vacuum, which reuses this value for its own connection.
      connectionString = @"Data Source=" + databasePath
                         + @";Version=3;PRAGMA journal_mode=WAL;PRAGMA threads=4;";

      ConsoleHelper.WriteProgress(Environment.NewLine + "Clean-up started. This may take a while...");

      using (var conn = new SQLiteConnection(connectionString))
      {
        conn.Open();
        using (var trans = conn.BeginTransaction())
        using (var cmd = conn.CreateCommand())
        {
          cmd.Transaction = trans;
          
          try
          {
            // All IDs are read and the reader is closed before any UPDATE runs, because the same
            // command object is reused for the updates.
            var auditIdList = new List<string>();
            cmd.CommandText = getAuditSql;
            cmd.Parameters.Add(new SQLiteParameter("@paramValue", value));
            using (var reader = cmd.ExecuteReader())
            {
              if (reader.HasRows)
                while (reader.Read())
                  auditIdList.Add(reader["AuditID"].ToString());
            }
            cmd.Parameters.Clear();

            // With no matching rows the method returns before Commit. The transaction is disposed
            // without changes, and the caller skips compacting.
            if (auditIdList.Count == 0)
            {
              ConsoleHelper.WriteWarning("No runs found that match the entered value.");
              return false;
            }
            
            // LogDetails is set to an empty string rather than the rows being deleted, so the runs
            // themselves remain in all three tables.
            var paramLogDetails = new SQLiteParameter("@paramLogDetails", "");
            foreach (var auditId in auditIdList)
            {
              var paramAuditId = new SQLiteParameter("@paramAuditID", auditId);
              var parameters = new[] { paramLogDetails, paramAuditId };

              // For each audit ID, the AuditDocument, Conversion and Audit rows are updated inside
              // the same transaction. Conversion matches the audit ID against its RunID column.
              cmd.CommandText = "UPDATE AuditDocument SET LogDetails=@paramLogDetails WHERE AuditID=@paramAuditID;";
              cmd.Parameters.AddRange(parameters);
              cmd.ExecuteNonQuery();
              
              cmd.CommandText = "UPDATE Conversion SET LogDetails=@paramLogDetails WHERE RunID=@paramAuditID;";
              cmd.Parameters.AddRange(parameters);
              cmd.ExecuteNonQuery();
              
              cmd.CommandText = "UPDATE Audit SET LogDetails=@paramLogDetails WHERE AuditID=@paramAuditID;";
              cmd.Parameters.AddRange(parameters);
              cmd.ExecuteNonQuery();
            }
            // Nothing is kept until this commit. An exception in any update reaches the catch,
            // which rolls back every update made so far and returns false.
            trans.Commit();
            ConsoleHelper.WriteProgress("Clean-up finished successfully.");
            return true;
          }
          catch (Exception ex)
          {
            ConsoleHelper.WriteError("An unexpected error occurred: " + ex.Message);
            ConsoleHelper.WriteError("Clean-up ended with error.");
            trans.Rollback();
            return false;
          }
        }
      }
    }

    // Compact database
    private static bool Vacuum()
    {
      // Runs on a fresh connection opened after DeleteLogs has committed and closed its own, since
      // SQLite refuses VACUUM while a transaction is open on the connection.
      ConsoleHelper.WriteProgress(Environment.NewLine + "Trying to compact database. This may take a while...");
      try
      {
        using (var conn = new SQLiteConnection(connectionString))
        {
          conn.Open();
          using (var cmd = conn.CreateCommand())
          {
            cmd.CommandText = "vacuum;";
            cmd.ExecuteNonQuery();
          }
        }
        ConsoleHelper.WriteProgress("Compacting finished successfully.");
        return true;
      }
      catch (Exception ex)
      {
        ConsoleHelper.WriteError("An unexpected error occurred: " + ex.Message);
        ConsoleHelper.WriteError("Compacting ended with error.");
        // The exception is rethrown after the messages, so a compacting failure propagates to the
        // caller instead of returning false.
        throw;
      }
    }
    
    /// <summary>
    /// Empty until DeleteLogs assigns it.
    /// </summary>
    private static string connectionString = "";
  }
}
