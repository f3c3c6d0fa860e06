using System.Reflection;

namespace TalnoRel
{
    /// <summary>
    /// Members of newer .NET that the program calls and net48 lacks.
    /// </summary>
    static class FrameworkExtensions
    {
        extension(Environment)
        {
            /// <summary>
            /// The installer's own file. Under Mono the process's main module is the mono binary,
            /// so this is the entry assembly's location.
            /// </summary>
            public static string? ProcessPath => Assembly.GetEntryAssembly()?.Location;
        }

        extension(FolderBrowserDialog dialog)
        {
            /// <summary>
            /// net48's dialog selects one folder only, which is what false asks for.
            /// </summary>
            public bool Multiselect
            {
                get => false;
                set { }
            }
        }
    }
}
