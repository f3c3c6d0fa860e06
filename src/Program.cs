using TalnoRel.Properties;

namespace TalnoRel
{
    /// <summary>
    /// STAThread is required for Windows Forms dialogs. The application exits when StartingForm
    /// closes.
    /// </summary>
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            Application.Run(new StartingForm());
        }
    }
}
