// Stand-in for Windows Script Host's COM library (IWshRuntimeLibrary), which exists only on
// Windows. It has the members DesktopShortcutWriter calls; Save writes the shortcut's properties
// as plain "Name=value" lines to the shortcut's path instead of a binary .lnk file.
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string IconLocation { get; set; }
        string Description { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }

        class WshShortcut(string fullName) : IWshShortcut
        {
            public string TargetPath { get; set; } = "";
            public string WorkingDirectory { get; set; } = "";
            public string IconLocation { get; set; } = "";
            public string Description { get; set; } = "";

            public void Save()
            {
                File.WriteAllLines(fullName, new[]
                {
                    "TargetPath=" + TargetPath,
                    "WorkingDirectory=" + WorkingDirectory,
                    "IconLocation=" + IconLocation,
                    "Description=" + Description,
                });
            }
        }
    }
}
