namespace TalnoRel.Properties
{
    /// <summary>
    /// A strongly-typed resource class for Resources.resx, in the shape that ResXFileCodeGenerator
    /// gives.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager? resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                resourceMan ??= new global::System.Resources.ResourceManager("TalnoRel.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string Cymezo_Release_Info___0_7_23_0__EN_ => ResourceManager.GetString("Cymezo_Release_Info___0_7_23_0__EN_")!;

        internal static string Cymezo_Release_Info___0_7_23_0__JP_ => ResourceManager.GetString("Cymezo_Release_Info___0_7_23_0__JP_")!;

        internal static string license_en => ResourceManager.GetString("license_en")!;
    }
}
