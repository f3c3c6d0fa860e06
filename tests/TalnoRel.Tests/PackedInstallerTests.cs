using System.Diagnostics;
using System.Xml.Linq;
using Packer;

namespace TalnoRel.Tests
{
    /// <summary>
    /// Packs the built installer and runs it as its own Mono process under the test's X display,
    /// clicking through it with xdotool as a user would.
    /// </summary>
    public class PackedInstallerTests
    {
        // Points inside the window: the language screen's Select button, the Next/Install button, the
        // Cancel/Finish button, the path box and the desktop shortcut check box.
        const string Select = "583 387", Next = "483 351", Finish = "583 351", PathBox = "303 202", ShortcutBox = "60 243";

        static string Xdotool(string arguments)
        {
            var process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true })!;
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Thread.Sleep(300);
            return output.Trim();
        }

        static string RegistryValue(string registry, string key, string name)
        {
            var values = XDocument.Load(Path.Combine(registry, "LocalMachine", key, "values.xml"));
            return values.Root!.Elements("value").Single(v => (string)v.Attribute("name")! == name).Value;
        }

        static readonly string Binaries = Path.GetDirectoryName(typeof(PackedInstallerTests).Assembly.Location)!;

        /// <summary>
        /// Packs the files into a copy of the template beside its DLLs and starts it with its
        /// registry and desktop under root. Returns the process and its window.
        /// </summary>
        static (Process process, string window) StartInstaller(string root, string installer, params string[] files)
        {
            InstallerPacker.Pack(Path.Combine(Binaries, "TalnoRel.exe"), installer, files);
            var start = new ProcessStartInfo("mono", "\"" + installer + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(root, "registry");
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = root;
            var process = Process.Start(start)!;
            string window = Xdotool("search --sync --onlyvisible --name \"Install Cymezo\"").Split('\n')[0];
            // Gives the new window time to take input.
            Thread.Sleep(1000);
            return (process, window);
        }

        static void Stop(Process process, string installer)
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            File.Delete(installer);
        }

        static void Click(string window, params string[] points)
        {
            foreach (string point in points)
            {
                Xdotool("mousemove --window " + window + " " + point + " click 1");
            }
        }

        [Fact]
        public void PackedInstallerInstallsItsFilesIntoTheTypedFolderAndMakesTheShortcut()
        {
            string root = Path.Combine(Wizard.TempRoot, "packed");
            string desktop = Path.Combine(root, "Desktop");
            Directory.CreateDirectory(desktop);
            File.WriteAllText(Path.Combine(root, "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + desktop + "\"\n");
            var app = new byte[200000];
            new Random(2).NextBytes(app);
            File.WriteAllBytes(Path.Combine(root, "CymezoApp.exe"), app);
            File.WriteAllText(Path.Combine(root, "notes.txt"), "Ünïcode notes\n");

            string installer = Path.Combine(Binaries, "Setup-" + Guid.NewGuid().ToString("N") + ".exe");
            var (process, window) = StartInstaller(root, installer, Path.Combine(root, "CymezoApp.exe"), Path.Combine(root, "notes.txt"));
            try
            {
                string folder = Path.Combine(root, "Typed Folder");

                // Language, welcome, licence, release notes, then the install location.
                Click(window, Select, Next, Next, Next, ShortcutBox, PathBox);
                Xdotool("key ctrl+a BackSpace");
                Xdotool("type \"" + folder + "\"");
                Click(window, Next);

                // The shortcut is written just before the finished screen shows.
                Wizard.WaitFor(() => File.Exists(Path.Combine(desktop, "Cymezo.lnk")));
                Click(window, Finish);
                Assert.True(process.WaitForExit(30000), "Finish did not exit");

                Assert.Equal(app, File.ReadAllBytes(Path.Combine(folder, "CymezoApp.exe")));
                Assert.Equal("Ünïcode notes\n", File.ReadAllText(Path.Combine(folder, "notes.txt")));
                string registry = Path.Combine(root, "registry");
                Assert.Equal("195", RegistryValue(registry, "software/microsoft/windows/currentversion/uninstall/cymezo", "EstimatedSize"));
                Assert.Equal("0.7.25.19", RegistryValue(registry, "software/microsoft/windows/currentversion/uninstall/cymezo", "DisplayVersion"));
                Assert.Equal(Path.Combine(folder, "CymezoApp.exe"), RegistryValue(registry, "software/fenvarex/cymezo", ""));
                Assert.Equal(new[] { "TargetPath=" + Path.Combine(folder, "CymezoApp.exe"), "WorkingDirectory=" + folder },
                    File.ReadAllLines(Path.Combine(desktop, "Cymezo.lnk")).Take(2));
            }
            finally
            {
                Stop(process, installer);
            }
        }

        [Fact]
        public void CancelThenYesEndsTheInstaller()
        {
            string root = Path.Combine(Wizard.TempRoot, "cancelled");
            Directory.CreateDirectory(root);
            string installer = Path.Combine(Binaries, "Setup-" + Guid.NewGuid().ToString("N") + ".exe");
            var (process, window) = StartInstaller(root, installer);
            try
            {
                // Select, then Cancel on the welcome screen, then Yes.
                Click(window, Select, Finish, Next);

                Assert.True(process.WaitForExit(30000), "Yes did not exit");
            }
            finally
            {
                Stop(process, installer);
            }
        }
    }
}
