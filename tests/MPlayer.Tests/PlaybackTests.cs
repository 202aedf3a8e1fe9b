/*
 * Drives frmMain's playback handlers against three generated MP3s and checks what the window, the
 * WMPLib player and the static MusicSettings and MusicShuffle state show afterwards. Most tests
 * open the window through OpenWithPlaylist, call handlers in the order a user would click, then
 * read labels, row markers and player state. Other tests scan the data folder as a library and
 * play from the track list instead. Where the player moves on by itself at a track's end, the
 * tests poll with WaitFor rather than calling a handler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using musicPlayer;
using Xunit;

namespace MPlayer.Tests
{
    public class PlaybackTests
    {
        /// <summary>
        /// Data folder from CleanData, which the library tests also scan, so it holds exactly the
        /// three files made below.
        /// </summary>
        private readonly string sMusic;
        private readonly string[] files;

        public PlaybackTests()
        {
            sMusic = TestSupport.CleanData();
            // Only the first file passes the trailing true; the tests expect album art for One and
            // none for Two, so the album-art assertions depend on this split.
            files = new[]
            {
                TestSupport.MakeMp3(sMusic, "1.mp3", "One", "Band", "First", "Rock", 1, 1, true),
                TestSupport.MakeMp3(sMusic, "2.mp3", "Two", "Band", "First", "Rock", 2, 1),
                TestSupport.MakeMp3(sMusic, "3.mp3", "Three", "Band", "First", "Rock", 3, 1)
            };
            // xUnit runs this constructor before every test, and these flags and the shuffle list
            // are static, so each test starts with repeat and shuffle off and no shuffle order
            // left over from an earlier test.
            MusicSettings.RepeatFlag = false;
            MusicSettings.ShuffleFlag = false;
            MusicSettings.ShuffleAllLibraryTracksFlag = false;
            MusicShuffle.ClearShuffleList();
        }

        /// <summary>
        /// A main window showing its playlist tab with the three files.
        /// </summary>
        private frmMain OpenWithPlaylist(System.Collections.Generic.List<string> windows = null)
        {
            // The optional list is handed to OpenMain; AlbumArtShowsAHandAndOpensFullSize reads it
            // to see which window was opened.
            frmMain main = TestSupport.OpenMain(windows);
            ListView lstVPlaylist = TestSupport.Get<ListView>(main, "lstVPlaylist");
            // Clear playlist leaves this static flag set to true, so it is reset before adding
            // rows.
            MusicSettings.PlaylistStopLoading = false;
            foreach (string sFile in files)
            {
                MusicPlaylist.AddFileToPlaylist(sFile, lstVPlaylist, TestSupport.Get<GroupBox>(main, "ctrlVPlaylist"));
            }
            // Index 1 is the playlist tab; PlaylistTests selects the same tab before relying on
            // row selection in lstVPlaylist.
            TestSupport.Get<TabControl>(main, "ctrlTab").SelectedIndex = 1;
            return main;
        }

        /// <summary>
        /// Label text has the form "title - artist", for example "One - Band".
        /// </summary>
        private static string Playing(frmMain main)
        {
            return TestSupport.Get<Label>(main, "lblPlaying").Text;
        }

        private static WMPLib.WindowsMediaPlayer Player(frmMain main)
        {
            return TestSupport.Get<WMPLib.WindowsMediaPlayer>(main, "ctrlPlayer");
        }

        [Fact]
        public void PlayShowsTheTrackAndMovesOnToTheNextAtItsEnd()
        {
            // No row is selected, so Play starts from the first playlist row.
            using (frmMain main = OpenWithPlaylist())
            {
                ListView lstVPlaylist = TestSupport.Get<ListView>(main, "lstVPlaylist");
                TestSupport.Call(main, "btnPlay_Click");

                Assert.Equal("One - Band", Playing(main));
                Assert.Equal("One - Band", TestSupport.Get<NotifyIcon>(main, "ctrlIcon").Text);
                // Sub-item 1 of a row holds the ">" marker for the playing track.
                Assert.Equal(">", lstVPlaylist.Items[0].SubItems[1].Text);
                Assert.NotNull(TestSupport.Get<PictureBox>(main, "ctrlAlbumArt").Image);
                // The seek bar only moves once the player has really started, so this polls
                // instead of asserting at once.
                Assert.True(TestSupport.WaitFor(() => TestSupport.Get<TrackBar>(main, "ctrlSeek").Value > 0));
                // The generated tracks last about a second, which is also why the next wait can
                // simply let track One run out.
                Assert.Equal("00:01", TestSupport.Get<Label>(main, "lblEnd").Text);

                // Advancing at the end of a track moves the marker to row 1 and clears the art,
                // because Two was made without an image.
                Assert.True(TestSupport.WaitFor(() => Playing(main) == "Two - Band"));
                Assert.Equal("", lstVPlaylist.Items[0].SubItems[1].Text);
                Assert.Equal(">", lstVPlaylist.Items[1].SubItems[1].Text);
                Assert.Null(TestSupport.Get<PictureBox>(main, "ctrlAlbumArt").Image);

                // After Three ends the player stops instead of wrapping to One, and the label
                // keeps the last title.
                Assert.True(TestSupport.WaitFor(() => Player(main).playState == WMPLib.WMPPlayState.wmppsStopped));
                Assert.Equal("Three - Band", Playing(main));
            }
        }

        [Fact]
        public void PauseHoldsThePositionPlayResumesAndStopResets()
        {
            using (frmMain main = OpenWithPlaylist())
            {
                TestSupport.Get<ListView>(main, "lstVPlaylist").Items[2].Selected = true;
                // The context-menu Play starts the selected row, here Three, not the first row.
                TestSupport.Call(main, "itemPlay_Click");
                Assert.Equal("Three - Band", Playing(main));

                // The short sleep lets the position move past zero so the pause check compares a
                // real position.
                System.Threading.Thread.Sleep(300);
                TestSupport.Call(main, "itemMPause_Click");
                double dPaused = Player(main).controls.currentPosition;
                System.Threading.Thread.Sleep(200);
                // 200 ms later the position must be unchanged while paused.
                Assert.Equal(dPaused, Player(main).controls.currentPosition);

                TestSupport.Call(main, "itemMPlay_Click");
                Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, Player(main).playState);
                Assert.Equal("Three - Band", Playing(main));

                TestSupport.Call(main, "btnStop_Click");
                // Stop also rewinds the position to 0, not just the play state.
                Assert.Equal(0, Player(main).controls.currentPosition);
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, Player(main).playState);
            }
        }

        [Fact]
        public void NextAndPreviousMoveThroughTheListFromEveryMenu()
        {
            using (frmMain main = OpenWithPlaylist())
            {
                // With nothing selected playback starts at One, so the first Next lands on Two.
                TestSupport.Call(main, "itemMPlay_Click");
                TestSupport.Call(main, "btnNext_Click");
                Assert.Equal("Two - Band", Playing(main));
                TestSupport.Call(main, "itemNext_Click");
                Assert.Equal("Three - Band", Playing(main));
                TestSupport.Call(main, "itemMPrevious_Click");
                Assert.Equal("Two - Band", Playing(main));
                // Two Previous steps from Two leave the label on One, so stepping back from the
                // first row does not wrap to Three.
                TestSupport.Call(main, "btnPrevious_Click");
                TestSupport.Call(main, "itemPrevious_Click");
                Assert.Equal("One - Band", Playing(main));

                // From One, two Nexts reach Three and the third goes past the end, which stops the
                // player.
                TestSupport.Call(main, "itemMNext_Click");
                TestSupport.Call(main, "itemMNext_Click");
                TestSupport.Call(main, "itemMNext_Click");
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, Player(main).playState);
            }
        }

        [Fact]
        public void NextFollowsThePlayingRowAfterTheTrackListIsFilledAgain()
        {
            // Scanning the data folder as a library fills the artist, album and track lists used
            // below.
            TestSupport.ScanLibrary(sMusic);
            using (frmMain main = TestSupport.OpenMain())
            {
                ListBox lstAlbums = TestSupport.Get<ListBox>(main, "lstAlbums");
                ListView lstVTracks = TestSupport.Get<ListView>(main, "lstVTracks");
                TestSupport.Get<ListBox>(main, "lstArtists").SelectedItem = "Band";
                lstAlbums.SelectedItem = "First";
                // Double-clicking the album plays its tracks, starting with row 0 of lstVTracks.
                TestSupport.Call(main, "lstAlbums_DoubleClick");

                // Clearing and reselecting the album fills lstVTracks again; the playing row must
                // still carry ">" afterwards.
                lstAlbums.SelectedItem = null;
                lstAlbums.SelectedItem = "First";
                Assert.Equal(">", lstVTracks.Items[0].SubItems[1].Text);
                TestSupport.Call(main, "btnNext_Click");
                // Sub-item 2 holds the title, so Next has to play row 1 of the refilled list.
                Assert.Equal(lstVTracks.Items[1].SubItems[2].Text + " - Band", Playing(main));
            }
        }

        [Fact]
        public void SeekAndVolumeMoveThePlayer()
        {
            using (frmMain main = OpenWithPlaylist())
            {
                TestSupport.Call(main, "btnPlay_Click");
                // Pausing keeps the position still, so the seek result can be checked exactly.
                TestSupport.Call(main, "itemMPause_Click");
                TestSupport.Get<TrackBar>(main, "ctrlSeek").Value = 50;
                TestSupport.Call(main, "ctrlSeek_Scroll");
                // The test expects a bar value of 50 to land near half a second on these
                // one-second tracks, hence 0.45 to 0.55.
                Assert.InRange(Player(main).controls.currentPosition, 0.45, 0.55);

                // Six steps are enough to reach the cap of 100 from the starting volume; the later
                // single step down from 100 to 90 shows a step is 10.
                for (int i = 0; i < 6; i++)
                {
                    TestSupport.Call(main, "itemVolUp_Click");
                }
                Assert.Equal(100, Player(main).settings.volume);
                Assert.Equal("Volume: 100", TestSupport.Get<Label>(main, "lblVolume").Text);
                TestSupport.Call(main, "itemVolDown_Click");
                // One step down moves the trackbar and the player together.
                Assert.Equal(90, TestSupport.Get<TrackBar>(main, "ctrlVol").Value);
                Assert.Equal(90, Player(main).settings.volume);
            }
        }

        [Fact]
        public void RepeatReplaysALibraryTrackAndCountsEachPlay()
        {
            TestSupport.ScanLibrary(sMusic);
            using (frmMain main = TestSupport.OpenMain())
            {
                TestSupport.Get<ListBox>(main, "lstArtists").SelectedItem = "Band";
                ListView lstVTracks = TestSupport.Get<ListView>(main, "lstVTracks");
                ToolStripMenuItem itemRepeat = TestSupport.Get<ToolStripMenuItem>(main, "itemRepeat");
                // The menu check is set first and the handler called after, the same order a user
                // click produces.
                itemRepeat.Checked = true;
                TestSupport.Call(main, "itemRepeat_Click");

                lstVTracks.Items[0].Selected = true;
                TestSupport.Call(main, "lstVTracks_DoubleClick");
                // Sub-item 9 holds the track's file path, which is the key for the library details
                // lookup.
                string sFirst = lstVTracks.Items[0].SubItems[9].Text;
                // TimesPlayed reaching "2" means the track ended and repeat played it again, each
                // play counted.
                Assert.True(TestSupport.WaitFor(() => MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sFirst).Rows[0]["TimesPlayed"].Equals("2")));
                Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sFirst).Rows[0]["LastPlayed"]);
                // Row 1 stays at "0", so repeat replayed the same track instead of advancing.
                Assert.Equal("0", MusicDetailsRetrieval.GetTrackDetailsAsDataTable(lstVTracks.Items[1].SubItems[9].Text).Rows[0]["TimesPlayed"]);
            }
        }

        [Fact]
        public void ShufflePlaysEachPlaylistTrackOnceStartingWithThePlayingOne()
        {
            using (frmMain main = OpenWithPlaylist())
            {
                // Play starts the selected row, Two, and turning shuffle on while it plays puts it
                // first in the shuffle list.
                TestSupport.Get<ListView>(main, "lstVPlaylist").Items[1].Selected = true;
                TestSupport.Call(main, "btnPlay_Click");
                TestSupport.Get<ToolStripMenuItem>(main, "itemShuffle").Checked = true;
                TestSupport.Call(main, "itemShuffle_Click");
                Assert.Equal(files[1], MusicShuffle.GetRow(0)["TrackFile"]);

                // Collects the three titles: the playing one plus two Nexts.
                System.Collections.Generic.List<string> played = new System.Collections.Generic.List<string> { Playing(main) };
                TestSupport.Call(main, "btnNext_Click");
                played.Add(Playing(main));
                TestSupport.Call(main, "btnNext_Click");
                played.Add(Playing(main));
                // Each title must appear once across the three plays; only the ordered set is
                // compared, not the random order.
                Assert.Equal(new[] { "One - Band", "Three - Band", "Two - Band" }, played.ToArray().OrderBy());

                // Two of three tracks removed leave the shuffle list shorter than its position.
                ListView lstVPlaylist = TestSupport.Get<ListView>(main, "lstVPlaylist");
                // The chained assignment selects rows 0 and 1 together, so both are removed,
                // leaving one row while the shuffle position is already at the third entry.
                lstVPlaylist.Items[0].Selected = lstVPlaylist.Items[1].Selected = true;
                lstVPlaylist.Items[2].Selected = false;
                TestSupport.Call(main, "itemRemovePTrack_Click");
                // Next past the end of the shortened shuffle list stops playback.
                TestSupport.Call(main, "btnNext_Click");
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, Player(main).playState);
                TestSupport.Call(main, "btnPrevious_Click");
                // Previous still plays the one remaining row.
                Assert.Equal(lstVPlaylist.Items[0].SubItems[2].Text + " - Band", Playing(main));

                lstVPlaylist.Items[0].Selected = true;
                // Removing the last row leaves an empty shuffle list, so Previous has nothing to
                // play and stops.
                TestSupport.Call(main, "itemRemovePTrack_Click");
                TestSupport.Call(main, "btnPrevious_Click");
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, Player(main).playState);
            }
        }

        [Fact]
        public void ShuffleTurnedOnWhileStoppedPlaysEachTrackOnceFromPlay()
        {
            using (frmMain main = OpenWithPlaylist())
            {
                ListView lstVPlaylist = TestSupport.Get<ListView>(main, "lstVPlaylist");
                lstVPlaylist.Items[2].Selected = true;
                TestSupport.Call(main, "btnPlay_Click");
                // Playing and stopping leaves a file loaded but the player stopped when shuffle is
                // turned on.
                TestSupport.Call(main, "btnStop_Click");
                lstVPlaylist.Items[2].Selected = false;
                lstVPlaylist.Items[1].Selected = true;
                TestSupport.Get<ToolStripMenuItem>(main, "itemShuffle").Checked = true;
                TestSupport.Call(main, "itemShuffle_Click");

                TestSupport.Call(main, "btnPlay_Click");
                System.Collections.Generic.List<string> played = new System.Collections.Generic.List<string>();
                // The cap of 4 ends the loop if playback never stops; a fourth title would then
                // fail the three-title comparison instead of hanging.
                while (Player(main).playState != WMPLib.WMPPlayState.wmppsStopped && played.Count < 4)
                {
                    played.Add(Playing(main));
                    TestSupport.Call(main, "btnNext_Click");
                }
                // Play after turning shuffle on starts from the selected row, Two.
                Assert.Equal("Two - Band", played[0]);
                Assert.Equal(new[] { "One - Band", "Three - Band", "Two - Band" }, played.ToArray().OrderBy());
            }
        }

        [Fact]
        public void ShuffleStopsPastItsEndAndAnEmptyShuffleListPlaysInOrder()
        {
            TestSupport.ScanLibrary(sMusic);
            using (frmMain main = TestSupport.OpenMain())
            {
                TestSupport.Get<ListBox>(main, "lstArtists").SelectedItem = "Band";
                ListView lstVTracks = TestSupport.Get<ListView>(main, "lstVTracks");
                // Shuffle is on but no track is playing yet, so the shuffle list is still empty.
                TestSupport.Get<ToolStripMenuItem>(main, "itemShuffle").Checked = true;
                TestSupport.Call(main, "itemShuffle_Click");
                lstVTracks.Items[0].Selected = true;
                TestSupport.Call(main, "lstVTracks_DoubleClick");
                TestSupport.Call(main, "btnNext_Click");
                // With that empty shuffle list, Next follows lstVTracks order and plays row 1.
                Assert.Equal(lstVTracks.Items[1].SubItems[2].Text + " - Band", Playing(main));

                TestSupport.Get<ToolStripMenuItem>(main, "itemShuffleAllLibraryTracks").Checked = true;
                TestSupport.Call(main, "itemShuffleAllLibraryTracks_Click");
                // Shuffling all library tracks lists three; four Nexts go past the end, which
                // stops the player.
                for (int i = 0; i < 4; i++)
                {
                    TestSupport.Call(main, "btnNext_Click");
                }
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, Player(main).playState);

                // Row 0 is still selected, so the double-click starts playback again; two Nexts
                // keep playing and the third runs past the end and stops.
                TestSupport.Call(main, "lstVTracks_DoubleClick");
                TestSupport.Call(main, "btnNext_Click");
                TestSupport.Call(main, "btnNext_Click");
                Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, Player(main).playState);
                TestSupport.Call(main, "btnNext_Click");
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, Player(main).playState);
            }
        }

        [Fact]
        public void ShuffleAllLibraryTracksListsEveryLibraryFile()
        {
            TestSupport.ScanLibrary(sMusic);
            using (frmMain main = TestSupport.OpenMain())
            {
                TestSupport.Get<ToolStripMenuItem>(main, "itemShuffleAllLibraryTracks").Checked = true;
                TestSupport.Call(main, "itemShuffleAllLibraryTracks_Click");
                // NumberOfTracks equals the three scanned files, and RandomisedState shows the
                // list was shuffled.
                Assert.Equal(3, MusicShuffle.NumberOfTracks);
                Assert.True(MusicShuffle.RandomisedState);
            }
        }

        [Fact]
        public void AlbumArtShowsAHandAndOpensFullSize()
        {
            System.Collections.Generic.List<string> windows = new System.Collections.Generic.List<string>();
            using (frmMain main = OpenWithPlaylist(windows))
            {
                PictureBox ctrlAlbumArt = TestSupport.Get<PictureBox>(main, "ctrlAlbumArt");
                // One was made with art, so the first assertions see a picture.
                TestSupport.Call(main, "btnPlay_Click");
                TestSupport.Call(main, "ctrlAlbumArt_MouseEnter");
                Assert.Equal(Cursors.Hand, ctrlAlbumArt.Cursor);
                // 40 by 30 is the size of the picture in the generated file One.
                Assert.Equal(new System.Drawing.Size(40, 30), ctrlAlbumArt.Image.Size);
                TestSupport.Call(main, "ctrlAlbumArt_DoubleClick");
                // The window list receives one entry, the art window titled with the playing
                // track.
                Assert.Equal(new[] { "One - Band: " }, windows.ToArray());
                TestSupport.Call(main, "ctrlAlbumArt_MouseLeave");
                Assert.Equal(Cursors.Default, ctrlAlbumArt.Cursor);

                TestSupport.Call(main, "btnNext_Click");
                // Two has no art, so entering the picture box leaves the default cursor.
                TestSupport.Call(main, "ctrlAlbumArt_MouseEnter");
                Assert.Equal(Cursors.Default, ctrlAlbumArt.Cursor);
            }
        }
    }
}
