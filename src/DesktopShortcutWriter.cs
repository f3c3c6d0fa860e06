/*
 * Creates a "Cymezo.lnk" shortcut on the current user's desktop through the Windows Script Host
 * shell COM library. The shortcut starts CymezoApp.exe inside the given install folder, uses that
 * folder as its working directory and takes its icon from the same executable.
 */
namespace TalnoRel
{
    class DesktopShortcutWriter
    {
        public static void CreateDesktopShortcut(string installDir)
        {
            // get path to desktop
            string desktopDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // set path to shortcut
            string shortcutPath = Path.Combine(desktopDir, "Cymezo.lnk");

            var shell = new IWshRuntimeLibrary.WshShell();
            IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutPath);
            // path to the app executable
            shortcut.TargetPath = Path.Combine(installDir, "CymezoApp.exe");
            shortcut.WorkingDirectory = installDir;
            shortcut.IconLocation = Path.Combine(installDir, "CymezoApp.exe");
            shortcut.Description = "Cymezo";
            shortcut.Save();
        }
    }
}
