using System;
using System.Data;
using System.IO;
using System.Xml;

namespace musicPlayer
{
    /// <summary>
    /// Looks up tracks in the library read file.
    /// </summary>
    class MusicSearch
    {
        /// <summary>
        /// True when the library read file holds a Track with that File; false when there is no
        /// library.
        /// </summary>
        public static bool IsFileInLibrary(string sFilename)
        {
            if (!File.Exists(MusicSettings.GetLibraryReadFile()))
            {
                return false;
            }

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = true;

            using (XmlReader library = XmlReader.Create(MusicSettings.GetLibraryReadFile(), settings))
            {
                while (library.Read())
                {
                    if (library.NodeType == XmlNodeType.Element && library.LocalName.Equals("Track") &&
                        sFilename.Equals(library.GetAttribute("File")))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The library tracks whose title, artist or album contains the text, ignoring case.
        /// </summary>
        public static DataTable SearchLibrary(string sText)
        {
            DataTable dtTracks = MusicDetailsRetrieval.GetLibraryTracks();
            DataTable dtResults = dtTracks.Clone();

            foreach (DataRow row in dtTracks.Rows)
            {
                foreach (string sColumn in new string[] { "Title", "Artist", "Album" })
                {
                    if (row[sColumn].ToString().IndexOf(sText, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        dtResults.ImportRow(row);
                        break;
                    }
                }
            }
            return dtResults;
        }
    }
}
