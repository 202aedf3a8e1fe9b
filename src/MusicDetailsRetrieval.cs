using System;
using System.Data;
using System.IO;
using System.Xml;

namespace musicPlayer
{
    /// <summary>
    /// Reads track details from the library read file, or from a file's own tags.
    /// </summary>
    class MusicDetailsRetrieval
    {
        /// <summary>
        /// The attributes of a library Track element, as MusicLibraryScan.AddFiles writes them.
        /// </summary>
        private static readonly string[] sTrackAttributes = { "File", "Number", "Artist", "Album", "Title", "Genre",
            "Year", "BitRate", "Duration", "DateAdded", "LastPlayed", "TimesPlayed" };

        /// <summary>
        /// Every Track of the library read file as a row; an empty table when there is no library.
        /// </summary>
        public static DataTable GetLibraryTracks()
        {
            DataTable dtTracks = new DataTable("Library Tracks");
            foreach (string sAttribute in sTrackAttributes)
            {
                dtTracks.Columns.Add(sAttribute, typeof(string));
            }

            if (File.Exists(MusicSettings.GetLibraryReadFile()))
            {
                XmlDocument xmlLibrary = new XmlDocument();
                xmlLibrary.Load(MusicSettings.GetLibraryReadFile());

                foreach (XmlElement xmlTrack in xmlLibrary.GetElementsByTagName("Track"))
                {
                    DataRow row = dtTracks.NewRow();
                    foreach (string sAttribute in sTrackAttributes)
                    {
                        row[sAttribute] = xmlTrack.GetAttribute(sAttribute);
                    }
                    dtTracks.Rows.Add(row);
                }
            }
            return dtTracks;
        }

        /// <summary>
        /// A table whose one row holds the attributes of the file's Track; null when the file is
        /// not in the library.
        /// </summary>
        public static DataTable GetTrackDetailsAsDataTable(string sFilename)
        {
            DataTable dtTracks = GetLibraryTracks();
            DataTable dtTrack = dtTracks.Clone();

            foreach (DataRow row in dtTracks.Rows)
            {
                if (row["File"].Equals(sFilename))
                {
                    dtTrack.ImportRow(row);
                    return dtTrack;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills MusicTrack.playlistLoadingTrack from its file's tags, as the library scan reads
        /// them; its error flag is set when the file cannot be read.
        /// </summary>
        public static void GetPlayListTrackDetails()
        {
            MusicLibraryScan.GetTrackDetails(MusicTrack.playlistLoadingTrack);
        }
    }
}
