using System.IO.Compression;
using System.Text;

namespace Packer
{
    /// <summary>
    /// Stand-in for the packer that the installer template needs and that does not ship with it.
    /// Writes a copy of the template executable with files appended in the format that
    /// StartingForm.ReadFileEntries reads: each file gzip-compressed, then the file table (entry
    /// count; per entry compressed size, size, offset, name length and UTF-8 name), then the 32-byte
    /// trailer (table offset, magic, two reserved fields), all little-endian.
    /// </summary>
    public static class InstallerPacker
    {
        const ulong MAGIC = 11672255790918210030UL;

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono Packer.exe <template.exe> <output.exe> [file ...]");
                return 2;
            }

            Pack(args[0], args[1], args.Skip(2));
            return 0;
        }

        /// <summary>
        /// Each file is stored under its own file name, so the installer puts it straight into the
        /// install folder.
        /// </summary>
        public static void Pack(string templatePath, string outputPath, IEnumerable<string> files)
        {
            File.Copy(templatePath, outputPath, true);

            using var output = new BinaryWriter(File.OpenWrite(outputPath));
            output.Seek(0, SeekOrigin.End);

            var table = new MemoryStream();
            var tableWriter = new BinaryWriter(table);
            var fileList = files.ToList();
            tableWriter.Write((uint)fileList.Count);

            foreach (string file in fileList)
            {
                byte[] data = File.ReadAllBytes(file);
                byte[] compressedData = Compress(data);
                byte[] name = Encoding.UTF8.GetBytes(Path.GetFileName(file));

                tableWriter.Write((uint)compressedData.Length);
                tableWriter.Write((uint)data.Length);
                tableWriter.Write((ulong)output.BaseStream.Position);
                tableWriter.Write((uint)name.Length);
                tableWriter.Write(name);

                output.Write(compressedData);
            }

            ulong tableOffset = (ulong)output.BaseStream.Position;
            output.Write(table.ToArray());
            output.Write(tableOffset);
            output.Write(MAGIC);
            output.Write(0L);
            output.Write(0L);
        }

        /// <summary>
        /// One file's data as the package stores it: gzip-compressed.
        /// </summary>
        public static byte[] Compress(byte[] data)
        {
            var compressed = new MemoryStream();
            using (var gzip = new GZipStream(compressed, CompressionMode.Compress))
            {
                gzip.Write(data, 0, data.Length);
            }
            return compressed.ToArray();
        }
    }
}
