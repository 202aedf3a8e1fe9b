/*
 * Exercises frmMain's playlist tab by calling its handlers and the methods behind its dialogs,
 * then reading rows, the group box count and the static shuffle and settings state. Each test
 * makes fresh files with CleanData and MakeThree or MakeMp3, opens the window on the playlist tab,
 * and fills the list through the same drag-and-drop handler a user would use. Rows are compared by
 * the file path in sub-item 9, in display order. Tests that change static flags such as
 * ShuffleFlag or RepeatFlag set them back before leaving, because those values outlive the window.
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
    /// <summary>
    /// The playlist tab, through frmMain's handlers and the methods behind its dialogs.
    /// </summary>
    public class PlaylistTests
    {
        /// <summary>
        /// The main window on the playlist tab (Mono's ListView selects nothing without a handle).
        /// </summary>
        private static frmMain Open(List<string> messages = null)
        {
            frmMain main = TestSupport.OpenMain(messages);
            // Switching tabs queues messages that must be handled before the list can take
            // selections.
            TestSupport.Get<TabControl>(main, "ctrlTab").SelectedTab = TestSupport.Get<TabPage>(main, "tabPlaylist");
            // Handles the pending messages from the tab switch before any test sets Selected.
            Application.DoEvents();
            return main;
        }

        private static ListView List(frmMain main)
        {
            return TestSupport.Get<ListView>(main, "lstVPlaylist");
        }

        private static string[] Files(frmMain main)
        {
            // Sub-item 9 of each row holds the file path, so this returns the paths in display
            // order.
            return List(main).Items.Cast<ListViewItem>().Select(lvItem => lvItem.SubItems[9].Text).ToArray();
        }

        private static string Title(frmMain main)
        {
            // The group box caption carries the row count, for example "Playlist (3)".
            return TestSupport.Get<GroupBox>(main, "ctrlVPlaylist").Text;
        }

        private static DragEventArgs DragOf(string sFormat, object data)
        {
            // Key state 0 at point 0,0 with every effect allowed and None current; DragEnter is
            // expected to set Effect itself.
            return new DragEventArgs(new DataObject(sFormat, data), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        private static void Drop(frmMain main, params string[] paths)
        {
            // Sends the paths as FileDrop data with main as the sender, the same shape a drop from
            // a file browser gives.
            TestSupport.Call(main, "lstVPlaylist_DragDrop", main, DragOf(DataFormats.FileDrop, paths));
        }

        private static string[] MakeThree(string sMusic)
        {
            // Search and sort tests rely on these tags: a matches "Crew" by artist, b by album
            // "Crewmates", and c carries "Crew" only in the extra fifth argument; titles sort
            // Alpha, Bravo, Charlie.
            return new[]
            {
                TestSupport.MakeMp3(sMusic, "a.mp3", "Alpha", "Crew", "First"),
                TestSupport.MakeMp3(sMusic, "b.mp3", "Bravo", "Band", "Crewmates"),
                TestSupport.MakeMp3(sMusic, "c.mp3", "Charlie", "Band", "First", "Crew")
            };
        }

        [Fact]
        public void DropAddsFilesAndTheFolderAudioInNameOrder()
        {
            string sMusic = TestSupport.CleanData();
            string sAlbum = Path.Combine(sMusic, "album");
            // The second file is made before the first so that name order, not creation order,
            // decides the row order.
            string sSecond = TestSupport.MakeMp3(sAlbum, "02 b.mp3", "Bravo", "Crew", "Second");
            string sFirst = TestSupport.MakeMp3(sAlbum, "01 a.mp3", "Alpha", "Crew", "Second");
            // A file in a subfolder is not expected in the result, so only the dropped folder's
            // own audio is added.
            TestSupport.MakeMp3(Path.Combine(sAlbum, "sub"), "00 deep.mp3", "Deep", "Crew", "Second");
            string sLoose = TestSupport.MakeMp3(sMusic, "loose.mp3", "Loose", "Solo", "Single");

            using (frmMain main = Open())
            {
                DragEventArgs files = DragOf(DataFormats.FileDrop, new[] { sLoose });
                DragEventArgs text = DragOf(DataFormats.Text, "loose.mp3");
                TestSupport.Call(main, "lstVPlaylist_DragEnter", main, files);
                TestSupport.Call(main, "lstVPlaylist_DragEnter", main, text);
                Assert.Equal(DragDropEffects.Copy, files.Effect);
                // Only file drops are accepted; dragged text gets no effect.
                Assert.Equal(DragDropEffects.None, text.Effect);

                // A load stopped by Clear playlist must not keep later adds out.
                MusicSettings.PlaylistStopLoading = true;
                Drop(main, sLoose, sAlbum);

                // Dropped files come first in the given order, then the folder's files sorted by
                // name: 01 before 02.
                Assert.Equal(new[] { sLoose, sFirst, sSecond }, Files(main));
                Assert.Equal("Playlist (3)", Title(main));
            }
        }

        [Fact]
        public void SavedPlaylistReopensAppendsAndReloadsInOrder()
        {
            string sMusic = TestSupport.CleanData();
            string[] files = MakeThree(sMusic);
            string sPlaylist = Path.Combine(sMusic, "list.xml");
            List<string> messages = new List<string>();

            using (frmMain main = Open(messages))
            {
                // The files are dropped in the order c, a, b so that the saved order differs from
                // name order.
                Drop(main, files[2], files[0], files[1]);
                MusicPlaylist.SavePlaylist(sPlaylist, List(main));
                // The extra row makes four, so a reopened three proves that opening without append
                // replaces the list.
                Drop(main, files[0]);

                TestSupport.Call(main, "OpenPlaylistFile", sPlaylist);
                Assert.Equal(new[] { files[2], files[0], files[1] }, Files(main));

                TestSupport.Get<CheckBox>(main, "chkAppendPlaylist").Checked = true;
                TestSupport.Call(main, "OpenPlaylistFile", sPlaylist);
                TestSupport.Call(main, "btnReload_Click");
                // Opening with append makes six rows, and Reload leaves six rather than adding the
                // saved three again.
                Assert.Equal(new[] { files[2], files[0], files[1], files[2], files[0], files[1] }, Files(main));
                Assert.Equal("Playlist (6)", Title(main));

                // A deleted file is reported and left out of the saved playlist.
                File.Delete(files[0]);
                MusicPlaylist.SavePlaylist(sPlaylist, List(main));
                // files[0] is in the list twice, and two messages are expected when saving after
                // its deletion.
                Assert.Equal(2, messages.Count);
                TestSupport.Get<CheckBox>(main, "chkAppendPlaylist").Checked = false;
                TestSupport.Call(main, "OpenPlaylistFile", sPlaylist);
                // The reopened list keeps c and b in their saved order for both halves and drops
                // the deleted a.
                Assert.Equal(new[] { files[2], files[1], files[2], files[1] }, Files(main));
            }
        }

        [Fact]
        public void MovedRowStaysSelectedAndPlacedInASortedList()
        {
            string[] files = MakeThree(TestSupport.CleanData());
            using (frmMain main = Open())
            {
                ListView list = List(main);
                Drop(main, files);
                TestSupport.Call(main, "lstVPlaylist_ColumnClick", main, new ColumnClickEventArgs(2));
                // Two clicks on the title column sort it descending: Charlie, Bravo, Alpha.
                TestSupport.Call(main, "lstVPlaylist_ColumnClick", main, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { files[2], files[1], files[0] }, Files(main));

                // Row 2 is Alpha, files[0].
                list.Items[2].Selected = true;
                TestSupport.Call(main, "btnMoveUp_Click");
                Assert.Equal(new[] { files[2], files[0], files[1] }, Files(main));

                TestSupport.Call(main, "btnMoveDown_Click");
                // The first Down moves Alpha back to the bottom; the second has no row below it
                // and changes nothing.
                TestSupport.Call(main, "btnMoveDown_Click");
                Assert.Equal(new[] { files[2], files[1], files[0] }, Files(main));
                // The moved row stays the only selected row after each move.
                Assert.Equal(files[0], list.SelectedItems.Cast<ListViewItem>().Single().SubItems[9].Text);
            }
        }

        [Fact]
        public void DeleteKeyCtrlAAndClearKeepCountShuffleAndMenuInStep()
        {
            string[] files = MakeThree(TestSupport.CleanData());
            using (frmMain main = Open())
            {
                ListView list = List(main);
                Drop(main, files);
                TestSupport.Get<ToolStripMenuItem>(main, "itemShuffle").Checked = true;
                TestSupport.Call(main, "itemShuffle_Click");

                list.Items[1].Selected = true;
                // Deleting a row also takes its file out of the shuffle list.
                TestSupport.Call(main, "lstVPlaylist_KeyDown", list, new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { files[0], files[2] }, Files(main));
                Assert.Equal("Playlist (2)", Title(main));
                // Two calls give c and then null, so b is no longer among the shuffle entries.
                Assert.Equal(files[2], MusicShuffle.GetNextTrackFile());
                Assert.Null(MusicShuffle.GetNextTrackFile());

                // Ctrl+A selects every remaining row.
                TestSupport.Call(main, "lstVPlaylist_KeyDown", list, new KeyEventArgs(Keys.Control | Keys.A));
                Assert.Equal(2, list.SelectedItems.Count);

                CancelEventArgs opening = new CancelEventArgs();
                TestSupport.Call(main, "ctrlPlaylistMenu_Opening", main, opening);
                // The menu opens while the list has rows and is cancelled once it is empty.
                Assert.False(opening.Cancel);

                TestSupport.Call(main, "itemClearPlaylist_Click");
                Assert.Empty(Files(main));
                Assert.Equal("Playlist (0)", Title(main));
                // Clearing sets PlaylistStopLoading so a load still in progress stops, and marks
                // the shuffle list cleared.
                Assert.True(MusicSettings.PlaylistStopLoading);
                Assert.True(MusicShuffle.ClearedState);
                TestSupport.Call(main, "ctrlPlaylistMenu_Opening", main, opening);
                Assert.True(opening.Cancel);
                // ShuffleFlag is static and would otherwise stay on for later tests.
                MusicSettings.ShuffleFlag = false;
            }
        }

        [Fact]
        public void EnterInThePlaylistPlaysTheSelectedRowNotTheSearchButton()
        {
            string[] files = MakeThree(TestSupport.CleanData());
            using (frmMain main = Open())
            {
                ListView list = List(main);
                Drop(main, files);
                list.Focus();
                // Focus arrives through the message loop, so it is polled rather than asserted at
                // once.
                Assert.True(TestSupport.WaitFor(() => list.Focused));
                // ProcessDialogKey returning false means the form does not consume Enter while the
                // list has focus, leaving it to the list's own handlers.
                Assert.False((bool)TestSupport.Call(main, "ProcessDialogKey", Keys.Enter));

                list.Items[1].Selected = true;
                TestSupport.Call(main, "lstVPlaylist_KeyUp", list, new KeyEventArgs(Keys.Enter));
                // Enter released on the list plays the selected row, recorded in sPlayingFile.
                Assert.Equal(files[1], TestSupport.Get<string>(main, "sPlayingFile"));
            }
        }

        [Fact]
        public void SearchSelectsTitleArtistOrAlbumMatchesIgnoringCase()
        {
            string[] files = MakeThree(TestSupport.CleanData());
            List<string> messages = new List<string>();
            using (frmMain main = Open(messages))
            {
                ListView list = List(main);
                ComboBox search = TestSupport.Get<ComboBox>(main, "txtPlaylistSearch");
                // "Screwball" contains "crew" inside a title, adding a title match.
                string sTitle = TestSupport.MakeMp3(Path.GetDirectoryName(files[0]), "d.mp3", "Screwball", "Band", "First");
                Drop(main, files);
                Drop(main, sTitle);

                search.Text = "CREW";
                TestSupport.Call(main, "btnSearchPlaylist_Click");
                // Searching twice with the same text keeps a single entry in the search box's
                // history.
                TestSupport.Call(main, "btnSearchPlaylist_Click");
                // Upper-case CREW matches a by artist, b by album and d by title; c is not
                // selected because the search looks only at title, artist and album.
                Assert.Equal(new[] { files[0], files[1], sTitle },
                    list.SelectedItems.Cast<ListViewItem>().Select(lvItem => lvItem.SubItems[9].Text));
                Assert.Single(search.Items);

                // A blank search produces one message and leaves the previous three selections
                // untouched.
                search.Text = " ";
                TestSupport.Call(main, "btnSearchPlaylist_Click");
                Assert.Single(messages);
                Assert.Equal(3, list.SelectedItems.Count);
            }
        }

        [Fact]
        public void RepeatTrackPlaysWithRepeatAndNowPlayingSelectsIt()
        {
            string[] files = MakeThree(TestSupport.CleanData());
            using (frmMain main = Open())
            {
                ListView list = List(main);
                Drop(main, files);
                list.Items[1].Selected = true;
                // Repeat track plays the selected row and switches repeat on, both in the menu and
                // in the static flag.
                TestSupport.Call(main, "itemRTrack_Click");
                Assert.Equal(files[1], TestSupport.Get<string>(main, "sPlayingFile"));
                Assert.True(TestSupport.Get<ToolStripMenuItem>(main, "itemRepeat").Checked);
                Assert.True(MusicSettings.RepeatFlag);
                // RepeatFlag is static, so it is turned off here before it can affect later tests.
                MusicSettings.RepeatFlag = false;

                list.Items[1].Selected = false;
                list.Items[2].Selected = true;
                // Now playing replaces the current selection of row 2 with the playing row 1.
                TestSupport.Call(main, "btnPlaylistNowPlaying_Click");
                Assert.Same(list.Items[1], list.SelectedItems.Cast<ListViewItem>().Single());
            }
        }

        [Fact]
        public void AddToLibraryWithoutALibraryAsksForTheGenerator()
        {
            string sMusic = TestSupport.CleanData();
            List<string> messages = new List<string>();
            using (frmMain main = Open(messages))
            {
                Drop(main, TestSupport.MakeMp3(sMusic, "a.mp3", "Alpha", "Crew", "First"));
                // Every row is selected so the add handler has a track to work on.
                TestSupport.Call(main, "itemPSelectAllTracks_Click");
                TestSupport.Call(main, "itemPAddToLibrary_Click");
                // With no library file yet the handler only reports this and writes nothing.
                Assert.Contains("There is no library yet. Please run the library generator first.", messages.Last());
                Assert.False(File.Exists(MusicSettings.GetLibraryFile().Replace('\\', '/')));
            }
        }

        [Fact]
        public void AddToLibraryWritesEachNewFileOnceAndRefreshesTheArtists()
        {
            string sMusic = TestSupport.CleanData();
            string sInside = TestSupport.MakeMp3(sMusic, "in.mp3", "Inside", "Band", "First");
            // The library is built before new.mp3 exists, so only in.mp3 is in it at first.
            TestSupport.ScanLibrary(sMusic);
            string sNew = TestSupport.MakeMp3(sMusic, "new.mp3", "Newcomer song", "Newcomer", "Solo");

            using (frmMain main = Open())
            {
                // The new file is dropped twice and the existing one once, to check that both
                // duplicates are skipped.
                Drop(main, sInside, sNew, sNew);
                TestSupport.Call(main, "itemPSelectAllTracks_Click");
                TestSupport.Call(main, "itemPAddToLibrary_Click");

                XmlDocument xmlLibrary = new XmlDocument();
                xmlLibrary.Load(MusicSettings.GetLibraryReadFile());
                XmlElement[] tracks = xmlLibrary.GetElementsByTagName("Track").Cast<XmlElement>().ToArray();
                // The library lists the existing file and then the new one, each once.
                Assert.Equal(new[] { sInside, sNew }, tracks.Select(xmlTrack => xmlTrack.GetAttribute("File")));
                Assert.Equal("Newcomer song", tracks[1].GetAttribute("Title"));
                // A newly added track starts with a TimesPlayed of "0".
                Assert.Equal("0", tracks[1].GetAttribute("TimesPlayed"));
                // The library file and the read copy must hold the same text after the add.
                Assert.Equal(File.ReadAllText(MusicSettings.GetLibraryFile()), File.ReadAllText(MusicSettings.GetLibraryReadFile()));
                // The artist list is refreshed with the new artist.
                Assert.Contains("Newcomer", TestSupport.Get<ListBox>(main, "lstArtists").Items.Cast<string>());
            }
        }
    }
}
