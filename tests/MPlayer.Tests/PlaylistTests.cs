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
            TestSupport.Get<TabControl>(main, "ctrlTab").SelectedTab = TestSupport.Get<TabPage>(main, "tabPlaylist");
            Application.DoEvents();
            return main;
        }

        private static ListView List(frmMain main)
        {
            return TestSupport.Get<ListView>(main, "lstVPlaylist");
        }

        private static string[] Files(frmMain main)
        {
            return List(main).Items.Cast<ListViewItem>().Select(lvItem => lvItem.SubItems[9].Text).ToArray();
        }

        private static string Title(frmMain main)
        {
            return TestSupport.Get<GroupBox>(main, "ctrlVPlaylist").Text;
        }

        private static DragEventArgs DragOf(string sFormat, object data)
        {
            return new DragEventArgs(new DataObject(sFormat, data), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        private static void Drop(frmMain main, params string[] paths)
        {
            TestSupport.Call(main, "lstVPlaylist_DragDrop", main, DragOf(DataFormats.FileDrop, paths));
        }

        private static string[] MakeThree(string sMusic)
        {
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
            string sSecond = TestSupport.MakeMp3(sAlbum, "02 b.mp3", "Bravo", "Crew", "Second");
            string sFirst = TestSupport.MakeMp3(sAlbum, "01 a.mp3", "Alpha", "Crew", "Second");
            TestSupport.MakeMp3(Path.Combine(sAlbum, "sub"), "00 deep.mp3", "Deep", "Crew", "Second");
            string sLoose = TestSupport.MakeMp3(sMusic, "loose.mp3", "Loose", "Solo", "Single");

            using (frmMain main = Open())
            {
                DragEventArgs files = DragOf(DataFormats.FileDrop, new[] { sLoose });
                DragEventArgs text = DragOf(DataFormats.Text, "loose.mp3");
                TestSupport.Call(main, "lstVPlaylist_DragEnter", main, files);
                TestSupport.Call(main, "lstVPlaylist_DragEnter", main, text);
                Assert.Equal(DragDropEffects.Copy, files.Effect);
                Assert.Equal(DragDropEffects.None, text.Effect);

                // A load stopped by Clear playlist must not keep later adds out.
                MusicSettings.PlaylistStopLoading = true;
                Drop(main, sLoose, sAlbum);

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
                Drop(main, files[2], files[0], files[1]);
                MusicPlaylist.SavePlaylist(sPlaylist, List(main));
                Drop(main, files[0]);

                TestSupport.Call(main, "OpenPlaylistFile", sPlaylist);
                Assert.Equal(new[] { files[2], files[0], files[1] }, Files(main));

                TestSupport.Get<CheckBox>(main, "chkAppendPlaylist").Checked = true;
                TestSupport.Call(main, "OpenPlaylistFile", sPlaylist);
                TestSupport.Call(main, "btnReload_Click");
                Assert.Equal(new[] { files[2], files[0], files[1], files[2], files[0], files[1] }, Files(main));
                Assert.Equal("Playlist (6)", Title(main));

                // A deleted file is reported and left out of the saved playlist.
                File.Delete(files[0]);
                MusicPlaylist.SavePlaylist(sPlaylist, List(main));
                Assert.Equal(2, messages.Count);
                TestSupport.Get<CheckBox>(main, "chkAppendPlaylist").Checked = false;
                TestSupport.Call(main, "OpenPlaylistFile", sPlaylist);
                Assert.Equal(new[] { files[2], files[1], files[2], files[1] }, Files(main));
            }
        }
    }
}
