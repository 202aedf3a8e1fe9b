/*
 * These tests cover the main window's start-up settings, messenger status output, hiding and
 * compact view, the settings and about windows, and the updater. CaptureStandardError swaps the
 * process's stderr descriptor through libc, so output written by native code is caught along with
 * managed writes. SaveSettings goes through the settings form's own save handler, and a later
 * OpenMain reads the settings it wrote. The updater test runs a Python stub as an HTTP proxy on a
 * free local port, so every request, whatever its host, reaches that stub.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using musicPlayer;
using Xunit;

namespace MPlayer.Tests
{
    public class WindowTests
    {
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int oldfd, int newfd);
        [DllImport("libc")] private static extern int open(string path, int flags, int mode);
        [DllImport("libc")] private static extern int close(int fd);

        /// <summary>
        /// What the action writes to the process's standard error, native code included.
        /// </summary>
        private static string CaptureStandardError(Action action)
        {
            // GetTempFileName creates the file, which is why open can be called here without a
            // create flag.
            string sPath = Path.GetTempFileName();
            // A duplicate of descriptor 2 is kept so stderr can be restored afterwards.
            int iSaved = dup(2);
            int iFile = open(sPath, 1 | 0x200, 0); // O_WRONLY | O_TRUNC
            dup2(iFile, 2);
            // Descriptor 2 now refers to the file, so the extra descriptor can be closed at once.
            close(iFile);
            try
            {
                action();
            }
            finally
            {
                // Restoring in finally puts stderr back even when the action throws.
                dup2(iSaved, 2);
                close(iSaved);
            }
            return File.ReadAllText(sPath);
        }

        /// <summary>
        /// Saves settings through frmSettings' own Save; a main window must be open to close its
        /// message.
        /// </summary>
        private static void SaveSettings(string sPlaylist)
        {
            frmSettings settings = new frmSettings();
            TestSupport.Get<CheckBox>(settings, "chkPlaylistStartUp").Checked = true;
            TestSupport.Get<TextBox>(settings, "txtPlaylistLocation").Text = sPlaylist;
            TestSupport.Get<CheckBox>(settings, "chkStartWLMMusic").Checked = true;
            TestSupport.Get<CheckBox>(settings, "chkStartSkypeMusic").Checked = true;
            TestSupport.Get<CheckBox>(settings, "chkHideMPlayer").Checked = true;
            TestSupport.Call(settings, "btnSave_Click");
        }

        [Fact]
        public void StartAppliesTheSavedSettings()
        {
            string sMusic = TestSupport.CleanData();
            // Removing the application data folder makes the first start show that the folder and
            // the playlist folder get created again.
            Directory.Delete(MusicSettings.GetApplicationDataLocation().Replace('\\', '/'));
            string sPlaylist = Path.Combine(sMusic, "start.xml");
            // The start-up playlist holds a single track entry, which is why the second start
            // expects exactly one row in lstVPlaylist.
            File.WriteAllText(sPlaylist, "<Playlists><Playlist><Track><TrackFile>" +
                TestSupport.MakeMp3(sMusic, "1.mp3", "One", "Band", "First") + "</TrackFile></Track></Playlist></Playlists>");
            using (TestSupport.OpenMain(new List<string>()))
            {
                Assert.True(Directory.Exists(MusicSettings.GetPlaylistLocation().Replace('\\', '/')));
                SaveSettings(sPlaylist);
            }

            // This second start must pick up the settings saved during the first one.
            using (frmMain main = TestSupport.OpenMain())
            {
                Assert.True(TestSupport.Get<ToolStripMenuItem>(main, "itemWLMMusic").Checked);
                Assert.True(TestSupport.Get<ToolStripMenuItem>(main, "itemSkypeMusic").Checked);
                Assert.True(MusicSettings.WLMPluginStatus && MusicSettings.SkypePluginStatus);
                // SaveSettings never ticks these two boxes, so they are expected to be off.
                Assert.False(MusicSettings.AutoNavigateLinks);
                Assert.False(MusicSettings.AutoSelectSavedTrack);
                Assert.Single(TestSupport.Get<ListView>(main, "lstVPlaylist").Items);
                // The hide option is applied after start-up, so the test polls for up to two
                // seconds rather than checking at once.
                Assert.True(TestSupport.WaitFor(() => !main.Visible, 2000));
                Assert.True(TestSupport.Get<NotifyIcon>(main, "ctrlIcon").Visible);
            }
            // The saved settings file is deleted so later tests do not start with these options.
            File.Delete(MusicSettings.GetSettingsFile().Replace('\\', '/'));
        }

        [Fact]
        public void MalformedSettingsAreReportedAndTheDefaultsStay()
        {
            TestSupport.CleanData();
            // The root element is left unclosed, so the settings cannot be parsed.
            File.WriteAllText(MusicSettings.GetSettingsFile().Replace('\\', '/'), "<MPlayerSettings><AutoMSN>Yes</AutoMSN>");
            List<string> messages = new List<string>();
            using (frmMain main = TestSupport.OpenMain(messages))
            {
                // Exactly one message is expected, and the WLM option keeps its default of
                // unchecked.
                Assert.Single(messages);
                Assert.False(TestSupport.Get<ToolStripMenuItem>(main, "itemWLMMusic").Checked);
            }
        }

        [Fact]
        public void PlayedTracksGoOutAsMessengerStatusAndStopClearsIt()
        {
            string sMusic = TestSupport.CleanData();
            string sFile = TestSupport.MakeMp3(sMusic, "1.mp3", "One", "Band", "First");
            using (frmMain main = TestSupport.OpenMain())
            {
                // Each check box is ticked first and then its handler is called, in the order a
                // user click would give.
                TestSupport.Get<ToolStripMenuItem>(main, "itemWLMMusic").Checked = true;
                TestSupport.Call(main, "itemWLMMusic_Click");
                TestSupport.Get<ToolStripMenuItem>(main, "itemSkypeMusic").Checked = true;
                TestSupport.Call(main, "itemSkypeMusic_Click");

                string sPlayed = CaptureStandardError(() => TestSupport.Call(main, "PlayFile", sFile, null));
                // With both outputs on, playing a file is expected to write a WLM line carrying
                // the title, artist and album, and a Skype mood line.
                Assert.Contains("WLM: \\0Music\\01\\0{0}-{1}\\0One\\0Band\\0First\\0\\0", sPlayed);
                Assert.Contains("Skype mood: Listening to: One - Band (music)", sPlayed);

                string sStopped = CaptureStandardError(() => TestSupport.Call(main, "btnStop_Click"));
                // Stopping is expected to send a WLM line with the 0 flag and an empty Skype mood.
                Assert.Contains("WLM: \\0Music\\00\\0", sStopped);
                Assert.Contains("Skype mood: " + Environment.NewLine, sStopped);

                TestSupport.Get<ToolStripMenuItem>(main, "itemWLMMusic").Checked = false;
                TestSupport.Call(main, "itemWLMMusic_Click");
                TestSupport.Get<ToolStripMenuItem>(main, "itemSkypeMusic").Checked = false;
                TestSupport.Call(main, "itemSkypeMusic_Click");
                Assert.False(MusicSettings.WLMPluginStatus || MusicSettings.SkypePluginStatus);
                // With both outputs off, playing again must write no WLM line.
                Assert.DoesNotContain("WLM", CaptureStandardError(() => TestSupport.Call(main, "PlayFile", sFile, null)));
            }
        }

        [Fact]
        public void HideShowCompactViewAndExit()
        {
            TestSupport.CleanData();
            // No using block is needed here, because the exit handler at the end must dispose the
            // window itself.
            frmMain main = TestSupport.OpenMain();
            TestSupport.Call(main, "itemHide_Click");
            Assert.False(main.Visible);
            TestSupport.Call(main, "ctrlIcon_DoubleClick");
            Assert.True(main.Visible);

            ToolStripMenuItem chkShowAllControls = TestSupport.Get<ToolStripMenuItem>(main, "chkShowAllControls");
            int iHeight = main.Height;
            // Check is set before each call because the handler reads the item's Checked state.
            // Hiding the tabs must shrink the window, and showing them must restore the exact
            // height.
            chkShowAllControls.Checked = false;
            TestSupport.Call(main, "chkShowAllControls_Click");
            Assert.False(TestSupport.Get<TabControl>(main, "ctrlTab").Visible);
            Assert.True(main.Height < iHeight);
            chkShowAllControls.Checked = true;
            TestSupport.Call(main, "chkShowAllControls_Click");
            Assert.True(TestSupport.Get<TabControl>(main, "ctrlTab").Visible);
            Assert.Equal(iHeight, main.Height);

            TestSupport.Call(main, "itemMExit_Click");
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void CustomiseAndAboutOpenTheirWindows()
        {
            TestSupport.CleanData();
            List<string> messages = new List<string>();
            using (frmMain main = TestSupport.OpenMain(messages))
            {
                TestSupport.Call(main, "itemCustomise_Click");
                TestSupport.Call(main, "itemAbout_Click");
                // messages[0] is the settings window's caption and messages[1] the about text, in
                // the order the two handlers ran.
                Assert.StartsWith("Change M-Player Settings", messages[0]);
                Assert.Contains("M-Player\nVersion 1.00", messages[1]);
            }
        }

        [Fact]
        public void UpdaterChecksTwiceDownloadsTheWholeSetupAndReportsFailures()
        {
            // Binding to port 0 lets the system choose a free port, which is read back and then
            // released for the stub server.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int iPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string sServer = Path.GetFullPath("../../../../../stubs/updates/serve.py");
            using (Process server = Process.Start("python3", sServer + " " + iPort))
            {
                try
                {
                    // With every request routed through the stub as a proxy, the updater's own
                    // URLs and the made-up host below all reach it.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + iPort);
                    frmUpdater updater = new frmUpdater();
                    // The pause gives the Python process time to start listening before the first
                    // check.
                    System.Threading.Thread.Sleep(500);
                    TestSupport.Call(updater, "btnCheck_Click");
                    // Checking twice in a row must still give the same version, download button
                    // and release notes.
                    TestSupport.Call(updater, "btnCheck_Click");

                    Assert.Equal("1.10", TestSupport.Get<Label>(updater, "lblUpdateVersion").Text);
                    Assert.True(TestSupport.Get<Button>(updater, "btnDownload").Enabled);
                    Assert.Contains("Test release", TestSupport.Get<RichTextBox>(updater, "txtReleaseNotes").Text);

                    string sSetup = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".exe");
                    // The download runs in the background, so the status label is polled until it
                    // reports completion.
                    TestSupport.Call(updater, "DownloadExecutable", sSetup, updater.DownloadURL);
                    Assert.True(TestSupport.WaitFor(() => TestSupport.Get<Label>(updater, "lblStatus").Text == "Download Complete!"));
                    // The saved setup must match the stub's file byte for byte as text, so the
                    // whole download was written.
                    Assert.Equal(File.ReadAllText(Path.GetDirectoryName(sServer) + "/MPlayerSetup.exe"), File.ReadAllText(sSetup));

                    // A setup file the server lacks is reported, not shown as complete.
                    TestSupport.Call(updater, "DownloadExecutable", sSetup, "http://updates.example/Missing.exe");
                    Assert.True(TestSupport.WaitFor(() => TestSupport.Get<Label>(updater, "lblStatus").Text.Contains("404")));

                    // Download again while a download still waits for its server is told, not a crash.
                    TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
                    silent.Start();
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port);
                    List<string> messages = new List<string>();
                    // A main window is opened so the message about the second download can be
                    // caught in messages.
                    using (TestSupport.OpenMain(messages))
                    {
                        TestSupport.Call(updater, "DownloadExecutable", sSetup, updater.DownloadURL);
                        TestSupport.Call(updater, "DownloadExecutable", sSetup, updater.DownloadURL);
                        Assert.Contains("concurrent", messages[0]);
                    }
                    silent.Stop();
                }
                finally
                {
                    // Killing the stub in finally stops it from outliving a failed assertion.
                    server.Kill();
                }
            }
        }
    }
}
