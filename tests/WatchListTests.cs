/*
 * Tests loading the watch list from a temporary folder, lookups, reloading, and keeping the list
 * when its folder is missing. Each test writes to its own random root. Both tests change the same
 * static settings path and read the same static record list.
 */
using ZalleDor;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        static string Load(string text)
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The list file goes in an ACLog folder next to the SC-QSO-Party settings folder, both
            // under root.
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), text);
            MainWorker.userPathSettings = Path.Combine(root, "SC-QSO-Party");
            WatchList.OpenWatchListFile();
            return root;
        }

        [Fact]
        public void LoadsTheListAndLooksUpCalls()
        {
            // The blank line should be skipped, and the quoted comma should stay inside the second
            // field.
            Load("W1AW,ARRL HQ\n\nK4XYZ,\"Columbia, SC\"\n");
            Assert.Equal("Columbia, SC", WatchList.SearchWatchList("K4XYZ"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            // An unknown call returns an empty string.
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void ReloadReplacesTheListAndAMissingFolderKeepsIt()
        {
            string root = Load("W1AW,ARRL HQ\n");
            File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), "N4SC,Special event\n");
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
            // A reload replaces the list instead of adding to it, which leaves one record.
            Assert.Single(WatchListRecords.WatchlistRecords);

            // This fresh random root has no ACLog file, so the list loaded before must survive.
            MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "SC-QSO-Party");
            WatchList.OpenWatchListFile();
            Assert.Equal("Special event", WatchList.SearchWatchList("N4SC"));
        }
    }
}
