/*
 * Checks the library file readers against real mp3 files. A file counts as in the library only
 * after a scan. GetTrackDetailsAsDataTable returns the stored row for such a file, and null for a
 * file made after the scan. GetPlayListTrackDetails fills the shared playlistLoadingTrack from
 * tags and sets its error flag for a file that is not audio.
 */
using System.Data;
using System.IO;
using musicPlayer;
using Xunit;

namespace MPlayer.Tests
{
    public class LibraryFileTests
    {
        [Fact]
        public void ReadsLibraryTracksAndFileTags()
        {
            string sMusic = TestSupport.CleanData();
            string sInLibrary = TestSupport.MakeMp3(sMusic, "a.mp3", "Alpha", "Band", "First", "Jazz", 3, 3);

            // The check runs before any scan, while the file exists on disk but is not yet in the
            // library.
            Assert.False(MusicSearch.IsFileInLibrary(sInLibrary));

            TestSupport.ScanLibrary(sMusic);
            // b.mp3 is made after the scan, so it is on disk but has no Track element in the
            // library read file.
            string sOutside = TestSupport.MakeMp3(sMusic, "b.mp3", "Beta", "Other", "Second", "Pop", 7, 2);

            Assert.True(MusicSearch.IsFileInLibrary(sInLibrary));
            Assert.False(MusicSearch.IsFileInLibrary(sOutside));

            DataTable dtTrack = MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sInLibrary);
            Assert.Single(dtTrack.Rows);
            Assert.Equal("Alpha", dtTrack.Rows[0]["Title"]);
            Assert.Equal("Band", dtTrack.Rows[0]["Artist"]);
            Assert.Equal("3", dtTrack.Rows[0]["Number"]);
            Assert.Equal("Jazz", dtTrack.Rows[0]["Genre"]);
            // The asserts tie MakeMp3's last two arguments to the track number and the length in
            // seconds: 3 and 3 give Number "3" and Duration "00:03". BitRate is kept as a bare
            // number, with no unit.
            Assert.Equal("00:03", dtTrack.Rows[0]["Duration"]);
            Assert.Equal("128", dtTrack.Rows[0]["BitRate"]);
            Assert.Equal("0", dtTrack.Rows[0]["TimesPlayed"]);
            Assert.Null(MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sOutside));

            MusicTrack.playlistLoadingTrack.setFilename(sOutside);
            MusicDetailsRetrieval.GetPlayListTrackDetails();
            Assert.False(MusicTrack.playlistLoadingTrack.getErrorFlag());
            Assert.Equal("Beta", MusicTrack.playlistLoadingTrack.getTrackTitle());
            Assert.Equal("Other", MusicTrack.playlistLoadingTrack.getArtistName());
            Assert.Equal("7", MusicTrack.playlistLoadingTrack.getTrackNumber());
            Assert.Equal("00:02", MusicTrack.playlistLoadingTrack.getTrackDuration());

            // Text content under an .mp3 name cannot be read as audio, and the test expects the
            // error flag to report that rather than an exception.
            string sNotAudio = Path.Combine(sMusic, "c.mp3");
            File.WriteAllText(sNotAudio, "not audio");
            MusicTrack.playlistLoadingTrack.setFilename(sNotAudio);
            MusicDetailsRetrieval.GetPlayListTrackDetails();
            Assert.True(MusicTrack.playlistLoadingTrack.getErrorFlag());
        }
    }
}
