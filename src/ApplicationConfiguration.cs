namespace TalnoRel
{
    /// <summary>
    /// What the .NET 6+ SDK generates for Windows Forms projects, written by hand for net48.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
