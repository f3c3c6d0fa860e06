/*
 * Runs a setup wizard in one window. It first reads a file table appended to its own executable,
 * then moves the user through the language, welcome, license, release notes, install location,
 * progress and finished pages. Every page is created up front, docked to fill the form and hidden,
 * and page events call ShowScreen, which hides one page, shows the next and updates the header
 * labels. The page last shown is kept with its headers so the cancel page can hand back to it. The
 * open reader and the entry list are shared with the location and progress pages, and the reader
 * is closed once installation completes.
 */
using TalnoRel.DataStructures;
using TalnoRel.Properties;
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace TalnoRel
{
    public partial class StartingForm : Form
    {
        /// <summary>
        /// These are window attribute ids passed to DwmSetWindowAttribute in SetTitleBarColors to
        /// set the border, caption and caption text colors.
        /// </summary>
        const int DWMWA_BORDER_COLOR = 34;
        const int DWMWA_CAPTION_COLOR = 35;
        const int DWMWA_TEXT_COLOR = 36;

        /// <summary>
        /// These names are listed on the language page in the order the constructor adds them, and
        /// the chosen one is stored in m_selectedLanguage.
        /// </summary>
        const string LANG_ENGLISH = "English";
        const string LANG_SPANISH = "Spanish";
        const string LANG_ITALIAN = "Italian";
        const string LANG_DUTCH = "Dutch";
        const string LANG_GERMAN = "German";
        const string LANG_PORTUGUESE = "Portuguese";
        const string LANG_SWEDISH = "Swedish";
        const string LANG_NORWEGIAN = "Norwegian";
        const string LANG_FINNISH = "Finnish";
        const string LANG_JAPANESE = "Japanese";
        const string LANG_KOREAN = "Korean";
        const string LANG_TRAD_CHINESE = "Chinese (Traditional)";
        const string LANG_SIMP_CHINESE = "Chinese (Simplified)";

        /// <summary>
        /// Holds the page currently shown and the header texts captured with it. The cancel page
        /// hides this page without replacing it, so No can restore the page and its headers.
        /// </summary>
        Control? m_heldScreen;
        string m_heldHeaderTitle = "";
        string m_heldHeaderSubtitle = "";
        /// <summary>
        /// ReadFileEntries fills this in the constructor before it is passed to the location and
        /// progress pages.
        /// </summary>
        FileData m_fileData = new();

        /// <summary>
        /// The trailer's second 8-byte field must equal this value for the executable to count as
        /// carrying a file package.
        /// </summary>
        const ulong MAGIC = 11672255790918210030UL;

        string m_selectedLanguage = LANG_ENGLISH;

        CancelInstallScreen m_cancelScreen = new();
        LanguageSelect m_languageSelectScreen = new();
        WelcomeScreen m_welcomeScreen = new();
        License m_licenseScreen = new();
        ReleaseNotes m_releaseNotesScreen = new();
        InstallLocation m_installLocationScreen = new();
        InstallationScreen m_installProgressScreen = new();
        InstallationFinishedScreen m_installationFinishedScreen = new();

        /// <summary>
        /// Used in the window title, the welcome header and the uninstall registry entry.
        /// </summary>
        private readonly string m_versionString = "0.7.25.19";

        public StartingForm()
        {
            // The package is read before any page is built, so a missing package shows its message
            // box before the wizard appears.
            InitializeComponent();

            ReadFileEntries();

            Text = "Install Cymezo® App " + m_versionString;

            m_cancelScreen.OnYesButtonClicked += OnCancelScreenYesButtonPressed;
            m_cancelScreen.OnNoButtonClicked += OnCancelScreenNoButtonPressed;

            m_languageSelectScreen.OnSelectButtonPressed += OnLanguageSelected;

            m_languageSelectScreen.AddLanguage(LANG_ENGLISH);
            m_languageSelectScreen.AddLanguage(LANG_SPANISH);
            m_languageSelectScreen.AddLanguage(LANG_ITALIAN);
            m_languageSelectScreen.AddLanguage(LANG_DUTCH);
            m_languageSelectScreen.AddLanguage(LANG_GERMAN);
            m_languageSelectScreen.AddLanguage(LANG_PORTUGUESE);
            m_languageSelectScreen.AddLanguage(LANG_SWEDISH);
            m_languageSelectScreen.AddLanguage(LANG_NORWEGIAN);
            m_languageSelectScreen.AddLanguage(LANG_FINNISH);
            m_languageSelectScreen.AddLanguage(LANG_JAPANESE);
            m_languageSelectScreen.AddLanguage(LANG_KOREAN);
            m_languageSelectScreen.AddLanguage(LANG_TRAD_CHINESE);
            m_languageSelectScreen.AddLanguage(LANG_SIMP_CHINESE);

            m_welcomeScreen.OnNextButtonClicked += OnWelcomeScreenNext;
            m_welcomeScreen.OnCancelButtonClicked += OnCancelInstall;

            m_licenseScreen.OnAgreeButtonPressed += OnLicenseAgreeButtonPressed;
            m_licenseScreen.OnCancelButtonPressed += OnCancelInstall;
            m_licenseScreen.OnBackButtonPressed += OnLicenseBackButtonPressed;

            m_releaseNotesScreen.OnBackButtonClicked += OnReleaseNotesBackButtonPressed;
            m_releaseNotesScreen.OnNextButtonClicked += OnReleaseNotesNextButtonPressed;
            m_releaseNotesScreen.OnCancelButtonClicked += OnCancelInstall;
            m_releaseNotesScreen.PreRender();

            m_installLocationScreen.OnBackButtonClicked += OnInstallLocationScreenBackButtonPressed;
            m_installLocationScreen.OnCancelButtonClicked += OnCancelInstall;
            m_installLocationScreen.OnInstallButtonClicked += OnInstallLocationScreenInstallButtonPressed;
            m_installLocationScreen.SetFileData(m_fileData);

            m_installProgressScreen.OnCancelButtonClicked += OnCancelInstall;
            m_installProgressScreen.OnInstallationFinished += OnInstallCompleted;
            m_installProgressScreen.SetFileData(m_fileData);

            m_installationFinishedScreen.OnFinishButtonClicked += OnFinishButtonClicked;

            HeaderTitle.Text = "WELCOME TO CYMEZO® APP " + m_versionString + " SETUP";
            HeaderSubTitle.Text = "";

            SuspendLayout();

            Controls.Add(m_cancelScreen);
            Controls.Add(m_languageSelectScreen);
            Controls.Add(m_welcomeScreen);
            Controls.Add(m_licenseScreen);
            Controls.Add(m_releaseNotesScreen);
            Controls.Add(m_installLocationScreen);
            Controls.Add(m_installProgressScreen);
            Controls.Add(m_installationFinishedScreen);

            m_languageSelectScreen.Dock = DockStyle.Fill;
            m_welcomeScreen.Dock = DockStyle.Fill;
            m_cancelScreen.Dock = DockStyle.Fill;
            m_licenseScreen.Dock = DockStyle.Fill;
            m_releaseNotesScreen.Dock = DockStyle.Fill;
            m_installLocationScreen.Dock = DockStyle.Fill;
            m_installProgressScreen.Dock = DockStyle.Fill;
            m_installationFinishedScreen.Dock = DockStyle.Fill;

            // The language page is the only one left visible, so it is what the form shows first.
            m_cancelScreen.Visible = false;
            m_welcomeScreen.Visible = false;
            m_licenseScreen.Visible = false;
            m_releaseNotesScreen.Visible = false;
            m_installLocationScreen.Visible = false;
            m_installProgressScreen.Visible = false;
            m_installationFinishedScreen.Visible = false;

            ResumeLayout(true);

            // The wizard opens on the language screen; Select moves on to the welcome screen.
            HoldScreen(m_languageSelectScreen);
        }

        /// <summary>
        /// DwmSetWindowAttribute needs a window handle, so the colors are applied here rather than
        /// in the constructor; this also reapplies them if the handle is recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SetTitleBarColors();
        }

        [DllImport("dwmapi.dll")]
        static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        void MakeFakeFileEntries()
        {
        }

        /// <summary>
        /// Fills a stack buffer with exactly two bytes and decodes them low byte first. ReadExactly
        /// throws EndOfStreamException if the stream ends sooner. The 32- and 64-bit versions below
        /// work the same way with four and eight bytes.
        /// </summary>
        static ushort ReadUInt16LE(Stream stream)
        {
            Span<byte> bytes = stackalloc byte[2];
            stream.ReadExactly(bytes);
            return BinaryPrimitives.ReadUInt16LittleEndian(bytes);
        }

        static uint ReadUInt32LE(Stream stream)
        {
            Span<byte> bytes = stackalloc byte[4];
            stream.ReadExactly(bytes);
            return BinaryPrimitives.ReadUInt32LittleEndian(bytes);
        }

        static ulong ReadUInt64LE(Stream stream)
        {
            Span<byte> bytes = stackalloc byte[8];
            stream.ReadExactly(bytes);
            return BinaryPrimitives.ReadUInt64LittleEndian(bytes);
        }

        bool ReadFileEntries()
        {            
            string path = System.Environment.ProcessPath;

            if (string.IsNullOrWhiteSpace(path))
            {
                throw new InvalidOperationException("Could not determine process path.");
            }

            // The reader is not closed here. It is kept in m_fileData, which the location and
            // progress pages receive, and OnInstallCompleted closes it.
            BinaryReader reader = new BinaryReader(File.OpenRead(path));

            //Detect if there's a file package aready.
            reader.BaseStream.Seek(0, SeekOrigin.End);
            // The package trailer is the last 32 bytes: the file table offset, the marker value
            // and two reserved 8-byte fields, all read little-endian by BinaryReader. A file
            // shorter than 32 bytes makes this seek throw an IOException.
            reader.BaseStream.Seek(-32, SeekOrigin.End);

            ulong fileTableOffset = reader.ReadUInt64();
            ulong magic = reader.ReadUInt64();
            long reserved1 = reader.ReadInt64();
            long reserved2 = reader.ReadInt64();

            if (magic == MAGIC)
            {
                // The table offset is measured from the start of the executable.
                reader.BaseStream.Seek((long)fileTableOffset, SeekOrigin.Begin);

                 // The table is a 32-bit entry count followed by that many entries.
                 uint fileEntryCount = reader.ReadUInt32();

                List<FileEntry> fileEntries = new List<FileEntry>();

                for (uint i = 0; i < fileEntryCount; i++)
                {
                    FileEntry fileEntry = new FileEntry();

                    // Each entry holds the compressed size (4 bytes), the uncompressed size (4),
                    // the data offset (8), the name length (4), then the UTF-8 name. For example,
                    // the name "a.dll" makes a 25-byte entry.
                    fileEntry.m_compressedSize = reader.ReadUInt32();
                    fileEntry.m_size = reader.ReadUInt32();
                    fileEntry.m_offset = reader.ReadUInt64();
                    
                    uint nameLen = reader.ReadUInt32();

                    // ReadBytes returns fewer bytes if the stream ends early, which gives a
                    // shorter name rather than an error.
                    var nameBytes = reader.ReadBytes((int)nameLen);
                    fileEntry.m_name = Encoding.UTF8.GetString(nameBytes);

                    fileEntries.Add(fileEntry);
                }

                m_fileData.m_reader = reader;
                m_fileData.m_entries = fileEntries;
            }
            else
            {
                // Without the marker, the form still opens with an empty entry list and the method
                // returns false.
                MessageBox.Show("No file package detected. This is either a corrupt installer or a template that hasn't been packed.");

                m_fileData.m_reader = reader;
                m_fileData.m_entries = new List<FileEntry>();

                return false;
            }

            return true;
        }

        /// <summary>
        /// ColorTranslator.ToWin32 packs a color as 0x00BBGGRR, so (45, 45, 45) becomes 0x002D2D2D,
        /// the layout DWM expects for these attributes.
        /// </summary>
        void SetTitleBarColors()
        {
            int captionColor = ColorTranslator.ToWin32(Color.FromArgb(45, 45, 45));     
            int borderColor = ColorTranslator.ToWin32(Color.FromArgb(39, 39, 39)); 
            int textColor = ColorTranslator.ToWin32(Color.FromArgb(199, 199, 199));
                        
            DwmSetWindowAttribute(Handle, DWMWA_CAPTION_COLOR, ref captionColor, sizeof(int));
            DwmSetWindowAttribute(Handle, DWMWA_BORDER_COLOR, ref borderColor, sizeof(int));
            DwmSetWindowAttribute(Handle, DWMWA_TEXT_COLOR, ref textColor, sizeof(int));
        }

        /// <summary>
        /// Stores the chosen language, then moves from the language page to the welcome page with
        /// the welcome header.
        /// </summary>
        void OnLanguageSelected()
        {
            m_selectedLanguage = m_languageSelectScreen.GetSelectedLanguage();

            ShowScreen(m_welcomeScreen, m_languageSelectScreen, "WELCOME TO CYMEZO® APP " + m_versionString + " SETUP", "");
        }

        /// <summary>
        /// Swaps the held page for the cancel page without calling HoldScreen, so the held page and
        /// its saved headers stay as they were. The header labels are also left unchanged while the
        /// cancel page shows.
        /// </summary>
        void OnCancelInstall()
        {
            this.SuspendLayout();

            m_heldScreen.Visible = false;

            m_cancelScreen.Visible = true;
            m_cancelScreen.Bounds = m_heldScreen.Bounds;

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Each navigation handler from here on passes its target page, the page being left and the
        /// headers for the target, and the target becomes the held page.
        /// </summary>
        void OnWelcomeScreenNext()
        {
            ShowScreen(m_licenseScreen, m_welcomeScreen, "LICENSE AGREEMENT", "Please read the license terms before installing Cymezo® App.");
        }

        void OnLicenseAgreeButtonPressed()
        {
            ShowScreen(m_releaseNotesScreen, m_licenseScreen, "RELEASE NOTES", "Please read carefully before proceeding.");
        }

        void OnLicenseBackButtonPressed()
        {
            ShowScreen(m_welcomeScreen, m_licenseScreen, "WELCOME TO CYMEZO® APP " + m_versionString + " SETUP", "");
        }

        void OnReleaseNotesBackButtonPressed()
        {
            ShowScreen(m_licenseScreen, m_releaseNotesScreen, "LICENSE AGREEMENT", "Please read the license terms before installing Cymezo® App.");
        }

        void OnReleaseNotesNextButtonPressed()
        {
            ShowScreen(m_installLocationScreen, m_releaseNotesScreen, "CHOOSE INSTALL LOCATION", "Choose the folder in which to install Cymezo® App");
        }

        void OnInstallLocationScreenBackButtonPressed()
        {
            ShowScreen(m_releaseNotesScreen, m_installLocationScreen, "RELEASE NOTES", "Please read carefully before proceeding.");
        }

        /// <summary>
        /// Switches to the progress page, then awaits the installation using the path chosen on the
        /// location page. The progress page's OnInstallationFinished event is wired to
        /// OnInstallCompleted.
        /// </summary>
        async Task OnInstallLocationScreenInstallButtonPressed()
        {
            m_installLocationScreen.GetInstallPath();

            HeaderTitle.Text = "INSTALLING...";
            HeaderSubTitle.Text = "Installation in in progress.";

            ShowScreen(m_installProgressScreen, m_installLocationScreen, "INSTALLING...", "Installation in in progress.");

            await m_installProgressScreen.DoInstallation(m_installLocationScreen.GetInstallPath());
        }

        async Task OnInstallCompleted()
        {
            // Closes the package reader, which has been open since ReadFileEntries, then records
            // uninstall data, creates a desktop shortcut if requested and shows the finished page.
            m_fileData.m_reader.Close();

            // Sums the uncompressed sizes rather than the compressed ones, then integer-divides by
            // 1024. For example, entries of 2,000,000 and 1,000,000 bytes give 2929 KB.
            ulong fileSizes_kb = 0;

            foreach (var fileEntry in m_fileData.m_entries)
            {
                fileSizes_kb += fileEntry.m_size;
            }

            fileSizes_kb /= 1024;

            // The KB total is cast to int for the registry call.
            RegWriter.WriteUninstallRegs(m_installLocationScreen.GetInstallPath(), "CymezoApp.exe", (int)fileSizes_kb, m_versionString);

            if (m_installLocationScreen.ShouldCreateDesktopShortcut())
            {
                DesktopShortcutWriter.CreateDesktopShortcut(m_installLocationScreen.GetInstallPath());
            }

            ShowScreen(m_installationFinishedScreen, m_installProgressScreen, "FINISHED", "");
        }

        void OnCancelScreenYesButtonPressed()
        {
            Application.Exit();
        }

        /// <summary>
        /// Returns from the cancel page to the page that was shown before Cancel, together with its
        /// headers.
        /// </summary>
        void OnCancelScreenNoButtonPressed()
        {
            System.Diagnostics.Debug.Assert(m_heldScreen != null);
            DisplayHeldScreen(m_cancelScreen);
        }

        /// <summary>
        /// Captures the header label texts as they are now, so callers must set the labels before
        /// calling this.
        /// </summary>
        void HoldScreen(Control currentScreen)
        {
            m_heldScreen = currentScreen;
            m_heldHeaderSubtitle = HeaderSubTitle.Text;
            m_heldHeaderTitle = HeaderTitle.Text;
        }

        void DisplayHeldScreen(Control previousScreen)
        {
            System.Diagnostics.Debug.Assert(m_heldScreen != null);
            ShowScreen(m_heldScreen, previousScreen, m_heldHeaderTitle, m_heldHeaderSubtitle);
        }

        /// <summary>
        /// Hides previousScreen, shows currentScreen in the same bounds and makes it the held page.
        /// The headers are set before HoldScreen so that it captures the new texts, and layout is
        /// suspended so the swap is applied in one pass.
        /// </summary>
        void ShowScreen(Control currentScreen, Control previousScreen, string header, string subHeader)
        {
            SuspendLayout();

            HeaderTitle.Text = header;
            HeaderSubTitle.Text = subHeader;

            previousScreen.Visible = false;

            currentScreen.Visible = true;
            currentScreen.Bounds = previousScreen.Bounds;

            HoldScreen(currentScreen);

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Finish here and Yes on the cancel page both end the application.
        /// </summary>
        void OnFinishButtonClicked()
        {
            Application.Exit();
        }
    }
}
