using System;

namespace musicPlayer
{
    /// <summary>
    /// Holds the details of one track while it is read from its file's tags.
    /// </summary>
    class MusicTrack
    {
        /// <summary>
        /// Shared track that MusicPlaylist fills for each file that is not in the library.
        /// </summary>
        public static MusicTrack playlistLoadingTrack = new MusicTrack();

        private string sFilename;
        private string sTrackNumber;
        private string sTrackTitle;
        private string sArtistName;
        private string sAlbumName;
        private string sAlbumYear;
        private string sTrackGenre;
        private string sTrackDuration;
        private int iBitRate;
        private bool bError;

        /// <summary>
        /// Joins the values with the separator; null for a null or empty array.
        /// </summary>
        public static string GetAllStringsFromArray(string[] values, string separator)
        {
            if (values == null || values.Length == 0)
            {
                return null;
            }
            return String.Join(separator, values);
        }

        public string getFileName() { return sFilename; }
        public void setFilename(string value) { sFilename = value; }

        public string getTrackNumber() { return sTrackNumber; }
        public void setTrackNumber(string value) { sTrackNumber = value; }

        public string getTrackTitle() { return sTrackTitle; }
        public void setTrackTitle(string value) { sTrackTitle = value; }

        public string getArtistName() { return sArtistName; }
        public void setArtistName(string value) { sArtistName = value; }

        public string getAlbumName() { return sAlbumName; }
        public void setAlbumName(string value) { sAlbumName = value; }

        public string getAlbumYear() { return sAlbumYear; }
        public void setAlbumYear(string value) { sAlbumYear = value; }

        public string getTrackGenre() { return sTrackGenre; }
        public void setTrackGenre(string value) { sTrackGenre = value; }

        public string getTrackDuration() { return sTrackDuration; }
        public void setTrackDuration(string value) { sTrackDuration = value; }

        public int getBitRate() { return iBitRate; }
        public void setBitRate(int value) { iBitRate = value; }

        public bool getErrorFlag() { return bError; }
        public void setErrorFlag(bool value) { bError = value; }
    }
}
