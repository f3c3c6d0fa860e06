/*
 * Tests three rules directly, with no clicking through the wizard: how byte counts are formatted,
 * which package entry names may be written under the install folder, and when free space is
 * reported as unknown.
 */
using static TalnoRel.InstallLocation;

namespace TalnoRel.Tests
{
    public class RuleTests
    {
        [Theory]
        [InlineData(0L, "0 B")]
        [InlineData(1048575L, "1.00 MB")]
        [InlineData(-2048L, "-2.00 KB")]
        [InlineData(long.MaxValue, "8.00 EB")]
        public void FileSizesScaleIn1024StepsAndRoundUpIntoTheNextUnit(long bytes, string expected)
        {
            Assert.Equal(expected, FileSizeFormatter.FormatBytes(bytes));
        }

        static string EntryPath(string installPath, string entryName)
        {
            // GetEntryPath is private and static, so it is invoked by reflection with no owner;
            // Wizard.Call rethrows the inner exception so Assert.Throws sees InvalidDataException
            // itself.
            return (string)Wizard.Call(typeof(InstallationScreen), "GetEntryPath", null, installPath, entryName)!;
        }

        [Fact]
        public void EntryNamesThatLeaveTheInstallFolderThrow()
        {
            Assert.Equal("/opt/App/sub/a.txt", EntryPath("/opt/App", "sub/../sub/a.txt"));
            Assert.Throws<InvalidDataException>(() => EntryPath("/opt/App", "../escape.txt"));
            Assert.Throws<InvalidDataException>(() => EntryPath("/opt/App", "/etc/passwd"));
            // The resolved path /opt/AppData/a.txt begins with the text "/opt/App" yet lies
            // outside that folder, so a plain prefix match is not enough to pass.
            Assert.Throws<InvalidDataException>(() => EntryPath("/opt/App", "../AppData/a.txt"));
        }

        [Fact]
        public void FreeSpaceIsUnknownForAPathWithNoRootWhateverTheFolder()
        {
            var screen = new InstallLocation { m_installFolder = "/" };

            // The folder field is set to a rooted path, yet the relative and empty paths still
            // give Unknown, so the answer depends on the argument alone.
            Assert.Equal("Unknown", screen.GetFreeSpaceForPath("relative/folder"));
            Assert.Equal("Unknown", screen.GetFreeSpaceForPath(""));
            Assert.NotEqual("Unknown", screen.GetFreeSpaceForPath("/"));
        }
    }
}
