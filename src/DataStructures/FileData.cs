namespace TalnoRel.DataStructures
{
    /// <summary>
    /// The package read from the installer's own executable. One instance is shared by
    /// StartingForm and the install screens.
    /// </summary>
    public class FileData
    {
        public BinaryReader m_reader;
        public List<FileEntry> m_entries = new();
        public string m_installPath = "";
    }
}
