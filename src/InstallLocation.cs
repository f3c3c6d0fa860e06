/*
 * Wizard page for choosing an install folder and a desktop-shortcut option. It shows the free
 * space on the chosen drive next to the total size of the files to install. The folder is kept in
 * m_installFolder, which both the Browse dialog and typing in PathBox overwrite; each change
 * refreshes the free-space label through GetFreeSpaceForPath. SetFileData fills the required-space
 * label, and the owner reads the choices back through GetInstallPath and
 * ShouldCreateDesktopShortcut.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TalnoRel.DataStructures;

namespace TalnoRel
{
    public partial class InstallLocation : UserControl
    {
        public InstallLocation()
        {
            InitializeComponent();

            // Field initializers have already run, so this copies the default folder into the box.
            // The label is set explicitly below because assigning an unchanged text need not raise
            // TextChanged.
            PathBox.Text = m_installFolder;
            SpaceAvailableLabel.Text = "Space Available: " + GetFreeSpaceForPath(m_installFolder);
        }

        public static class FileSizeFormatter
        {
            private static readonly string[] Suffixes = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };

            public static string FormatBytes(long bytes, int decimalPlaces = 2)
            {
                // Negative sizes are formatted by magnitude with a leading minus sign.
                if (bytes < 0) return "-" + FormatBytes(-bytes, decimalPlaces);
                if (bytes == 0) return "0 " + Suffixes[0];

                int suffixIndex = 0;
                double value = bytes;

                // Rounding before comparing avoids output like "1024.00 KB". For example, 1048575
                // bytes gives 1023.999 KB, which rounds to 1024, so the loop divides once more and
                // prints "1.00 MB". The index stops at EB.
                while (Math.Round(value, decimalPlaces) >= 1024 && suffixIndex < Suffixes.Length - 1)
                {
                    value /= 1024;
                    suffixIndex++;
                }

                return $"{value:F2} {Suffixes[suffixIndex]}";
            }
        }

        public string GetFreeSpaceForPath(string path)
        {
            // Get the drive letter from the path
            // net48's GetPathRoot throws for an empty or blank path, where newer .NET returns none.
            string driveLetter = string.IsNullOrWhiteSpace(path) ? "" : Path.GetPathRoot(path);

            // Ensure the drive letter is valid
            string freeSpace = "Unknown";
            // GetPathRoot returns an empty root for a relative path such as "Apps\X", so that
            // input also reports "Unknown".
            if (!string.IsNullOrEmpty(driveLetter))
            {
                // Get drive info and calculate free space
                try
                {
                    DriveInfo driveInfo = new DriveInfo(driveLetter);
                    // For "C:\Program Files\X" the root is "C:\", and AvailableFreeSpace is the
                    // byte count free to the current user.
                    freeSpace = FileSizeFormatter.FormatBytes(driveInfo.AvailableFreeSpace);
                }
                catch (Exception ex) when (ex is ArgumentException || ex is IOException || ex is UnauthorizedAccessException)
                {
                    // Drive not available; keep "Unknown"
                }
            }

            return freeSpace;
        }

        public string GetInstallPath()
        {
            return m_installFolder;
        }

        public bool ShouldCreateDesktopShortcut()
        {
            return DesktopShortcutCheckBox.Checked;
        }

        public void SetFileData(FileData fileData)
        {
            // Keeps the entry list and sums each m_size; an empty list shows "Space Required: 0
            // B".
            m_fileEntries = fileData.m_entries;

            long totalSize = 0;

            foreach(var entry in m_fileEntries)
            {
                totalSize += entry.m_size;
            }

            SpaceRequiredLabel.Text = "Space Required: " + FileSizeFormatter.FormatBytes(totalSize);
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Multiselect = false;
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Setting PathBox.Text below also raises TextChanged when the text differs, which
                // repeats these two assignments with the same value.
                m_installFolder = folderBrowserDialog.SelectedPath;
                PathBox.Text = m_installFolder;
                SpaceAvailableLabel.Text = "Space Available: " + GetFreeSpaceForPath(m_installFolder);
            }
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            OnBackButtonClicked?.Invoke();
        }

        private async void InstallButton_Click(object sender, EventArgs e)
        {
            // Click needs a void handler, so this is async void and awaits the Task the subscriber
            // returns. With several subscribers, Invoke returns only the last one's Task.
            await OnInstallButtonClicked?.Invoke();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancelButtonClicked?.Invoke();
        }

        public event Action? OnBackButtonClicked;
        public event Func<Task>? OnInstallButtonClicked;
        public event Action? OnCancelButtonClicked;

        /// <summary>
        /// Initializer, Browse and typing all write this public field, and GetInstallPath returns
        /// it as is.
        /// </summary>
        public string m_installFolder = "C:\\Program Files\\Cymezo";

        private List<FileEntry> m_fileEntries;

        private void PathBox_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke re-queries the drive, so a partly typed path such as "C" shows
            // "Unknown" until it has a root.
            m_installFolder = PathBox.Text;
            SpaceAvailableLabel.Text = "Space Available: " + GetFreeSpaceForPath(m_installFolder);
        }
    }
}
