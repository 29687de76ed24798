/*
 * Drives the clean-up tool end to end, as a separate process. Each test builds a temporary root
 * holding a file-based registry key that points to an installation folder, seeds that folder's
 * database with three runs, starts the tool under mono with MONO_REGISTRY_PATH set to the root's
 * registry folder, feeds menu keystrokes on standard input and reads the tables back. Option 1
 * takes a run ID and option 2 a date; runs before either have their LogDetails emptied while the
 * rows themselves stay, and option 3 exits. Every process started is recorded, so Dispose can kill
 * any still running before the root is removed.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Welsavex.Searchlight.DatabaseCleanup.Tests
{
  // Runs the clean-up tool as a user does: mono, a registry under MONO_REGISTRY_PATH, keystrokes at the menu.
  public class CleanupToolTests : IDisposable
  {
    /// <summary>
    /// A new GUID per test instance gives each test its own folder, since xUnit makes a new
    /// instance of the class for every test.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), "cleanup-" + Guid.NewGuid().ToString("N"));
    private string RegistryPath => Path.Combine(root, "registry");
    private string InstallationPath => Path.Combine(root, "install");
    private string DatabasePath => Path.Combine(InstallationPath, "data", "Searchlight.db");

    public CleanupToolTests()
    {
      // Only the data folder is made here; the database file comes from MakeDatabase, so a test
      // can start the tool before the file exists.
      Directory.CreateDirectory(Path.Combine(InstallationPath, "data"));
    }

    private readonly System.Collections.Generic.List<Process> started = new System.Collections.Generic.List<Process>();

    public void Dispose()
    {
      // Processes left running, such as a tool waiting for a key or the sixty-second sleep, are
      // killed before the folder is deleted.
      foreach (var process in started)
        if (!process.HasExited)
          process.Kill();
      Directory.Delete(root, true);
    }

    [Fact]
    public void OptionOneBlanksRunsBelowTheRunIdAfterRefusingANonNumber()
    {
      SetInstallationKey();
      MakeDatabase();

      // Option 1, the invalid "x", run ID 3, then an empty line; Run closes the input right after
      // these keystrokes.
      var output = Run("1\nx\n3\n\n");

      Assert.Contains("'x' is not a valid Run ID.", output);
      Assert.Contains("Compacting finished successfully.", output);
      // Runs 1 and 2 are blanked and run 3 is kept, so the ID entered is the first run left
      // untouched.
      Assert.Equal(new[] { "", "", "log3" }, LogDetails("Audit", "AuditID"));
      Assert.Equal(new[] { "", "", "doc3" }, LogDetails("AuditDocument", "AuditID"));
      Assert.Equal(new[] { "", "", "conv3" }, LogDetails("Conversion", "RunID"));
    }

    [Fact]
    public void OptionTwoBlanksRunsBeforeTheDateAfterRefusingABadDate()
    {
      SetInstallationKey();
      MakeDatabase();

      // "2024-13-01" is refused for its month 13, while "2024/03/01" with slashes is accepted.
      var output = Run("2\n2024-13-01\n2024/03/01\n\n");

      Assert.Contains("'2024-13-01' is not a valid date.", output);
      // Only run 1, dated 2024-01-05, is blanked; run 2, dated exactly 2024-03-01, is kept, so the
      // entered date itself does not count as before.
      Assert.Equal(new[] { "", "log2", "log3" }, LogDetails("Audit", "AuditID"));
      Assert.Equal(new[] { "", "doc2", "doc3" }, LogDetails("AuditDocument", "AuditID"));
      Assert.Equal(new[] { "", "conv2", "conv3" }, LogDetails("Conversion", "RunID"));
    }

    [Fact]
    public void BackReturnsToTheMenuAndOptionThreeExits()
    {
      SetInstallationKey();
      MakeDatabase();

      // "b" at the run-ID prompt goes back to the menu, so the menu header appears twice before 3
      // exits, and no row changes.
      var output = Run("1\nb\n3\n");

      Assert.Equal(2, Occurrences(output, "MAIN MENU"));
      Assert.Equal(new[] { "log1", "log2", "log3" }, LogDetails("Audit", "AuditID"));
    }

    [Fact]
    public void NoMatchingRunLeavesTheDatabaseAndShowsTheMenuAgain()
    {
      SetInstallationKey();
      MakeDatabase();

      // Run ID 1 has no run below it, so nothing is blanked; the empty line answers the restart
      // prompt and the menu is shown again before 3 exits.
      var output = Run("1\n1\n\n3\n");

      Assert.Contains("No runs found that match the entered value.", output);
      Assert.Contains("Press any key to restart...", output);
      Assert.Equal(2, Occurrences(output, "MAIN MENU"));
      Assert.Equal(new[] { "log1", "log2", "log3" }, LogDetails("Audit", "AuditID"));
    }

    [Fact]
    public void MissingInstallationKeyIsReported()
    {
      // With no registry key written, the tool stops at its error prompt; the test reads only up
      // to that prompt and leaves the process for Dispose to kill.
      var output = ReadUntil(Start(), "Fix the above error(s) and press any key to continue...");

      Assert.Contains("Could not locate Searchlight installation.", output);
    }

    [Fact]
    public void MissingDatabaseIsReportedAndCheckedAgainAfterAKey()
    {
      SetInstallationKey();
      // Runs inside a terminal because at this point the tool waits for a single key press.
      var tool = Start(inTerminal: true);
      var output = ReadUntil(tool, "press any key to continue...");
      Assert.Contains("Could not find the Searchlight database: " + DatabasePath, output);

      // The database appears only after the error has been shown, so the key press makes the tool
      // check again and this time reach the menu.
      MakeDatabase();
      // One character without a newline is enough to count as the key press.
      tool.StandardInput.Write("k");
      tool.StandardInput.Flush();
      ReadUntil(tool, "Select a clean-up option:");
      tool.StandardInput.WriteLine("3");
      tool.StandardInput.Close();
      Assert.True(tool.WaitForExit(30000));
    }

    [Fact]
    public void RunningSearchlightServiceIsReported()
    {
      SetInstallationKey();
      MakeDatabase();
      var service = Path.Combine(root, "Welsavex.Searchlight.Service");
      // A copy of sleep carrying the service's process name gives the tool a running process to
      // find; its PID must appear in the message.
      File.Copy("/bin/sleep", service);
      var running = Process.Start(service, "60");
      started.Add(running);

      var output = ReadUntil(Start(), "press any key to continue...");

      Assert.Contains($"The Searchlight service (PID: {running.Id}) must be stopped.", output);
    }

    private void SetInstallationKey()
    {
      // Mono's file-based registry keeps each key as a folder under MONO_REGISTRY_PATH with its
      // values in values.xml; here that is a string value named Path holding the installation
      // folder.
      var key = Path.Combine(RegistryPath, "LocalMachine", "software", "welsavex", "searchlight");
      Directory.CreateDirectory(key);
      File.WriteAllText(Path.Combine(key, "values.xml"),
        "<values><value name=\"Path\" type=\"string\">" + InstallationPath + "</value></values>");
    }

    // Database made from the shipped schema, with three runs in it
    private void MakeDatabase()
    {
      var schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Searchlight.sql"));
      using (var conn = new SQLiteConnection("Data Source=" + DatabasePath))
      {
        conn.Open();
        using (var cmd = conn.CreateCommand())
        {
          // The schema script and the inserts run as one command text; run n gets logn, docn and
          // convn, so each blanked row can be told apart from the others.
          cmd.CommandText = schema +
            "INSERT INTO Audit (AuditID, AuditDate, LogDetails) VALUES (1, '2024-01-05', 'log1'), (2, '2024-03-01', 'log2'), (3, '2024-06-01', 'log3');" +
            "INSERT INTO AuditDocument (AuditID, LogDetails) VALUES (1, 'doc1'), (2, 'doc2'), (3, 'doc3');" +
            "INSERT INTO Conversion (RunID, LogDetails) VALUES (1, 'conv1'), (2, 'conv2'), (3, 'conv3');";
          cmd.ExecuteNonQuery();
        }
      }
    }

    private string[] LogDetails(string table, string idColumn)
    {
      using (var conn = new SQLiteConnection("Data Source=" + DatabasePath))
      {
        conn.Open();
        using (var cmd = conn.CreateCommand())
        {
          // Ordering by the ID column returns rows in run order 1, 2, 3, which the expected arrays
          // rely on.
          cmd.CommandText = $"SELECT LogDetails FROM {table} ORDER BY {idColumn};";
          var values = new System.Collections.Generic.List<string>();
          using (var reader = cmd.ExecuteReader())
            while (reader.Read())
              values.Add(reader.GetString(0));
          return values.ToArray();
        }
      }
    }

    // A key press (Console.ReadKey) needs a terminal: `script` gives the tool one
    private Process Start(bool inTerminal = false)
    {
      var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Welsavex.Searchlight.DatabaseCleanup.exe");
      // script runs the quoted command in a pseudo-terminal: -q quiet, -f flushes output as it
      // comes, -e passes on the child's exit code, -c gives the command, and the typescript goes
      // to /dev/null.
      var info = inTerminal
        ? new ProcessStartInfo("script", "-qfec \"mono '" + exe + "'\" /dev/null")
        : new ProcessStartInfo("mono", "\"" + exe + "\"");
      // Rebuilt so both branches get the same settings; redirecting streams and setting
      // environment variables both need UseShellExecute to be false.
      info = new ProcessStartInfo(info.FileName, info.Arguments)
      {
        UseShellExecute = false,
        RedirectStandardInput = true,
        RedirectStandardOutput = true,
      };
      info.EnvironmentVariables["MONO_REGISTRY_PATH"] = RegistryPath;
      var tool = Process.Start(info);
      started.Add(tool);
      return tool;
    }

    private string Run(string keystrokes)
    {
      var tool = Start();
      tool.StandardInput.Write(keystrokes);
      tool.StandardInput.Close();
      // The output is read while waiting for exit, so a tool that writes more than the pipe holds
      // cannot stall before exiting.
      var output = tool.StandardOutput.ReadToEndAsync();
      Assert.True(tool.WaitForExit(30000), "the tool did not exit");
      return output.Result;
    }

    // Reads the tool's output until the text appears
    private static string ReadUntil(Process tool, string text)
    {
      var output = new StringBuilder();
      // Reads one character at a time on a worker task so the wait below can time out; ReadToEnd
      // would block because the tool is still waiting for input.
      var read = Task.Run(() =>
      {
        while (!output.ToString().Contains(text))
        {
          var c = tool.StandardOutput.Read();
          // -1 means the tool has closed its output, so reading stops even if the text never
          // appeared.
          if (c < 0)
            break;
          output.Append((char)c);
        }
      });
      // After 30 seconds without the text, the assertion fails and quotes whatever was read so
      // far.
      var found = read.Wait(30000);
      if (!found || !output.ToString().Contains(text))
      {
        Assert.Fail("did not see: " + text + Environment.NewLine + output);
      }
      return output.ToString();
    }

    private static int Occurrences(string text, string part)
    {
      var count = 0;
      // Each search starts again at i + 1, so overlapping matches would count too; "MAIN MENU"
      // cannot overlap itself, so here the count is the number of times the menu was printed.
      for (var i = text.IndexOf(part, StringComparison.Ordinal); i >= 0; i = text.IndexOf(part, i + 1, StringComparison.Ordinal))
        count++;
      return count;
    }
  }
}
