/*
 * Console prompts and coloured messages for the clean-up tool. The four Write methods only change
 * the foreground colour before writing. The input methods loop until they have a usable answer.
 * They return "b" when the user asks for the main menu, and otherwise return null with the parsed
 * value passed back through the ref argument.
 */
using System;
using System.Globalization;

namespace Welsavex.Searchlight.DatabaseCleanup
{
  // Console helper for user input and messages
  internal static class ConsoleHelper
  {
    // Write coloured error message to console
    internal static void WriteError(string msg)
    {
      Console.WriteLine();
      // The red colour stays set after this call until a later ResetColor, which GetOption, the
      // input prompts and WriteInfo perform before their own output.
      Console.ForegroundColor = ConsoleColor.Red;
      Console.WriteLine(msg);
    }

    // Write coloured warning message to console
    internal static void WriteWarning(string msg)
    {
      Console.WriteLine();
      Console.ForegroundColor = ConsoleColor.Yellow;
      Console.WriteLine(msg);
    }

    // Write coloured message related to a task in progress
    internal static void WriteProgress(string msg)
    {
      Console.ForegroundColor = ConsoleColor.Cyan;
      Console.WriteLine(msg);
    }
    
    // Write generic message in default colours
    internal static void WriteInfo(string msg)
    {
      Console.ResetColor();
      Console.WriteLine(msg);
    }
    
    // Get option from user
    internal static string GetOption(string databasePath)
    {
      // The screen is cleared on every call, so messages from an earlier pass are gone when the
      // menu is shown again. The raw line is returned unchecked, and the caller decides what to do
      // with anything other than 1, 2 or 3.
      Console.Clear();
      WriteProgress("Searchlight database: " + Environment.NewLine + databasePath + Environment.NewLine);
      Console.ForegroundColor = ConsoleColor.White;
      Console.WriteLine("MAIN MENU");
      Console.WriteLine("(1) Clean-up all runs whose IDs are less than a particular Run ID.");
      Console.WriteLine("(2) Clean-up all runs which were run before a particular Date.");
      Console.WriteLine("(3) Exit.");
      Console.WriteLine();
      Console.ForegroundColor = ConsoleColor.Green;
      Console.Write("Select a clean-up option: ");
      Console.ResetColor();
      return Console.ReadLine();
    }
    
    // Get run ID from user
    internal static string GetRunID(ref int runID)
    {
      // The loop ends only on a value int.TryParse accepts or on "b". A failed parse leaves runID
      // at 0, but the prompt repeats before that value is used.
      var runIdIsValid = false;
      while (!runIdIsValid)
      {
        Console.ForegroundColor = ConsoleColor.Green;
        Console.Write("Enter Run ID (or '");
        Console.ForegroundColor = ConsoleColor.White;
        Console.Write("b");
        Console.ForegroundColor = ConsoleColor.Green;
        Console.Write("' to go back to Main Menu): ");
        Console.ResetColor();
        var id = Console.ReadLine();
        // Only a lowercase "b" with nothing around it counts as going back. "B" or " b" falls
        // through to the parse and is reported as invalid.
        if (id == "b")
          return "b";
        
        runIdIsValid = int.TryParse(id, out runID);
        if (!runIdIsValid)
        {
          WriteError($"'{id}' is not a valid Run ID.");
          Console.WriteLine();
        }
      }
      return null;
    }
    
    // Get date from user
    internal static string GetDate(ref string date)
    {
      var dateIsValid = false;
      // Placeholder so that date always holds a yyyy-MM-dd value, even when the user goes back
      // with "b" before entering a valid date.
      date = DateTime.MinValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
      while (!dateIsValid)
      {
        Console.ForegroundColor = ConsoleColor.Green;
        Console.Write("Enter Date ");
        Console.ForegroundColor = ConsoleColor.White;
        Console.Write("YYYY-MM-DD ");
        Console.ForegroundColor = ConsoleColor.Green;
        Console.Write("(or '");
        Console.ForegroundColor = ConsoleColor.White;
        Console.Write("b");
        Console.ForegroundColor = ConsoleColor.Green;
        Console.Write("' to go back to Main Menu): ");
        Console.ResetColor();
        var userInput = Console.ReadLine();
        if (userInput == "b")
          return "b";

        // Both dash and slash separators are accepted, with four-digit years and two-digit months
        // and days. The result is rewritten in the dash form, so a slash entry reaches the
        // database as the same yyyy-MM-dd text as a dash entry.
        dateIsValid = DateTime.TryParseExact(
          userInput, 
          new[] { "yyyy-MM-dd", "yyyy/MM/dd" }, 
          CultureInfo.InvariantCulture, 
          DateTimeStyles.None, 
          out DateTime d);
        if (dateIsValid)
          date = d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        else
        {
          WriteError($"'{userInput}' is not a valid date.");
          Console.WriteLine();
        }
      }
      return null;
    }
  }
}
