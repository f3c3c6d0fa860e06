namespace TalnoRel.DataStructures
{
    /// <summary>
    /// One file of the package: its gzip data starts at m_offset from the start of the executable.
    /// </summary>
    public struct FileEntry
    {
        public uint m_compressedSize;
        public uint m_size;
        public ulong m_offset;
        public string m_name;
    }
}
