/*
 * Stops a face-processing Windows service and a fixed set of processes, then looks up each listed
 * product in the machine's 64-bit and 32-bit Uninstall registry keys and removes every one it
 * finds by running msiexec quietly with the product code taken from that entry's UninstallString.
 * Main runs the steps in a fixed order: set the language, stop the service and processes, then
 * check and uninstall each product in turn. checkInstalled and registryDisplayNameOrVersion apply
 * the same DisplayName matching rule. Details of each uninstall, msiexec's output lines and the
 * exit-code meaning are appended to installer_log.txt, while short status lines go to the console.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace UninstallRegula
{
  internal class Program
  {
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string OldIdsSoftwareName { get; set; } = "MIDETOR ID Solutions";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string IdsSoftwareName { get; set; } = "MIDETOR id-Solutions";

    /// <summary>
    /// Each of these names is passed to checkInstalled and uninstallProgramm and matched as a
    /// case-sensitive substring of DisplayName, so it also matches longer display names that
    /// contain it, for example one with a version suffix.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string PassportBriefDatabase { get; set; } =
      "Regula Passport Brief Database";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string PassportDataService { get; set; } =
      "Regula Passport Data Service";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string PassportClient { get; set; } = "Regula Passport Client";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string RegulaDocumentReader { get; set; } =
      "Regula Document Reader SDK";

    /// <summary>
    /// The base name excludes display names containing " (x64)", so the x64 product needs its own
    /// entry; for this name the exclusion text is "... (x64) (x64)", which leaves "Regula Document
    /// Reader SDK (x64)" matchable.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string RegulaDocumentReaderX64 { get; set; } =
      "Regula Document Reader SDK (x64)";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string RegulaFaceSDK { get; set; } =
      "Regula Face Processing Service (CPU)";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string RegulaLicensing { get; set; } = "Regula Licensing";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string RegulaReaderDocumentsDatabase { get; set; } =
      "Regula Reader Documents Database";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string RegulaReaderDocumentsDatabaseX64 { get; set; } =
      "Regula Reader Documents Database (x64)";


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public static string RegulaReaderDriversX64 { get; set; } = "Regula Reader Drivers (x64)";

    /// <summary>
    /// Resolved against the executable's directory rather than the working directory; the code in
    /// this class only ever appends to it, so entries from earlier runs are kept.
    /// </summary>
    public static string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "installer_log.txt");


    private static void Main(string[] args)
    {
      // Please run this as Administrator.
      // Runs full uninstall.

      var translations = new Translations();

      // The instance is used only for this call; every later text is read from static Translations
      // members.
      translations.SetLanguage();

      // Stopping the service and processes first keeps their files from being held open while
      // msiexec removes them.
      killProcesses();

      uninstallAllPrograms();

      // This text is fixed and not taken from Translations.
      Console.WriteLine("Deinstallation beendet. Bitte eine Taste drücken, um zu beenden:");
      // Waits for a key so the console window stays open and the status lines can be read.
      Console.ReadKey();

      // The exit code is 0 whatever the individual uninstalls reported; their results are only in
      // the log.
      Environment.Exit(0);
    }


    private static void killProcesses()
    {
      try
      {
        // Any failure here, including the service not existing, is swallowed so the process kills
        // below still run.
        var svc = new ServiceController("regfacesvc");
        if (svc.Status != ServiceControllerStatus.Stopped)
        {
          svc.Stop();
          // No timeout is passed, so this blocks until the service reports Stopped.
          svc.WaitForStatus(ServiceControllerStatus.Stopped);
        }
      }
      catch (Exception)
      {

      }

      try
      {
        // GetProcessesByName expects names without the ".exe" extension; "regfacesvc" is listed
        // too so a service process still running after the stop above is ended.
        string[] processesToKill =
        {
          // Passport Client
          "READERDEMO", "Regula Document Reader Application", "MIDETOR Check",
          
          // Face SDK
          "id-Solutions",
          
          // Passport Brief Database
          "MIDETOR id-Solutions",

          // Face SDK Service
          "regfacesvc"
        };

        foreach (var processName in processesToKill)
        {
          var processes = Process.GetProcessesByName(processName);
          foreach (var process in processes)
          {
            try
            {
              process.Kill();
              // Waiting for exit ensures the process is gone before the next one is handled and
              // before uninstalling starts.
              process.WaitForExit();
            }
            catch (Exception ex)
            {
              // A failed kill is only reported; the loop continues with the remaining processes
              // and names.
              Console.WriteLine($"Failed to kill process '{processName}': {ex.Message}");
            }
          }
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine($"Unexpected error while terminating processes: {ex}");
      }
    }


    /// <summary>
    /// Each product is checked and, if found, uninstalled in the listed order; the console line is
    /// written once uninstallProgramm returns, whether or not msiexec succeeded, and both Document
    /// Reader variants and both database variants share one message.
    /// </summary>
    static void uninstallAllPrograms()
    {
      if (checkInstalled(PassportClient))
      {
        uninstallProgramm(PassportClient);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallPassportBrief);
      }

      if (checkInstalled(PassportBriefDatabase))
      {
        uninstallProgramm(PassportBriefDatabase);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallPassportBriefDatabase);
      }

      if (checkInstalled(PassportDataService))
      {
        uninstallProgramm(PassportDataService);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallPassportBriefDataService);
      }

      if (checkInstalled(RegulaDocumentReader))
      {
        uninstallProgramm(RegulaDocumentReader);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallRegulaDocumentReader);
      }

      if (checkInstalled(RegulaDocumentReaderX64))
      {
        uninstallProgramm(RegulaDocumentReaderX64);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallRegulaDocumentReader);
      }

      if (checkInstalled(RegulaReaderDocumentsDatabase))
      {
        uninstallProgramm(RegulaReaderDocumentsDatabase);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallRegulaDocumentDatabase);
      }

      if (checkInstalled(RegulaReaderDocumentsDatabaseX64))
      {
        uninstallProgramm(RegulaReaderDocumentsDatabaseX64);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallRegulaDocumentDatabase);
      }

      if (checkInstalled(RegulaLicensing))
      {
        uninstallProgramm(RegulaLicensing);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallRegulaLicensing);
      }

      if (checkInstalled(RegulaReaderDriversX64))
      {
        uninstallProgramm(RegulaReaderDriversX64);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallRegulaDrivers);
      }

      if (checkInstalled(RegulaFaceSDK))
      {
        uninstallProgramm(RegulaFaceSDK);
        WriteToConsole(Environment.NewLine + DateTime.Now.ToString() + " - " + Translations.WFP_UninstallRegulaFaceSDK);
      }
    }


    /// <summary>
    /// Returns true as soon as any entry matches, checking the 64-bit Uninstall key first and then
    /// the Wow6432Node key; an exception in one search is printed and the other search still runs,
    /// and false means neither found a match.
    /// </summary>
    public static bool checkInstalled(string c_name)
    {
      string displayName;
      string regKeyPath;
      RegistryKey key;

      // Search 64bit only Program Files
      try
      {
        regKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        // Opening the 64-bit registry view explicitly reaches the 64-bit Uninstall key even when
        // this process runs as 32-bit.
        var rk_machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
        key = rk_machine.OpenSubKey(regKeyPath, writable: false);

        if (key != null)
        {
          // Opens every subkey of the uninstall list; the first one whose DisplayName contains the
          // given text wins. The match is a case-sensitive substring test, but the text followed by
          // " (x64)" names the x64 variant, so "Regula Document Reader SDK" does not match
          // "Regula Document Reader SDK (x64)".
          foreach (var subKey in key.GetSubKeyNames().Select(keyName => key.OpenSubKey(keyName)))
          {
            displayName = subKey.GetValue("DisplayName") as string;
            subKey.Close();

            // Example: c_name "Regula Licensing" matches a DisplayName of "Regula Licensing 6.1",
            // since that contains the name and not "Regula Licensing (x64)".
            if (displayName != null && displayName.Contains(c_name) && !displayName.Contains(c_name + " (x64)"))
            {
              key.Close();
              return true;
            }
          }
          key.Close();
        }
      }
      catch (Exception e)
      {
        // Verboser Log
        Console.WriteLine(e.ToString());
      }

      // Search 32bit Program Files
      try
      {
        regKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
        key = Registry.LocalMachine.OpenSubKey(regKeyPath, false);

        if (key != null)
        {
          foreach (var subKey in key.GetSubKeyNames().Select(keyName => key.OpenSubKey(keyName)))
          {
            displayName = subKey.GetValue("DisplayName") as string;
            subKey.Close();

            if (displayName != null && displayName.Contains(c_name) && !displayName.Contains(c_name + " (x64)"))
            {
              key.Close();
              return true;
            }
          }
          key.Close();
        }
      }
      catch (Exception e)
      {
        Console.WriteLine(e.ToString());
      }

      return false;
    }



    /// <summary>
    /// Gets the matching entry's UninstallString, cuts the braced product code out of it and runs
    /// "msiexec /quiet /x {code}" without a window; when no entry or no valid code is found it logs
    /// that and returns without starting anything, and every exception is caught and logged.
    /// </summary>
    public static void uninstallProgramm(string software)
    {

      string out_text;
      try
      {
        // Ret String UninstallString
        string registryValue = registryDisplayNameOrVersion(software, 3);

        // Empty means registryDisplayNameOrVersion found no matching entry; null means the entry
        // has no UninstallString.
        if (string.IsNullOrEmpty(registryValue))
        {
          out_text = string.Format(Translations.WFP_CouldNotFindRegistryEntry, software);
          File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");

          return;
        }

        // Example: "MsiExec.exe /X{GUID}" yields "{GUID}" onward. If there is no "{", IndexOf
        // returns -1 and Substring throws, which the outer catch logs as an exception.
        string productCode = registryValue.Substring(registryValue.IndexOf("{"));
        // A braced 36-character run of hex digits and hyphens fits a standard hyphenated GUID (32
        // hex digits plus 4 hyphens); the anchor requires it at the start, and text after the
        // closing brace is dropped by taking Match.Value.
        Match productCodeMatch = Regex.Match(productCode, @"^\{[0-9A-Fa-f\-]{36}\}");
        if (!productCodeMatch.Success)
        {
          out_text = string.Format(Translations.WFP_CouldNotFindRegistryEntry, software);
          File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");

          return;
        }
        productCode = productCodeMatch.Value;
        // /x selects uninstall by product code and /quiet suppresses all msiexec UI.
        string arguments = "/quiet /x " + productCode;

        using (Process process = new Process())
        {
          process.StartInfo.FileName = "msiexec.exe";
          process.StartInfo.Arguments = arguments;
          // Redirecting output and error requires UseShellExecute to be false.
          process.StartInfo.UseShellExecute = false;
          process.StartInfo.RedirectStandardOutput = true;
          process.StartInfo.RedirectStandardError = true;
          process.StartInfo.CreateNoWindow = true;


          out_text = string.Format(Translations.WFP_StartingUninstall, software);
          File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");


          // These handlers run as lines arrive from the asynchronous reads; lines without text are
          // skipped.
          process.OutputDataReceived += (sender, e) =>
          {
            if (!string.IsNullOrEmpty(e.Data))
              File.AppendAllText(logFile, "[OUT] " + e.Data + "\n");
          };

          process.ErrorDataReceived += (sender, e) =>
          {
            if (!string.IsNullOrEmpty(e.Data))
              File.AppendAllText(logFile, "[ERR] " + e.Data + "\n");
          };

          process.Start();

          // The asynchronous reads can only begin after Start and keep both pipes drained so
          // msiexec cannot block on a full buffer.
          process.BeginOutputReadLine();
          process.BeginErrorReadLine();
          // 8 × 60 × 1000 = 480000 ms, reported as 480 seconds in the timeout message.
          int timeoutMilliseconds = 8 * 60 * 1000; // 8 minutes
          int timeoutSeconds = timeoutMilliseconds / 1000;
          if (!process.WaitForExit(timeoutMilliseconds))
          {
            out_text = string.Format(Translations.WFP_UninstallTimedOut, timeoutSeconds);
            File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");

            try
            {
              // Kill(true) ends msiexec together with its child processes; after a timeout no exit
              // code is read or logged.
              process.Kill(true);
            }
            catch (Exception ex)
            {
              out_text = string.Format(Translations.WFP_FailedToKillHungProcess, ex.Message);
              File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");

            }

            out_text = Translations.WFP_UninstallFailedProcessDidNotComplete;
            File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");
          }
          else
          {
            // Only reached when the process exited within the timeout, so ExitCode is available
            // here.
            // The timed wait does not wait for the redirected output to end; this one does, so
            // msiexec's lines reach the log.
            process.WaitForExit();
            // Example: exit code 3010 maps to the success text, and the log line shows the
            // software name, 3010 and that text.
            string exitMeaning = Program.GetMsiUninstallExitCodeMeaning(process.ExitCode);

            out_text = string.Format(Translations.WFP_UninstallFinishedExitCode, software, process.ExitCode, exitMeaning);
            File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");

          }
        }

      }
      catch (Exception ex)
      {
        // The full exception, including stack trace, is formatted into the log entry.
        out_text = string.Format(Translations.WFP_ExceptionWhileUninstalling, software, ex);

        File.AppendAllText(logFile, $"[{DateTime.Now}] {out_text}\n");
      }
    }


    /// <summary>
    /// Returns one value from the first Uninstall entry whose DisplayName matches c_name: info 0
    /// gives DisplayName, 1 DisplayVersion, 2 InstallSource, 3 UninstallString, any other number
    /// "". It searches the 64-bit view first, then Wow6432Node, and returns "" when nothing
    /// matches. A matched entry lacking the requested value yields null. Unlike checkInstalled it
    /// catches nothing, so registry errors reach the caller.
    /// </summary>
    public static string registryDisplayNameOrVersion(string c_name, int info)
    {
      string displayName;
      string displayVersion;
      string installSource;
      string uninstallCommand;

      // Search 64bit only Program Files
      string regKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
      var rk_machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
      var key = rk_machine.OpenSubKey(regKeyPath, false);

      if (key != null)
      {
        foreach (var subKey in key.GetSubKeyNames().Select(keyName => key.OpenSubKey(keyName)))
        {
          displayName = subKey.GetValue("DisplayName") as string;
          displayVersion = subKey.GetValue("DisplayVersion") as string;
          installSource = subKey.GetValue("InstallSource") as string;
          uninstallCommand = subKey.GetValue("UninstallString") as string;
          // All four values are read before closing the subkey because the switch below runs after
          // it is closed.
          subKey.Close();

          // Same rule as checkInstalled, so an entry it reported as installed is the one found
          // here when both searches succeed.
          if (displayName != null && displayName.Contains(c_name) && !displayName.Contains(c_name + " (x64)"))
          {
            key.Close();
            switch (info)
            {
              case 0:
                return displayName;

              case 1:
                return displayVersion;

              case 2:
                return installSource;

              case 3:
                return uninstallCommand;

              default:
                return "";
            }

          }
        }
        key.Close();
      }

      // Search 32bit Program Files
      regKeyPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
      key = Registry.LocalMachine.OpenSubKey(regKeyPath);
      if (key != null)
      {
        foreach (var subKey in key.GetSubKeyNames().Select(keyName => key.OpenSubKey(keyName)))
        {
          displayName = subKey.GetValue("DisplayName") as string;
          displayVersion = subKey.GetValue("DisplayVersion") as string;
          installSource = subKey.GetValue("InstallSource") as string;
          uninstallCommand = subKey.GetValue("UninstallString") as string;
          subKey.Close();

          if (displayName != null && displayName.Contains(c_name) && !displayName.Contains(c_name + " (x64)"))
          {
            key.Close();
            switch (info)
            {
              case 0:
                return displayName;

              case 1:
                return displayVersion;

              case 2:
                return installSource;

              case 3:
                return uninstallCommand;

              default:
                return "";
            }
          }
        }
        key.Close();
      }
      return "";
    }


    public static void WriteToConsole(string value)
    {
      Console.WriteLine(value);
    }

    /// <summary>
    /// Turns an msiexec exit code into translated text for the log; 0, 1641 and 3010 all give the
    /// success text, and any unlisted code falls back to fixed English text containing the number,
    /// such as "Unknown exit code (1)".
    /// </summary>
    internal static string GetMsiUninstallExitCodeMeaning(int exitCode)
    {
      return exitCode switch
      {
        0 => Translations.WFP_UninstallationCompletedSuccessfully,                          // ✅ ERROR_SUCCESS
        1641 => Translations.WFP_UninstallationCompletedSuccessfully,                       // ✅ with reboot/restart
        3010 => Translations.WFP_UninstallationCompletedSuccessfully,                       // ✅ with reboot required

        1603 => Translations.WFP_UninstallationFatalError,           // ❌ ERROR_INSTALL_FAILURE
        1618 => Translations.WFP_AnotherOperationInProgress,             // ⏳ ERROR_INSTALL_ALREADY_RUNNING
        1619 => Translations.WFP_UninstallerPackageCannotBeOpened,                          // ❌ ERROR_INSTALL_PACKAGE_OPEN_FAILED
        1620 => Translations.WFP_InvalidUninstallerPackage,                                // ❌ ERROR_INSTALL_PACKAGE_INVALID
        1638 => Translations.WFP_AnotherVersionConflict,                                    // ⚠️ ERROR_PRODUCT_VERSION
        1605 => Translations.WFP_ProductNotInstalledNothingToUninstall,   // ⚠️ ERROR_UNKNOWN_PRODUCT (already gone)
        1612 => Translations.WFP_InstallationSourceNotAvailable,       // ❌ ERROR_INSTALL_SOURCE_ABSENT
        1614 => Translations.WFP_ProductUninstalledRebootPending,                 // ✅ with reboot pending

        _ => $"Unknown exit code ({exitCode})"
      };
    }

  }
}
