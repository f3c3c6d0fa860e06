/*
 * Drives StartingForm in the test process through Wizard, clicking buttons found by field name and
 * checking the visible screen, header labels, extracted files, registry values and progress
 * reports. Every test shares TempRoot's registry and desktop, and Wizard closes any open form
 * other than StartingForm, so the tests run one at a time.
 */
using Microsoft.Win32;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalnoRel.Tests
{
    public class WizardTests
    {
        [Fact]
        public void UnpackedTemplateWarnsAndOpensOnTheLanguageScreenWithNoFiles()
        {
            using var wizard = new Wizard();

            // Exactly one box is expected, so any second dialog at startup fails the test.
            Assert.Equal(1, wizard.MessageBoxesClosed);
            Assert.Empty(wizard.Get<DataStructures.FileData>("m_fileData").m_entries);
            Assert.IsType<LanguageSelect>(wizard.Showing);
        }

        [Fact]
        public void SelectStoresTheLanguageAndMovesToTheWelcomeScreen()
        {
            using var wizard = new Wizard();

            // The item is chosen before Select is clicked, so the later check shows the click
            // stores whatever the dropdown holds.
            Wizard.Get<ComboBox>(wizard.Get<Control>("m_languageSelectScreen"), "LanguageDropdown").SelectedItem = "Japanese";
            wizard.Click("m_languageSelectScreen", "SelectButton");

            Assert.IsType<WelcomeScreen>(wizard.Showing);
            // The form's layout is resumed, so the docked screen fills it.
            Assert.Equal(wizard.Form.ClientSize, wizard.Showing.Size);
            // The header is checked with Japanese chosen, so it is expected in English whatever
            // the language.
            Assert.StartsWith("WELCOME TO CYMEZO® APP", wizard.Header);
            Assert.Equal("Japanese", wizard.Get<string>("m_selectedLanguage"));
        }

        /// <summary>
        /// Always passes the language screen first with its default choice, then clicks each pair
        /// in order; the caller disposes the result.
        /// </summary>
        static Wizard OpenAt(params (string screen, string button)[] clicks)
        {
            var wizard = new Wizard();
            wizard.Click("m_languageSelectScreen", "SelectButton");
            foreach (var (screen, button) in clicks)
            {
                wizard.Click(screen, button);
            }
            return wizard;
        }

        [Fact]
        public void WelcomeNextGoesToTheLicenseAndCancelToTheCancelScreen()
        {
            using var wizard = OpenAt();

            wizard.Click("m_welcomeScreen", "NextButton");
            Assert.IsType<License>(wizard.Showing);
            Assert.Equal("LICENSE AGREEMENT", wizard.Header);

            // A fresh wizard is used so that Cancel is clicked on the welcome screen, while the
            // first one has already moved on to the licence.
            using var other = OpenAt(("m_welcomeScreen", "CancelButton"));
            Assert.IsType<CancelInstallScreen>(other.Showing);
        }

        [Fact]
        public void LicenseShowsTheEnglishTextAndAgreeAndBackMove()
        {
            using var wizard = OpenAt(("m_welcomeScreen", "NextButton"));

            Assert.Contains("Fenvarex", Wizard.Get<RichTextBox>(wizard.Get<Control>("m_licenseScreen"), "LicenseBox").Text);
            wizard.Click("m_licenseScreen", "AgreeButton");
            Assert.IsType<ReleaseNotes>(wizard.Showing);
            // Back from release notes leads to the licence, and Back from the licence to the
            // welcome screen, one step each.
            wizard.Click("m_releaseNotesScreen", "BackButton");
            wizard.Click("m_licenseScreen", "BackButton");
            Assert.IsType<WelcomeScreen>(wizard.Showing);
        }

        [Fact]
        public void ReleaseNotesSwitchBetweenEnglishAndJapanese()
        {
            using var wizard = OpenAt(("m_welcomeScreen", "NextButton"), ("m_licenseScreen", "AgreeButton"));
            var screen = wizard.Get<Control>("m_releaseNotesScreen");
            var box = Wizard.Get<RichTextBox>(screen, "ReleaseNotesBox");

            Assert.Contains("Release Notes", box.Text);
            // Setting Checked, without any click, is enough to switch the text.
            Wizard.Get<RadioButton>(screen, "JapaneseRadioButton").Checked = true;
            Assert.Contains("リリースノート", box.Text);
            Wizard.Get<RadioButton>(screen, "EnglishRadioButton").Checked = true;
            Assert.Contains("Release Notes", box.Text);

            wizard.Click("m_releaseNotesScreen", "NextButton");
            Assert.IsType<InstallLocation>(wizard.Showing);
            Assert.Equal("CHOOSE INSTALL LOCATION", wizard.Header);
        }

        [Fact]
        public void InstallLocationShowsTheDefaultFolderAndUpdatesOnTyping()
        {
            using var wizard = OpenAt(("m_welcomeScreen", "NextButton"), ("m_licenseScreen", "AgreeButton"), ("m_releaseNotesScreen", "NextButton"));
            var screen = wizard.Get<InstallLocation>("m_installLocationScreen");
            var available = Wizard.Get<Label>(screen, "SpaceAvailableLabel");

            // The Windows default has no root on Linux.
            Assert.Equal("C:\\Program Files\\Cymezo", screen.GetInstallPath());
            Assert.Equal("Space Available: Unknown", available.Text);
            // No package is loaded in this test, so the required space is zero bytes.
            Assert.Equal("Space Required: 0 B", Wizard.Get<Label>(screen, "SpaceRequiredLabel").Text);

            // Setting the text alone refreshes both the path and the available space; the pattern
            // accepts any unit from bytes up to exabytes.
            Wizard.Get<TextBox>(screen, "PathBox").Text = Wizard.TempRoot;
            Assert.Equal(Wizard.TempRoot, screen.GetInstallPath());
            Assert.Matches(@"^Space Available: [\d.]+ [KMGTPE]?B$", available.Text);
        }

        [Fact]
        public void CancelThenNoReturnsToTheSameScreenAndHeader()
        {
            using var wizard = OpenAt(("m_welcomeScreen", "NextButton"), ("m_licenseScreen", "AgreeButton"));

            // The cancel screen is reached from release notes, so No must restore that screen's
            // own title and subtitle, not just the screen.
            wizard.Click("m_releaseNotesScreen", "CancelButton");
            Assert.IsType<CancelInstallScreen>(wizard.Showing);
            wizard.Click("m_cancelScreen", "NoButton");

            Assert.IsType<ReleaseNotes>(wizard.Showing);
            Assert.Equal("RELEASE NOTES", wizard.Header);
            Assert.Equal("Please read carefully before proceeding.", wizard.Get<Label>("HeaderSubTitle").Text);
        }

        [Fact]
        public void InstallExtractsTheFilesWritesTheRegistryAndShowsTheFinishedScreen()
        {
            using var wizard = OpenAt(("m_welcomeScreen", "NextButton"), ("m_licenseScreen", "AgreeButton"), ("m_releaseNotesScreen", "NextButton"));
            // The sizes add up to exactly 3,000,000 bytes with the 1000-byte readme and the empty
            // file.
            var app = new byte[2999000];
            new Random(1).NextBytes(app);
            var readme = new byte[1000];
            // The package is loaded after the location screen is reached but before Install is
            // clicked; the empty entry covers a file of zero bytes.
            wizard.LoadPackage(("empty.dat", new byte[0]), ("CymezoApp.exe", app), ("readme.txt", readme));
            string folder = Path.Combine(Wizard.TempRoot, "Install Here");
            var progress = wizard.Get<InstallationScreen>("m_installProgressScreen");

            Wizard.Get<TextBox>(wizard.Get<Control>("m_installLocationScreen"), "PathBox").Text = folder;
            wizard.Click("m_installLocationScreen", "InstallButton");
            // The install finishes asynchronously, so WaitFor pumps the message loop until the
            // finished screen shows, failing after 30 seconds.
            Wizard.WaitFor(() => wizard.Showing is InstallationFinishedScreen);

            Assert.Equal("FINISHED", wizard.Header);
            Assert.Equal(app, File.ReadAllBytes(Path.Combine(folder, "CymezoApp.exe")));
            Assert.Equal(readme, File.ReadAllBytes(Path.Combine(folder, "readme.txt")));
            Assert.Empty(File.ReadAllBytes(Path.Combine(folder, "empty.dat")));
            Assert.Equal(100, Wizard.Get<ProgressBar>(progress, "InstallProgressBar").Value);
            Assert.Equal("100%", Wizard.Get<Label>(progress, "PercentageLabel").Text);
            // The label keeps the name of the last entry handled, which is readme.txt.
            Assert.Equal("readme.txt", Wizard.Get<Label>(progress, "FileNameLabel").Text);

            using var uninstall = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Cymezo")!;
            // 3,000,000 bytes are 2929.7 KB, truncated.
            Assert.Equal(2929, uninstall.GetValue("EstimatedSize"));
            Assert.Equal("0.7.25.19", uninstall.GetValue("DisplayVersion"));
            using var product = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Fenvarex\Cymezo")!;
            Assert.Equal(Path.Combine(folder, "CymezoApp.exe"), product.GetValue(""));
            // The desktop shortcut box was left unchecked.
            Assert.False(File.Exists(Path.Combine(Wizard.Desktop, "Cymezo.lnk")));
        }

        /// <summary>
        /// Unlike Progress&lt;T&gt;, which posts each report through the synchronization context,
        /// this records every report at once on the calling thread, so the list is complete as soon
        /// as InstallJob returns.
        /// </summary>
        sealed class Recorder<T> : List<T>, IProgress<T>
        {
            public void Report(T value) => Add(value);
        }

        [Fact]
        public void OverallProgressOnlyRisesFromFileToFile()
        {
            using var wizard = new Wizard();
            wizard.LoadPackage(("a.txt", new byte[300]), ("b.txt", new byte[100]));
            var fileData = wizard.Get<DataStructures.FileData>("m_fileData");
            // No location screen is visited here, so the install path is set on the shared package
            // directly.
            fileData.m_installPath = Directory.CreateDirectory(Path.Combine(Wizard.TempRoot, "progress")).FullName;
            // ProgressInfo is private, so the recorder is closed over it by reflection and handled
            // as a plain IList.
            var info = typeof(InstallationScreen).GetNestedType("ProgressInfo", System.Reflection.BindingFlags.NonPublic)!;
            var recorder = (System.Collections.IList)Activator.CreateInstance(typeof(Recorder<>).MakeGenericType(info))!;

            // InstallJob runs on the test thread with the recorder as its progress sink.
            Wizard.Call(typeof(InstallationScreen), "InstallJob", wizard.Get<InstallationScreen>("m_installProgressScreen"), fileData, recorder);

            var percents = recorder.Cast<object>().Select(report => (int)info.GetField("m_percent")!.GetValue(report)!).ToList();
            // A list equal to its own sorted copy never falls, though equal neighbours are
            // allowed.
            Assert.Equal(percents.OrderBy(percent => percent), percents);
            // The last report must reach 100 percent.
            Assert.Equal(100, percents.Last());
        }
    }
}
