/*
 * Writes registry keys under HKEY_LOCAL_MACHINE that record the install location and add the
 * program to the Windows uninstall list, so running it needs write rights to that hive.
 */
using Microsoft.Win32;

namespace TalnoRel
{
    class RegWriter
    {
        public static void WriteUninstallRegs(string installPath, string exeName, int estimatedSize, string versionString)
        {
            string exePath = Path.Combine(installPath, exeName);
            string uninstPath = Path.Combine(installPath, "Uninstaller.exe");

            // CreateSubKey opens the key if it already exists, so a rerun overwrites values
            // instead of failing.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Fenvarex\\Cymezo"))
            {
                // The empty name sets the key's default value, here the full program path.
                key.SetValue("", exePath);
            }

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\Cymezo"))
            {
                key.SetValue("DisplayName", "Cymezo® App");
                key.SetValue("UninstallString", uninstPath);
                key.SetValue("DisplayIcon", exePath);
                key.SetValue("DisplayVersion", versionString);
                key.SetValue("URLInfoAbout", "https://vendor.example");
                key.SetValue("Publisher", "Fenvarex, Inc.");
                // The kind is given explicitly as DWord; the other values are written as strings.
                key.SetValue("EstimatedSize", estimatedSize, RegistryValueKind.DWord);
            }
        }
    }
}
