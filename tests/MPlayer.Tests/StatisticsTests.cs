/*
 * These tests build a small music library on disk, open the main window and check the statistics
 * views, the track properties dialog, renaming and similar-track lookup. MakeLibrary scans four
 * generated tracks and then writes play counts and dates straight into the library XML, so every
 * test starts from known figures. The window is driven through TestSupport, which reaches private
 * controls and handlers by name. Results are checked in three places: the list views, the files'
 * own tags as read back by TagLib, and the library rows returned by MusicDetailsRetrieval.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using musicPlayer;
using Xunit;

namespace MPlayer.Tests
{
    public class StatisticsTests
    {
        /// <summary>
        /// Four scanned tracks a..d whose library entries get the given play counts, last played
        /// and added dates.
        /// </summary>
        private static List<string> MakeLibrary(string[] sPlayed, string[] sLastPlayed, string[] sAdded)
        {
            // Each call starts from emptied data, so the four tracks are the whole library.
            string sMusic = TestSupport.CleanData();
            List<string> files = new List<string>();
            foreach (string sName in new[] { "a", "b", "c", "d" })
            {
                files.Add(TestSupport.MakeMp3(sMusic, sName + ".mp3", sName, "Band", "First"));
            }
            TestSupport.ScanLibrary(sMusic);

            XmlDocument xmlLibrary = new XmlDocument();
            // Backslashes are turned into forward slashes so the settings paths open on this
            // platform.
            xmlLibrary.Load(MusicSettings.GetLibraryReadFile().Replace('\\', '/'));
            foreach (XmlElement xmlTrack in xmlLibrary.GetElementsByTagName("Track"))
            {
                // Tracks are matched by their File attribute, not by XML order, so sPlayed[0]
                // always belongs to a.mp3. Every File value must be one of the created paths,
                // since a miss gives -1 and the indexing then throws.
                int i = files.IndexOf(xmlTrack.GetAttribute("File"));
                xmlTrack.SetAttribute("TimesPlayed", sPlayed[i]);
                xmlTrack.SetAttribute("LastPlayed", sLastPlayed[i]);
                xmlTrack.SetAttribute("DateAdded", sAdded[i]);
            }
            // The edited XML goes to the library file and is then copied over the read copy, so
            // both hold the new figures before the window loads.
            xmlLibrary.Save(MusicSettings.GetLibraryFile().Replace('\\', '/'));
            File.Copy(MusicSettings.GetLibraryFile().Replace('\\', '/'), MusicSettings.GetLibraryReadFile().Replace('\\', '/'), true);
            return files;
        }

        /// <summary>
        /// Opens the file afresh on each call, so the test sees the tags as they were saved to disk
        /// rather than a cached copy.
        /// </summary>
        private static TagLib.Tag ReadTags(string sFile)
        {
            using (TagLib.File tagFile = TagLib.File.Create(sFile))
            {
                return tagFile.Tag;
            }
        }

        /// <summary>
        /// The names (a..d) of the statistics view's rows, in order.
        /// </summary>
        private static string ShowView(frmMain main, int iView)
        {
            TestSupport.Get<ListBox>(main, "lstOptions").SelectedIndex = iView;
            string sNames = "";
            foreach (ListViewItem lvItem in TestSupport.Get<ListView>(main, "lstVRelevantTracks").Items)
            {
                // Sub-item 2 holds the title, which for these tracks is the one-letter name.
                sNames += lvItem.SubItems[2].Text;
            }
            return sNames;
        }

        [Fact]
        public void MostPlayedListsPlayedTracksAndPlaysTheSelectedOne()
        {
            // With play counts a=2, b=0, c=10, d=1, the most played view is expected to rank c, a,
            // d and to leave out b because it was never played.
            List<string> files = MakeLibrary(new[] { "2", "0", "10", "1" }, new[] { "", "", "", "" },
                new[] { "01/01/2020", "01/01/2020", "01/01/2020", "01/01/2020" });
            using (frmMain main = TestSupport.OpenMain())
            {
                // Tab 2 holds the statistics views; index 0 of lstOptions is the most played view.
                TestSupport.Get<TabControl>(main, "ctrlTab").SelectedIndex = 2;
                Assert.Equal("cad", ShowView(main, 0));
                ListView lstStats = TestSupport.Get<ListView>(main, "lstVRelevantTracks");
                // The row layout is rank, playing marker, title, artist, album, genre, length,
                // bitrate, year, file path, date added, times played and last played.
                Assert.Equal(new[] { "1", "", "c", "Band", "First", "Rock", "00:02", "128 kbps", "2001", files[2], "01/01/2020", "10", "" },
                    lstStats.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));

                CancelEventArgs cancel = new CancelEventArgs();
                // The test expects the statistics context menu to be cancelled in this state, with
                // nothing selected.
                TestSupport.Call(main, "ctrlStatisticsMenu_Opening", main, cancel);
                Assert.True(cancel.Cancel);

                // Row 1 is a, so double-clicking it should play files[0]. The ">" in sub-item 1
                // marks it as the track now playing.
                lstStats.Items[1].Selected = true;
                TestSupport.Call(main, "lstVRelevantTracks_DoubleClick");
                Assert.Equal(files[0], TestSupport.Get<string>(main, "sPlayingFile"));
                Assert.Equal(">", lstStats.Items[1].SubItems[1].Text);
            }
        }

        [Fact]
        public void DateViewsReadDayFirstDatesNewestFirst()
        {
            // Read month-first or compared as text, these dates would come out in another order.
            MakeLibrary(new[] { "1", "0", "3", "0" }, new[] { "02/01/2024", "", "31/12/2023", "" },
                new[] { "12/03/2023", "05/11/2023", "12/03/2022", "13/02/2023" });
            using (frmMain main = TestSupport.OpenMain())
            {
                // View 1 lists only tracks that have a last played date. Read day first, a (2 Jan
                // 2024) is newer than c (31 Dec 2023), giving "ac".
                Assert.Equal("ac", ShowView(main, 1));
                // Date added, newest first: b on 5 Nov 2023, a on 12 Mar 2023, d on 13 Feb 2023, c
                // on 12 Mar 2022.
                Assert.Equal("badc", ShowView(main, 2));
                // View 3 should hold the two unplayed tracks, b and d. Their letters are sorted
                // first, so the test does not rely on their order.
                Assert.Equal("bd", string.Concat(ShowView(main, 3).OrderBy(c => c)));
            }
        }


        [Fact]
        public void PropertiesSaveWritesTagsAndLibraryAndSelectsTheTrack()
        {
            List<string> files = MakeLibrary(new[] { "0", "0", "0", "0" }, new[] { "", "", "", "" },
                new[] { "01/01/2020", "01/01/2020", "01/01/2020", "01/01/2020" });
            // With this setting on, the main window is expected to select the saved track in the
            // library after a save.
            MusicSettings.AutoSelectSavedTrack = true;
            List<string> messages = new List<string>();
            string sShownTitle = null;
            // The properties dialog and any message box run modally and block the calls below.
            // This timer keeps ticking on the UI thread inside those modal loops, so it can fill
            // in the dialog or close whatever opened.
            Timer fill = new Timer();
            fill.Interval = 50;
            fill.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is frmTrackProperties)
                    {
                        // The title the dialog showed is kept so the test can check that the right
                        // track was loaded.
                        sShownTitle = TestSupport.Get<TextBox>(form, "txtTitle").Text;
                        TestSupport.Get<TextBox>(form, "txtTitle").Text = "New title";
                        TestSupport.Get<TextBox>(form, "txtArtist").Text = "New band";
                        TestSupport.Get<TextBox>(form, "txtAlbum").Text = "New album";
                        TestSupport.Get<TextBox>(form, "txtGenre").Text = "Jazz";
                        TestSupport.Get<TextBox>(form, "txtYear").Text = "1999";
                        TestSupport.Get<TextBox>(form, "txtTrackNumber").Text = "7";
                        TestSupport.Get<Button>(form, "btnSave").PerformClick();
                    }
                    else if (!(form is frmMain))
                    {
                        // Any other window is taken as a message: its caption is recorded and the
                        // window is closed so the blocked call can return.
                        messages.Add(form.Text);
                        form.Close();
                    }
                }
            };
            fill.Start();
            using (frmMain main = new frmMain())
            {
                main.Show();
                // Nothing is selected yet, so exactly one message is expected here and no
                // properties dialog.
                TestSupport.Call(main, "itemTrackProperties_Click");
                Assert.Single(messages);

                TestSupport.Call(main, "SelectLibraryTrack", files[1]);
                TestSupport.Call(main, "itemProperties_Click");
                // The timer is disposed once the dialog work is done, so it does not touch later
                // tests.
                fill.Dispose();

                Assert.Equal("b", sShownTitle);
                TagLib.Tag tag = ReadTags(files[1]);
                Assert.Equal("New title|New band|New album|Jazz|1999|7",
                    string.Join("|", tag.Title, tag.JoinedPerformers, tag.Album, tag.JoinedGenres, tag.Year, tag.Track));
                // The library row must show the same six values as the tags, which shows the save
                // updated both stores.
                System.Data.DataRow row = MusicDetailsRetrieval.GetTrackDetailsAsDataTable(files[1]).Rows[0];
                Assert.Equal("New title|New band|New album|Jazz|1999|7",
                    string.Join("|", row["Title"], row["Artist"], row["Album"], row["Genre"], row["Year"], row["Number"]));
                Assert.Equal("New band", TestSupport.Get<ListBox>(main, "lstArtists").SelectedItem);
                // Sub-item 9 of lstVTracks is the file path, so this checks that the selected row
                // is b.mp3.
                Assert.Equal(files[1], TestSupport.Get<ListView>(main, "lstVTracks").SelectedItems[0].SubItems[9].Text);
            }
        }


        [Fact]
        public void RenamesRewriteTheScannedTagsAndSimilarTracksShareTheGenre()
        {
            string sMusic = TestSupport.CleanData();
            string sA = TestSupport.MakeMp3(sMusic, "a.mp3", "a", "Band", "First");
            // Only b gets a genre of its own (Pop); a and c keep the default genre MakeMp3 gives,
            // which the first test shows as Rock.
            string sB = TestSupport.MakeMp3(sMusic, "b.mp3", "b", "Band", "Second", "Pop");
            string sC = TestSupport.MakeMp3(sMusic, "c.mp3", "c", "Other", "Third");
            using (TagLib.File tagFile = TagLib.File.Create(sB))
            {
                // b's album artist is set to Band. This lets the rename show that the album artist
                // is rewritten while b's performer is left alone.
                tagFile.Tag.AlbumArtists = new[] { "Band" };
                tagFile.Save();
            }
            TestSupport.ScanLibrary(sMusic);

            using (frmMain main = TestSupport.OpenMain())
            {
                ListBox lstArtists = TestSupport.Get<ListBox>(main, "lstArtists");
                ListBox lstAlbums = TestSupport.Get<ListBox>(main, "lstAlbums");
                lstArtists.SelectedItem = "Band";
                // The false argument renames the selected artist; the album rename below passes
                // true.
                TestSupport.Call(main, "RenameLibraryEntry", "Group", false);

                Assert.Equal(new object[] { "Group", "Other" }, lstArtists.Items.Cast<object>());
                Assert.Equal("Group", lstArtists.SelectedItem);
                Assert.Equal(new[] { "Group" }, ReadTags(sA).Performers);
                // For b only the album artist changes, yet its library row shows Group, so the
                // library's artist follows the album artist when there is one.
                Assert.Equal(new[] { "Group" }, ReadTags(sB).AlbumArtists);
                Assert.Equal(new[] { "Band" }, ReadTags(sB).Performers);
                Assert.Equal("Group", MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sB).Rows[0]["Artist"]);

                lstAlbums.SelectedItem = "First";
                TestSupport.Call(main, "RenameLibraryEntry", "Debut", true);
                Assert.Equal("Debut", lstAlbums.SelectedItem);
                Assert.Equal("Debut", ReadTags(sA).Album);
                Assert.Equal("Debut", MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sA).Rows[0]["Album"]);
                // Renaming the album First touches only a; b keeps its album Second.
                Assert.Equal("Second", MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sB).Rows[0]["Album"]);

                TestSupport.Call(main, "itemViewSimilarTracks_Click");
                ListView lstTracks = TestSupport.Get<ListView>(main, "lstVTracks");
                // a and c share the default genre and b has Pop, so the similar tracks are a and
                // c. The paths are sorted so the test does not depend on list order.
                Assert.Equal(new[] { sA, sC }, lstTracks.Items.Cast<ListViewItem>().Select(item => item.SubItems[9].Text).OrderBy(f => f));
            }
        }

    }
}
