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
            string sMusic = TestSupport.CleanData();
            List<string> files = new List<string>();
            foreach (string sName in new[] { "a", "b", "c", "d" })
            {
                files.Add(TestSupport.MakeMp3(sMusic, sName + ".mp3", sName, "Band", "First"));
            }
            TestSupport.ScanLibrary(sMusic);

            XmlDocument xmlLibrary = new XmlDocument();
            xmlLibrary.Load(MusicSettings.GetLibraryReadFile().Replace('\\', '/'));
            foreach (XmlElement xmlTrack in xmlLibrary.GetElementsByTagName("Track"))
            {
                int i = files.IndexOf(xmlTrack.GetAttribute("File"));
                xmlTrack.SetAttribute("TimesPlayed", sPlayed[i]);
                xmlTrack.SetAttribute("LastPlayed", sLastPlayed[i]);
                xmlTrack.SetAttribute("DateAdded", sAdded[i]);
            }
            xmlLibrary.Save(MusicSettings.GetLibraryFile().Replace('\\', '/'));
            File.Copy(MusicSettings.GetLibraryFile().Replace('\\', '/'), MusicSettings.GetLibraryReadFile().Replace('\\', '/'), true);
            return files;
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
                sNames += lvItem.SubItems[2].Text;
            }
            return sNames;
        }

        [Fact]
        public void MostPlayedListsPlayedTracksAndPlaysTheSelectedOne()
        {
            List<string> files = MakeLibrary(new[] { "2", "0", "10", "1" }, new[] { "", "", "", "" },
                new[] { "01/01/2020", "01/01/2020", "01/01/2020", "01/01/2020" });
            using (frmMain main = TestSupport.OpenMain())
            {
                TestSupport.Get<TabControl>(main, "ctrlTab").SelectedIndex = 2;
                Assert.Equal("cad", ShowView(main, 0));
                ListView lstStats = TestSupport.Get<ListView>(main, "lstVRelevantTracks");
                Assert.Equal(new[] { "1", "", "c", "Band", "First", "Rock", "00:02", "128 kbps", "2001", files[2], "01/01/2020", "10", "" },
                    lstStats.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));

                CancelEventArgs cancel = new CancelEventArgs();
                TestSupport.Call(main, "ctrlStatisticsMenu_Opening", main, cancel);
                Assert.True(cancel.Cancel);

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
                Assert.Equal("ac", ShowView(main, 1));
                Assert.Equal("badc", ShowView(main, 2));
                Assert.Equal("bd", string.Concat(ShowView(main, 3).OrderBy(c => c)));
            }
        }
    }
}
