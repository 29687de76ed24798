using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;

namespace Welsavex.Searchlight.DatabaseCleanup
{
  // Searchlight database clean-up tool
  // This program deletes log details for runs in database.
  // 
  // Option 1: Clean-up runs below a Run ID specified by user.
  // Option 2: Clean-up runs before a Date specified by user.
  // 
  // This tool deletes these log blobs to keep database size in check.
  // 
  // Description:
  // 1)	Run ID and Date input are verified for correctness. User will be
  //    asked to enter either one again if incorrect.
  // 2)	Performs clean-up and compacting process on database.
  // 3)	Tool shall exit afterwards.
  internal static class Program
  {
    private static string databasePath;
    private static bool uiIsRunning;
    private static bool serviceIsRunning;
    private static int runID;
    private static string date;
    private static string installationPath;

    private static void Main(string[] args)
    {
      Console.Title = "Welsavex Searchlight Database Clean-up Tool";

      StartValidation();

      string userOption;
      do
      {
        userOption = ConsoleHelper.GetOption(databasePath);
        var processSuccess = true;
        var optionIsValid = false;
        switch (userOption)
        {
          case "1":
            optionIsValid = true;
            StartValidation();
            if (ConsoleHelper.GetRunID(ref runID) == "b")
              continue;
            
            processSuccess = Manager.DeleteLogsByRunID($"{runID}", databasePath);
            break;
          case "2":
            optionIsValid = true;
            StartValidation();
            if (ConsoleHelper.GetDate(ref date) == "b")
              continue;
            
            processSuccess = Manager.DeleteLogsByDate(date, databasePath);
            break;
        }

        if (optionIsValid)
        {
          if (processSuccess)
          {
            ConsoleHelper.WriteInfo("Press any key to exit...");
            userOption = "3";
          }
          else
          {
            ConsoleHelper.WriteInfo("Press any key to restart...");
          }
          Console.ReadLine();
        }
        else if (userOption == "3")
        {
          ConsoleHelper.WriteInfo("Press any key to exit...");
        }

      } while (userOption != "3");
    }

    // Loop validation checks until correct options are chosen
    private static void StartValidation()
    {
      while (!Validate())
      {
        Console.WriteLine();
        Console.ForegroundColor = ConsoleColor.White;
        Console.WriteLine("Fix the above error(s) and press any key to continue...");
        Console.ReadKey();
        Console.Clear();
      }
    }

    // Validate conditions to allow database manipulation
    private static bool Validate()
    {
      var path = GetInstallationPath();
      if (string.IsNullOrEmpty(path))
      {
        ConsoleHelper.WriteError("Could not locate Searchlight installation.");
        return false;
      }

      databasePath = Path.Combine(path, "data", "Searchlight.db");
      if (!File.Exists(databasePath))
      {
        ConsoleHelper.WriteError("Could not find the Searchlight database: " + databasePath);
        return false;
      }
      
      // UI and service application shall not be running during clean-up
      if (SearchlightIsRunning())
        return false;
      
      return true;
    }

    // Check if UI or service applications are running
    private static bool SearchlightIsRunning()
    {
      uiIsRunning = false;
      serviceIsRunning = false;
      var processList = Process.GetProcesses();
      foreach (var process in processList)
      {
        string processName;
        try { processName = process.ProcessName; }
        catch (InvalidOperationException) { continue; } // the process has ended since the list was taken

        if (!uiIsRunning && processName.Equals("Welsavex Searchlight", StringComparison.OrdinalIgnoreCase))
        {
          uiIsRunning = true;
          ConsoleHelper.WriteError($"The Searchlight UI (PID: {process.Id}) must to be closed.");
        }

        if (!serviceIsRunning && processName.Equals("Welsavex.Searchlight.Service", StringComparison.OrdinalIgnoreCase))
        {
          serviceIsRunning = true;
          ConsoleHelper.WriteError($"The Searchlight service (PID: {process.Id}) must be stopped. Stop any currently running jobs and stop the Searchlight service.");
        }

        if (uiIsRunning && serviceIsRunning)
          break;
      }
      return uiIsRunning || serviceIsRunning;
    }
    
    // Get Searchlight installation path via registry key
    private static string GetInstallationPath()
    {
      if (!string.IsNullOrEmpty(installationPath))
        return installationPath;
      
      try
      {
        using var registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Welsavex\Searchlight");
        if (registryKey == null)
          return null;

        try
        {
          installationPath = registryKey.GetValue("Path").ToString();
          return installationPath;
        }
        catch (Exception ex)
        {
          ConsoleHelper.WriteError("Could not get installation path: " + ex.Message);
          return null;
        }
      }
      catch (Exception ex)
      {
        ConsoleHelper.WriteError("Could not get Searchlight registry key: " + ex.Message);
        return null;
      }
    }
  }
}
