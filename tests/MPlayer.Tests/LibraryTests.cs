/*
 * Drives frmMain through its library features and checks the on-screen lists, the messages it
 * shows and the library read file. TestSupport calls the form's handlers by name and fetches its
 * controls by name. Most tests build the same folder with MakeMusicFolder, scan it so that a
 * library exists, and then open a main form. The messages list collects the text the form shows.
 * Scans that report by message are awaited with WaitFor before any result is read.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using musicPlayer;
using Xunit;

namespace MPlayer.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// A music folder of two artists and three albums, plus one .mp3 that is not audio.
        /// </summary>
        private static string MakeMusicFolder()
        {
            string sMusic = TestSupport.CleanData();
            // A text file with an .mp3 name is the one file that every scan of this folder counts
            // as unreadable.
            File.WriteAllText(Path.Combine(sMusic, "0-broken.mp3"), "not audio");
            // 1.mp3 alone gets a length argument, and the browsing test expects it as 00:03. 3.mp3
            // sits in a sub folder, so the scans are expected to find files below the top folder.
            TestSupport.MakeMp3(sMusic, "1.mp3", "One", "Band", "First", "Rock", 1, 3);
            TestSupport.MakeMp3(sMusic, "2.mp3", "Two", "Band", "Second", "Jazz", 2);
            TestSupport.MakeMp3(Path.Combine(sMusic, "sub"), "3.mp3", "Three", "Artist", "Third", "Rock", 3);
            return sMusic;
        }

        /// <summary>
        /// Gathers one column's text for every row in display order, so filtered and sorted lists
        /// compare as arrays. Index 0 is the first column, whose sub item holds the item's own
        /// text.
        /// </summary>
        private static string[] Column(ListView list, int iColumn)
        {
            List<string> texts = new List<string>();
            foreach (ListViewItem lvItem in list.Items)
            {
                texts.Add(lvItem.SubItems[iColumn].Text);
            }
            return texts.ToArray();
        }

        [Fact]
        public void GeneratorAddsGoodFilesAndReportsTheBrokenOne()
        {
            string sMusic = MakeMusicFolder();
            List<string> messages = new List<string>();
            using (frmMain main = TestSupport.OpenMain(messages))
            {
                TestSupport.Call(main, "GenerateLibrary", sMusic);
                // The test fails if no message arrives within WaitFor's time, because Assert.True
                // is given WaitFor's result.
                Assert.True(TestSupport.WaitFor(() => messages.Count > 0));

                // Three readable files and the broken one give 3 added and 1 unreadable. Artists
                // are expected sorted, with Band listed once for its two tracks.
                Assert.Contains("3 file(s) were added to the library. 1 file(s) could not be read.", messages[0]);
                Assert.Equal(sMusic, MusicSettings.sMusicStorageFolder);
                Assert.Equal(new object[] { "Artist", "Band" }, TestSupport.Get<ListBox>(main, "lstArtists").Items.Cast());
            }
        }

        [Fact]
        public void ScanNewFilesReportsAddedAndRemovedFiles()
        {
            string sMusic = MakeMusicFolder();
            string sQuoted = TestSupport.MakeMp3(sMusic, "Say \"Hi\".mp3", "Hi", "Quote", "Q");
            TestSupport.ScanLibrary(sMusic);
            File.Delete(Path.Combine(sMusic, "2.mp3"));
            File.Delete(sQuoted);
            // 4.mp3 is the only new file, which matches the one file expected as added; the broken
            // file is counted as unreadable again on this scan.
            TestSupport.MakeMp3(sMusic, "4.mp3", "Four", "Newcomer", "Fourth");

            List<string> messages = new List<string>();
            using (frmMain main = TestSupport.OpenMain(messages))
            {
                TestSupport.Call(main, "itemScanNewFiles_Click");
                Assert.True(TestSupport.WaitFor(() => messages.Count > 0));

                Assert.Contains("1 file(s) added, 1 file(s) removed, 1 file(s) could not be read.", messages[0]);
                Assert.Contains("Newcomer", TestSupport.Get<ListBox>(main, "lstArtists").Items.Cast());
                // The deleted file's Track element is expected to be gone from the library read
                // file itself, not only from the lists.
                Assert.False(MusicSearch.IsFileInLibrary(Path.Combine(sMusic, "2.mp3")));
            }
        }

        [Fact]
        public void ScanWithoutLibraryAsksForTheGenerator()
        {
            TestSupport.CleanData();
            // With no music folder set, the handler is expected to report at once, so the message
            // is read without waiting.
            MusicSettings.sMusicStorageFolder = null;
            List<string> messages = new List<string>();
            using (frmMain main = TestSupport.OpenMain(messages))
            {
                TestSupport.Call(main, "itemScanNewFiles_Click");
                Assert.Contains("run the library generator first", messages[0]);
            }
        }

        [Fact]
        public void BrowsingAnArtistAndAlbumShowsItsTracks()
        {
            string sMusic = MakeMusicFolder();
            TestSupport.ScanLibrary(sMusic);
            using (frmMain main = TestSupport.OpenMain())
            {
                ListBox lstArtists = TestSupport.Get<ListBox>(main, "lstArtists");
                ListBox lstAlbums = TestSupport.Get<ListBox>(main, "lstAlbums");
                ListView lstVTracks = TestSupport.Get<ListView>(main, "lstVTracks");

                // Setting SelectedItem raises the list's selection events, so the albums and
                // tracks refresh without calling a handler. With no album chosen, both of Band's
                // tracks are listed.
                lstArtists.SelectedItem = "Band";
                Assert.Equal(new object[] { "First", "Second" }, lstAlbums.Items.Cast());
                Assert.Equal(2, lstVTracks.Items.Count);

                lstAlbums.SelectedItem = "First";
                // The asserts place the title in column 2, the duration in 6, the bit rate with "
                // kbps" in 8 and the full path in 9.
                Assert.Equal(new[] { "One" }, Column(lstVTracks, 2));
                Assert.Equal(new[] { "00:03" }, Column(lstVTracks, 6));
                Assert.Equal(new[] { "128 kbps" }, Column(lstVTracks, 8));
                Assert.Equal(new[] { Path.Combine(sMusic, "1.mp3") }, Column(lstVTracks, 9));
            }
        }

        [Fact]
        public void SearchMatchesTitleArtistOrAlbumAndRefusesEmptyText()
        {
            TestSupport.ScanLibrary(MakeMusicFolder());
            List<string> messages = new List<string>();
            using (frmMain main = TestSupport.OpenMain(messages))
            {
                ComboBox txtSearch = TestSupport.Get<ComboBox>(main, "txtSearch");
                ListView lstVTracks = TestSupport.Get<ListView>(main, "lstVTracks");

                // Text of only spaces is treated as empty: one message is shown and no results are
                // listed.
                txtSearch.Text = "  ";
                TestSupport.Call(main, "btnSearch_Click");
                Assert.Single(messages);
                Assert.Empty(lstVTracks.Items);

                txtSearch.Text = "band";
                TestSupport.Call(main, "btnSearch_Click");
                // Searching the same text twice leaves a single item in the combo box. "band"
                // matches the artist Band regardless of case, so two tracks are listed.
                TestSupport.Call(main, "btnSearch_Click");
                Assert.Equal(2, lstVTracks.Items.Count);
                Assert.Single(txtSearch.Items);

                // "THIRD" matches only the album Third, so the one row is track Three, and a
                // completed search sets ResultSearched.
                txtSearch.Text = "THIRD";
                TestSupport.Call(main, "btnSearch_Click");
                Assert.Equal(new[] { "Three" }, Column(lstVTracks, 2));
                Assert.True(MusicSettings.ResultSearched);
            }
        }

        [Fact]
        public void SortingAColumnTogglesAscendingAndDescending()
        {
            TestSupport.ScanLibrary(MakeMusicFolder());
            using (frmMain main = TestSupport.OpenMain())
            {
                ListView lstVTracks = TestSupport.Get<ListView>(main, "lstVTracks");
                // "d" matches all three tracks: One and Two through the artist Band, and Three
                // through the album Third.
                TestSupport.Get<ComboBox>(main, "txtSearch").Text = "d";
                TestSupport.Call(main, "btnSearch_Click");

                // The first click on a column sorts its text ascending and a second click on the
                // same column sorts it descending. A click on a different column, here 0, starts
                // ascending again.
                TestSupport.Call(main, "lstVTracks_ColumnClick", lstVTracks, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { "One", "Three", "Two" }, Column(lstVTracks, 2));
                TestSupport.Call(main, "lstVTracks_ColumnClick", lstVTracks, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { "Two", "Three", "One" }, Column(lstVTracks, 2));
                TestSupport.Call(main, "lstVTracks_ColumnClick", lstVTracks, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "1", "2", "3" }, Column(lstVTracks, 0));
            }
        }

        [Fact]
        public void TracksMenuCopiesAddsAndRemovesTheSelection()
        {
            string sMusic = MakeMusicFolder();
            TestSupport.ScanLibrary(sMusic);
            using (frmMain main = TestSupport.OpenMain())
            {
                ListView lstVTracks = TestSupport.Get<ListView>(main, "lstVTracks");
                System.ComponentModel.CancelEventArgs opening = new System.ComponentModel.CancelEventArgs();
                TestSupport.Get<ListBox>(main, "lstArtists").SelectedItem = "Band";
                // With an artist chosen but no album, the test expects the tracks menu's opening
                // to be cancelled.
                TestSupport.Call(main, "ctrlTracksMenu_Opening", null, opening);
                Assert.True(opening.Cancel);

                TestSupport.Get<ListBox>(main, "lstAlbums").SelectedItem = "First";
                // Row 0 of album First is track One by Band, and the copy joins title and artist
                // with " - ".
                lstVTracks.Items[0].Selected = true;
                TestSupport.Call(main, "itemCopyTitleArtist_Click");
                Assert.Equal("One - Band", Clipboard.GetText());

                TestSupport.Call(main, "itemAddTrackToPlaylist_Click");
                Assert.Single(TestSupport.Get<ListView>(main, "lstVPlaylist").Items);

                // Clearing both lists and then choosing Band again lists all of Band's tracks.
                // Removing them leaves only Artist, takes 1.mp3 out of the library read file and
                // keeps the file on disk.
                TestSupport.Get<ListBox>(main, "lstAlbums").SelectedItem = null;
                TestSupport.Get<ListBox>(main, "lstArtists").SelectedItem = null;
                TestSupport.Get<ListBox>(main, "lstArtists").SelectedItem = "Band";
                TestSupport.Call(main, "itemSelectAllTracks_Click");
                TestSupport.Call(main, "itemRemoveTracksLibrary_Click");
                Assert.Equal(new object[] { "Artist" }, TestSupport.Get<ListBox>(main, "lstArtists").Items.Cast());
                Assert.False(MusicSearch.IsFileInLibrary(Path.Combine(sMusic, "1.mp3")));
                Assert.True(File.Exists(Path.Combine(sMusic, "1.mp3")));
            }
        }

        [Fact]
        public void TabSwitchesKeepTheSelectedFlags()
        {
            TestSupport.CleanData();
            using (frmMain main = TestSupport.OpenMain())
            {
                TabControl ctrlTab = TestSupport.Get<TabControl>(main, "ctrlTab");
                // Changing SelectedIndex raises the tab change event. Each switch sets the flag
                // for the new tab and clears the other: index 2 clears PlaylistSelected and index
                // 0 clears StatisticsSelected.
                ctrlTab.SelectedIndex = 1;
                Assert.True(MusicSettings.PlaylistSelected);
                ctrlTab.SelectedIndex = 2;
                Assert.True(MusicSettings.StatisticsSelected);
                Assert.False(MusicSettings.PlaylistSelected);
                ctrlTab.SelectedIndex = 0;
                Assert.False(MusicSettings.StatisticsSelected);
            }
        }
    }
}
