/*
 * Drives the uninstaller against the folder-tree registry: each test builds Uninstall entries as
 * folders holding one file per value, calls Program's lookup and removal methods, and checks which
 * folders remain, what was appended to Program.logFile and what went to the console. The log file
 * outlives each test, so tests note its length first and read only what was appended after that.
 * Private methods are reached by reflection.
 */
using System.Diagnostics;
using System.Reflection;

namespace UninstallRegula.Tests
{
    /// <summary>
    /// Each test gets a fresh folder tree as REGISTRY_ROOT, which stubs/Registry.cs and
    /// stubs/msiexec.exe read; msiexec.exe is found through PATH, as the README's test command sets it.
    /// </summary>
    public class UninstallTests : IDisposable
    {
        private const string Uninstall64 = "HKEY_LOCAL_MACHINE/SOFTWARE/Microsoft/Windows/CurrentVersion/Uninstall";
        private const string Uninstall32 = "HKEY_LOCAL_MACHINE/SOFTWARE/Wow6432Node/Microsoft/Windows/CurrentVersion/Uninstall";
        private const string ClientCode = "{11111111-2222-3333-4444-555555555555}";
        private const string LicensingCode = "{AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE}";
        private const string OtherCode = "{12345678-9ABC-DEF0-1234-56789ABCDEF0}";
        private const string ReaderX64Code = "{0BBBBBBB-0000-0000-0000-000000000064}";
        private const string ReaderCode = "{CCCCCCCC-0000-0000-0000-000000000032}";

        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own empty tree.
        /// </summary>
        private readonly string root = Directory.CreateTempSubdirectory().FullName;

        public UninstallTests()
        {
            // OpenBaseKey reads this variable on every call, so every registry access in the test
            // resolves to this root.
            Environment.SetEnvironmentVariable("REGISTRY_ROOT", root);
        }

        public void Dispose()
        {
            // Cleared before the folder is deleted, so later code falls back to ./registry and
            // does not open a folder that no longer exists.
            Environment.SetEnvironmentVariable("REGISTRY_ROOT", null);
            Directory.Delete(root, true);
        }

        private string AddEntry(string list, string key, string displayName, string uninstallString = null)
        {
            string entry = Path.Combine(root, list, key);
            Directory.CreateDirectory(entry);
            // The trailing newline is stripped by GetValue, the way text files usually end; with
            // no UninstallString file, that value reads as null.
            File.WriteAllText(Path.Combine(entry, "DisplayName"), displayName + "\n");
            if (uninstallString != null)
                File.WriteAllText(Path.Combine(entry, "UninstallString"), uninstallString + "\n");
            return entry;
        }

        private static string LogText()
        {
            return File.Exists(Program.logFile) ? File.ReadAllText(Program.logFile) : "";
        }

        private static void CallPrivate(string name)
        {
            // No arguments are passed, so only parameterless static methods can be invoked this
            // way.
            typeof(Program).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Fact]
        public void CheckInstalledFindsComponentsInBothUninstallLists()
        {
            AddEntry(Uninstall64, ClientCode, "Regula Passport Client 7.1");
            AddEntry(Uninstall32, LicensingCode, "Regula Licensing");

            // Part of the DisplayName is enough to match, and the 32-bit list is searched as well
            // as the 64-bit one.
            Assert.True(Program.checkInstalled("Passport Client"));
            Assert.True(Program.checkInstalled("Regula Licensing"));
            Assert.False(Program.checkInstalled("Regula Face"));
        }

        [Fact]
        public void RegistryDisplayNameOrVersionSelectsTheValueByNumber()
        {
            string entry = AddEntry(Uninstall32, ClientCode, "Regula Reader Drivers (x64)", "MsiExec.exe /X" + ClientCode);
            File.WriteAllText(Path.Combine(entry, "DisplayVersion"), "6.2\n");
            File.WriteAllText(Path.Combine(entry, "InstallSource"), @"C:\Setup\");

            // The number selects the value: 0 DisplayName, 1 DisplayVersion, 2 InstallSource, 3
            // UninstallString; 4 selects none and yields an empty string, not null.
            Assert.Equal("Regula Reader Drivers (x64)", Program.registryDisplayNameOrVersion("Reader Drivers (x64)", 0));
            Assert.Equal("6.2", Program.registryDisplayNameOrVersion("Reader Drivers (x64)", 1));
            Assert.Equal(@"C:\Setup\", Program.registryDisplayNameOrVersion("Reader Drivers (x64)", 2));
            Assert.Equal("MsiExec.exe /X" + ClientCode, Program.registryDisplayNameOrVersion("Reader Drivers (x64)", 3));
            Assert.Equal("", Program.registryDisplayNameOrVersion("Reader Drivers (x64)", 4));
        }

        [Fact]
        public void UninstallProgrammRemovesAnMsiEntryThroughMsiexecAndLogsTheExitCode()
        {
            new Translations().SetLanguage();
            string entry = AddEntry(Uninstall64, ClientCode, "Regula Passport Client", "MsiExec.exe /X" + ClientCode);
            int logged = LogText().Length;

            // The entry folder must be gone afterwards, and exactly three lines must be added: the
            // start message, the tool's output marked [OUT], and the end message with exit code 0.
            Program.uninstallProgramm("Regula Passport Client");

            Assert.False(Directory.Exists(entry));
            string[] lines = LogText()[logged..].Split('\n', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, lines.Length);
            Assert.EndsWith("] Deinstallation von Regula Passport Client wird gestartet.", lines[0]);
            Assert.Equal("[OUT] Removed Regula Passport Client", lines[1]);
            Assert.EndsWith("] Deinstallation von Regula Passport Client beendet mit Exit-Code 0: Deinstallation erfolgreich abgeschlossen.", lines[2]);
        }

        [Fact]
        public void UninstallProgrammLeavesEntriesWithoutAProductCodeAndLogsWhy()
        {
            new Translations().SetLanguage();
            // Neither entry carries a usable product code: one has no brace at all, the other has
            // braces around text that is not a GUID.
            string noBrace = AddEntry(Uninstall64, "NoBrace", "Regula Licensing", @"C:\Regula\uninstall.exe");
            string noGuid = AddEntry(Uninstall64, "NoGuid", "Regula Face Processing Service (CPU)", "MsiExec.exe /X{not-a-product-code}");
            int logged = LogText().Length;

            Program.uninstallProgramm("Regula Passport Client");
            Program.uninstallProgramm("Regula Licensing");
            Program.uninstallProgramm("Regula Face Processing Service (CPU)");

            Assert.True(Directory.Exists(noBrace));
            Assert.True(Directory.Exists(noGuid));
            string log = LogText()[logged..];
            Assert.Contains("] Kein Registrierungseintrag für Regula Passport Client gefunden.\n", log);
            // The missing brace makes the call throw, and the exception is logged by type rather
            // than escaping; the bad GUID is reported like a missing entry.
            Assert.Contains("] Ausnahme bei der Deinstallation von Regula Licensing: System.ArgumentOutOfRangeException", log);
            Assert.EndsWith("] Kein Registrierungseintrag für Regula Face Processing Service (CPU) gefunden.\n", log);
            // None of the three calls gets as far as the start message.
            Assert.DoesNotContain("wird gestartet", log);
        }

        [Fact]
        public void UninstallAllProgramsRemovesInstalledComponentsOnly()
        {
            new Translations().SetLanguage();
            string client = AddEntry(Uninstall64, ClientCode, "Regula Passport Client", "MsiExec.exe /X" + ClientCode);
            string licensing = AddEntry(Uninstall32, LicensingCode, "Regula Licensing", "MsiExec.exe /X" + LicensingCode);
            // Matches no component name the uninstaller looks for, so this entry must survive.
            string other = AddEntry(Uninstall64, OtherCode, "Another Reader App", "MsiExec.exe /X" + OtherCode);
            // The x64 entry is listed first, so a plain name that also matched it would remove it twice.
            string readerX64 = AddEntry(Uninstall64, ReaderX64Code, "Regula Document Reader SDK (x64)", "MsiExec.exe /X" + ReaderX64Code);
            string reader = AddEntry(Uninstall64, ReaderCode, "Regula Document Reader SDK", "MsiExec.exe /X" + ReaderCode);
            var console = new StringWriter();
            var originalOut = Console.Out;
            // The original writer is restored in finally, so a failing call cannot leave later
            // tests writing into this StringWriter.
            Console.SetOut(console);
            try
            {
                CallPrivate("uninstallAllPrograms");
            }
            finally
            {
                Console.SetOut(originalOut);
            }

            Assert.False(Directory.Exists(client));
            Assert.False(Directory.Exists(licensing));
            Assert.True(Directory.Exists(other));
            Assert.False(Directory.Exists(readerX64));
            Assert.False(Directory.Exists(reader));
            string[] lines = console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            // The text after " - " must follow in this order; the reader SDK message appears once
            // for each of its two removed entries.
            Assert.Equal(
                new[] { "Passport Brief wurde deinstalliert.", "Regula Document Reader SDK wurde deinstalliert.", "Regula Document Reader SDK wurde deinstalliert.", "Regula Lizenzierung wurde deinstalliert." },
                lines.Select(line => line[(line.IndexOf(" - ") + 3)..]));
            // DateTime.Parse throws unless the text before " - " reads as a date and time.
            Assert.All(lines, line => DateTime.Parse(line[..line.IndexOf(" - ")]));
        }

        [Fact]
        public void KillProcessesEndsRunningComponentsAndTheFaceService()
        {
            // Copies of /bin/sleep carry the names that killProcesses looks for, so the process
            // lookup by name finds them; the test needs a host with /bin/sleep.
            var running = new[] { "READERDEMO", "regfacesvc" }.Select(name =>
            {
                string copy = Path.Combine(root, name);
                File.Copy("/bin/sleep", copy);
                // A 300-second sleep outlasts the test, so each copy is still running when
                // killProcesses is called.
                return Process.Start(copy, "300");
            }).ToArray();

            CallPrivate("killProcesses");

            // Each copy must have exited within five seconds after killProcesses returns.
            Assert.All(running, process => Assert.True(process.WaitForExit(5000)));
        }
    }
}
