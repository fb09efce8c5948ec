// Stand-in for the Windows registry (Microsoft.Win32), compiled into UninstallRegula only off
// Windows. A folder tree stands for the registry: $REGISTRY_ROOT (unset: ./registry) holds the hive
// folder HKEY_LOCAL_MACHINE, each key is a folder and each string value a file holding its text.
// Both views open the same tree.
using System.IO;
using System.Linq;

namespace Microsoft.Win32
{
    public enum RegistryHive { LocalMachine }

    public enum RegistryView { Registry64 }

    public static class Registry
    {
        public static RegistryKey LocalMachine => RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, default);
    }

    public class RegistryKey
    {
        private readonly string folder;

        private RegistryKey(string folder)
        {
            this.folder = folder;
        }

        public static RegistryKey OpenBaseKey(RegistryHive hive, RegistryView view)
        {
            string root = System.Environment.GetEnvironmentVariable("REGISTRY_ROOT");
            return new RegistryKey(Path.Combine(string.IsNullOrEmpty(root) ? "registry" : root, "HKEY_LOCAL_MACHINE"));
        }

        public RegistryKey OpenSubKey(string name, bool writable = false)
        {
            string subFolder = Path.Combine(folder, name.Replace('\\', Path.DirectorySeparatorChar));
            return Directory.Exists(subFolder) ? new RegistryKey(subFolder) : null;
        }

        // Sorted like the registry's own listing, so the first match does not depend on the file system.
        public string[] GetSubKeyNames()
        {
            return Directory.GetDirectories(folder).Select(Path.GetFileName).Order(System.StringComparer.OrdinalIgnoreCase).ToArray();
        }

        public object GetValue(string name)
        {
            string file = Path.Combine(folder, name);
            if (!File.Exists(file))
                return null;
            string text = File.ReadAllText(file);
            return text.EndsWith("\n") ? text[..^1] : text;
        }

        public void Close()
        {
        }
    }
}
