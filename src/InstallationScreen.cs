/*
 * Installs a package by decompressing each entry from a shared reader into the install folder on a
 * worker thread, while the UI shows overall and per-file progress. SetFileData supplies the
 * entries and reader. DoInstallation creates the folder, runs InstallJob through Task.Run with a
 * Progress that updates the bar and labels, then awaits OnInstallationFinished. GetEntryPath
 * resolves each output path and rejects any that falls outside the install folder.
 */
using TalnoRel.DataStructures;
using System.IO.Compression;

namespace TalnoRel
{
    public partial class InstallationScreen : UserControl
    {
        public event Action OnCancelButtonClicked;
        /// <summary>
        /// Invoked and awaited by <see cref="DoInstallation"/> once all files have been written.
        /// </summary>
        public event Func<Task> OnInstallationFinished;
        /// <summary>
        /// Package contents given by SetFileData; DoInstallation stores the chosen install path
        /// into it before handing it to InstallJob.
        /// </summary>
        private FileData m_fileData;

        /// <summary>
        /// One progress snapshot: the overall percent for the bar, plus the per-file percent and
        /// file name for the labels.
        /// </summary>
        struct ProgressInfo
        {
            public int m_percent;
            public int m_individualPercent;
            public string m_fileName;
        }
        public InstallationScreen()
        {
            InitializeComponent();
            PercentageLabel.Text = "";
            FileNameLabel.Text = "";
        }
        public async Task DoInstallation(string installPath)
        {
            if (!Path.Exists(installPath))
            {
                Directory.CreateDirectory(installPath);
            }
            m_fileData.m_installPath = installPath;
            // Progress<T> posts each report to the synchronization context captured here. When
            // DoInstallation starts on the UI thread, the handler therefore updates the controls
            // on that thread while InstallJob runs on the thread pool.
            var progress = new Progress<ProgressInfo>(info =>
            {
                InstallProgressBar.Value = info.m_percent;
                PercentageLabel.Text = info.m_individualPercent + "%";
                FileNameLabel.Text = info.m_fileName;
            });

            await Task.Run(() =>
            {
                InstallJob(m_fileData, progress);
            });
            await Task.Delay(100); //Not sure about this sleep, but if we don't wait we might call OnInstallationFinished before all the UI progress stuff can finish
            await OnInstallationFinished?.Invoke();
        }

        private void InstallJob(FileData fileData, IProgress<ProgressInfo> progress)
        {
            ulong count = 0;
            int oldPercent = 0;
            int oldPercentIndividual = 0;
            ulong totalSize = 0;
            var reader = fileData.m_reader;
            foreach (var entry in fileData.m_entries)
            {
                // Total uncompressed bytes, the denominator of the overall percent.
                totalSize += entry.m_size;
            }
            for (int i = 0; i < fileData.m_entries.Count; ++i)
            {
                FileEntry entry = fileData.m_entries[i];
                string fileName = entry.m_name;
                oldPercentIndividual = 0;
                // Sent before any byte of this file is written, so the labels switch to the new
                // file name at 0%.
                progress.Report(new ProgressInfo { m_percent = oldPercent, m_individualPercent = 0, m_fileName = fileName});
                var writer = new System.IO.BinaryWriter(File.Create(GetEntryPath(fileData.m_installPath, entry.m_name)));
                reader.BaseStream.Seek((long)entry.m_offset, SeekOrigin.Begin);
                // Each entry's compressed bytes start at m_offset in the package; they are read
                // whole and gunzipped into memory.
                byte[] readData = reader.ReadBytes((int)entry.m_compressedSize);
                var memStream = new MemoryStream(readData);
                var gzipStream = new GZipStream(memStream, CompressionMode.Decompress);

                var decompressedStream = new MemoryStream();
                gzipStream.CopyTo(decompressedStream);
                decompressedStream.Seek(0, SeekOrigin.Begin);
                for (uint j = 0; j < entry.m_size; ++j)
                {
                    // Inside this loop totalSize and m_size are both above zero, so neither
                    // division fails. For example, 250 of 1000 bytes overall gives 25, and byte 50
                    // of a 200-byte file gives 25. A report is sent only when either value
                    // changes.
                    int newPercent = (int)((count * 100) / totalSize);
                    int newPercentIndividual = (int)((ulong)j * 100 / entry.m_size);
                    if (oldPercent != newPercent || oldPercentIndividual != newPercentIndividual)
                    {
                        oldPercent = newPercent;
                        oldPercentIndividual = newPercentIndividual;
                        progress.Report(new ProgressInfo { m_percent = newPercent, m_individualPercent = newPercentIndividual, m_fileName = fileName });
                    }

                    byte readByte = (byte)decompressedStream.ReadByte();
                    writer.Write(readByte);
                    ++count;

                }
                memStream.Close();
                decompressedStream.Close();
                writer.Close();
                // The overall percent counts the bytes written so far; a package of empty files only
                // is done at once.
                oldPercent = totalSize == 0 ? 100 : (int)((count * 100) / totalSize);
                progress.Report(new ProgressInfo { m_percent = oldPercent, m_individualPercent = 100, m_fileName = fileName });
            }
        }
        /// <summary>
        /// Resolves the entry name against the install folder and throws InvalidDataException if
        /// the result lies outside it. With C:\App, "..\x.dll" resolves to C:\x.dll and fails. The
        /// appended separator makes a sibling folder such as C:\AppData fail the prefix test too,
        /// and the comparison ignores case.
        /// </summary>
        private static string GetEntryPath(string installPath, string entryName)
        {
            string basePath = Path.GetFullPath(installPath);
            string fullPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            string baseWithSeparator = Path.EndsInDirectorySeparator(basePath) ? basePath : basePath + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(baseWithSeparator, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("Entry name resolves outside the install folder: " + entryName);
            }
            return fullPath;
        }
        /// <summary>
        /// Must be called before DoInstallation, which reads the entries and reader from this data.
        /// </summary>
        public void SetFileData(FileData fileData)
        {
            m_fileData = fileData;
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancelButtonClicked?.Invoke();
        }
    }
}
