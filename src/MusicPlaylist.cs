/*
 * Manages the player's playlist ListView: it adds tracks with their tag details, rebuilds the list
 * from its own file paths, and loads and saves playlists as XML files of TrackFile elements.
 * AddFileToPlaylist is the single path into the list. ReloadPlaylist and OpenPlaylist first gather
 * file paths into an array and then feed each one through it. Every row uses the same ten-column
 * layout, and the file path in column 9 is what reload and save read back. Bulk loads clear the
 * shared MusicSettings flags while they run and set them again afterwards.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data;

namespace musicPlayer
{
    /// <summary>
    /// Holds no fields of its own; its static members act on the controls passed in and on the
    /// shared MusicSettings and MusicTrack state.
    /// </summary>
    class MusicPlaylist
    {
        #region Add
        /// <summary>
        /// Adds a file to the playlist from a provided filename
        /// </summary>
        /// <param name="sFilename">The filename of the file</param>
        /// <param name="PlayList">Playlist control from winforms</param>
        /// <param name="GroupBox">Playlist group box control from winforms</param>
        public static void AddFileToPlaylist(string sFilename, ListView PlayList, GroupBox GroupBox)
        {
            // Adds only while PlaylistStopLoading is clear: Reload and Open clear it while they
            // load and set it again afterwards, so a handler that adds files clears it first.
            if (!MusicSettings.PlaylistStopLoading)
            {
                    // A missing file is skipped: no row is added and the group box caption is not
                    // refreshed.
                    if (File.Exists(sFilename))
                    {
                        string sTrackNumber, sTrackTitle, sArtist, sAlbum, sGenre, sDuration, sYear, sBitRate;
                        string sFile;

                        // Files already in the library take their details from the stored library
                        // row; any other file has its tags read through the shared loading track.
                        if (MusicSearch.IsFileInLibrary(sFilename))
                        {
                            DataTable dtItem = MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sFilename);

                            if (dtItem != null)
                            {

                                // Only the first row of the returned table is used.
                                sTrackNumber = dtItem.Rows[0]["Number"].ToString();
                                sTrackTitle = dtItem.Rows[0]["Title"].ToString();
                                sArtist = dtItem.Rows[0]["Artist"].ToString();
                                sAlbum = dtItem.Rows[0]["Album"].ToString();
                                sGenre = dtItem.Rows[0]["Genre"].ToString();
                                sDuration = dtItem.Rows[0]["Duration"].ToString();
                                sYear = dtItem.Rows[0]["Year"].ToString();
                                // Bit rate gets a unit suffix, so a stored 320 displays as "320
                                // kbps".
                                sBitRate = dtItem.Rows[0]["BitRate"].ToString() + " kbps";
                                sFile = dtItem.Rows[0]["File"].ToString();

                                ListViewItem lvNewTrack;

                                // Column order is fixed and must match the other branch: 0 number,
                                // 1 now-playing marker, 2 title, 3 artist, 4 album, 5 genre, 6
                                // duration, 7 year, 8 bit rate, 9 file path. Reload and save read
                                // the path from index 9.
                                lvNewTrack = PlayList.Items.Add(sTrackNumber);
                                lvNewTrack.SubItems.Add(""); //Now Playing pointer
                                lvNewTrack.SubItems.Add(sTrackTitle);
                                lvNewTrack.SubItems.Add(sArtist);
                                lvNewTrack.SubItems.Add(sAlbum);
                                lvNewTrack.SubItems.Add(sGenre);
                                lvNewTrack.SubItems.Add(sDuration);
                                lvNewTrack.SubItems.Add(sYear);
                                lvNewTrack.SubItems.Add(sBitRate);
                                lvNewTrack.SubItems.Add(sFile);

                                // Pumps the message loop so the list repaints and stays responsive
                                // while many files are added in a row.
                                Application.DoEvents();
                            }
                        }
                        else
                        {
                            // playlistLoadingTrack is one shared object: the filename must be set
                            // before GetPlayListTrackDetails runs, and its getters are read
                            // straight afterwards.
                            MusicTrack.playlistLoadingTrack.setFilename(sFilename);
                            MusicDetailsRetrieval.GetPlayListTrackDetails();

                            PlayList.ListViewItemSorter = null; //Clear column sorting

                            ListViewItem lvNewPlaylistTrack;

                            // When reading the details failed, no row is added. The flag is reset
                            // so the next file starts clean, and the caption count is refreshed.
                            if (MusicTrack.playlistLoadingTrack.getErrorFlag())
                            {
                                MusicTrack.playlistLoadingTrack.setErrorFlag(false);

                                GroupBox.Text = "Playlist (" + PlayList.Items.Count.ToString() + ")";
                            }
                            else
                            {
                                // Same ten-column layout as the library branch, filled from the
                                // shared track's getters.
                                lvNewPlaylistTrack = PlayList.Items.Add(MusicTrack.playlistLoadingTrack.getTrackNumber());
                                lvNewPlaylistTrack.SubItems.Add(""); //Now Playing pointer
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getTrackTitle());
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getArtistName());
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getAlbumName());
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getTrackGenre());
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getTrackDuration());
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getAlbumYear());
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getBitRate().ToString() + " kbps");
                                lvNewPlaylistTrack.SubItems.Add(MusicTrack.playlistLoadingTrack.getFileName());
                            }
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(1);
                        }
                        // Caption shows the row count, for example "Playlist (12)" once twelve
                        // rows are in the list.
                        GroupBox.Text = "Playlist (" + PlayList.Items.Count.ToString() + ")";
                    }
            }
        }
        #endregion

        #region Reload
        /// <summary>
        /// Simple wrapper that does everything needed to reload playlist
        /// COMPLETELY, if simply readding entries then use AddFileToPlaylist()
        /// </summary>
        /// <param name="PlayList">ListViewControl to reload</param>
        /// <param name="GroupBox">Playlist group box control from winforms</param>
        public static void ReloadPlaylist(ListView PlayList, GroupBox GroupBox)
        {
            int i = 0;
            // Starts with one slot and grows by one per row, so it always ends with a spare null
            // entry; with three rows its length is four and index 3 stays null.
            string[] sFilenames = new string[1];

            // Clears both flags so AddFileToPlaylist accepts files during the rebuild.
            MusicSettings.PlaylistLoaded = false;
            MusicSettings.PlaylistStopLoading = false;

            PlayList.ListViewItemSorter = null; //Clear column sorting --> retain current sort in the next playlist load.

            //Load playlist file list into array
            foreach (ListViewItem lvItem in PlayList.Items)
            {
                if (lvItem != null)
                {
                    Array.Resize(ref sFilenames, sFilenames.Length + 1);
                    // Column 9 holds the file path written by AddFileToPlaylist.
                    sFilenames[i] = lvItem.SubItems[9].Text;
                    i++;
                }
            }

            // Paths are copied out first because the rows are cleared before re-adding; the
            // rebuilt rows get fresh details from the library or the file tags.
            PlayList.Items.Clear();

            //Now reload playlist from the filename array
            i = 0;
            for (int ii = 0; ii <= sFilenames.Length - 1; ii++)
            {
                // Skips the trailing null slot left by the array sizing.
                if (sFilenames[ii] != null)
                {
                    AddFileToPlaylist(sFilenames[ii], PlayList, GroupBox);
                    System.Threading.Thread.Sleep(1);
                }
            }
            // Set again once the rebuild finishes, after which AddFileToPlaylist does nothing
            // until a caller clears PlaylistStopLoading.
            MusicSettings.PlaylistLoaded = true;
            MusicSettings.PlaylistStopLoading = true;
        }
        #endregion

        #region Open
        /// <summary>
        /// Reads a playlist XML file and appends every non-empty TrackFile path to the ListView;
        /// rows already in the list are kept, and a missing playlist file does nothing.
        /// </summary>
        public static void OpenPlaylist(string sFilename, ListView PlayList, GroupBox GroupBox)
        {
            int i = 0;
            XmlReader reader = null;
            // Starts with two slots and grows by one per path, so at least two trailing nulls
            // remain, and the add loop below stops at the first null. With three paths the length
            // is five, and index 3 ends the loop.
            string[] sFilenames = new string[2];
            PlayList.ListViewItemSorter = null; //Clear column sorting

            if (File.Exists(sFilename))
            {
                try
                {
                    // Cleared before parsing so the adds below are accepted.
                    MusicSettings.PlaylistLoaded = false;
                    MusicSettings.PlaylistStopLoading = false;

                    reader = XmlReader.Create(sFilename);
                    while (reader.Read())
                    {
                        // Matches TrackFile by local name at any depth, so the Playlists, Playlist
                        // and Track nesting written by SavePlaylist is not checked.
                        if (reader.NodeType == XmlNodeType.Element && reader.LocalName.Equals("TrackFile"))
                        {
                            // ReadString returns the element's text content; empty elements are
                            // ignored.
                            string filename = reader.ReadString();
                            if (filename.Length > 0)
                            {
                                Array.Resize(ref sFilenames, sFilenames.Length + 1);
                                sFilenames[i] = filename;
                                i++;
                            }
                        }
                    }

                    // All paths are gathered before any is added, so malformed XML raises
                    // XmlException during parsing and nothing from this file reaches the list.
                    i = 0;
                    //Calling my own function to add each file to reduce code
                    while(sFilenames[i] != null)
                    {
                        AddFileToPlaylist(sFilenames[i], PlayList, GroupBox);
                        i++;
                        System.Threading.Thread.Sleep(1);
                    }
                    MusicSettings.PlaylistLoaded = true;
                    MusicSettings.PlaylistStopLoading = true;
                }
                catch (XmlException xex)
                {
                    // On a parse error the flags are restored as after a successful load, then the
                    // message is shown.
                    MusicSettings.PlaylistLoaded = true;
                    MusicSettings.PlaylistStopLoading = true;
                    MessageBox.Show(xex.Message, "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    // The reader is closed whether parsing succeeded or failed.
                    if (reader != null) reader.Close();
                }
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Writes one TrackFile element per row whose file still exists, in list order.
        /// XmlWriter.Create replaces any existing file at the path.
        /// </summary>
        public static void SavePlaylist(string sFilename, ListView PlayList)
        {
            XmlWriterSettings settings = null;
            XmlWriter writer = null;
            try
            {
                settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.ConformanceLevel = ConformanceLevel.Fragment;

                writer = XmlWriter.Create(sFilename, settings);
                // Nesting is Playlists, then Playlist, then a Track holding a TrackFile for each
                // entry; OpenPlaylist reads back only the TrackFile text.
                writer.WriteStartElement("Playlists");
                writer.WriteStartElement("Playlist");
                foreach (ListViewItem trackItem in PlayList.Items)
                {
                    if (trackItem != null)
                    {
                        formatPlaylistEntry(trackItem, writer);
                    }
                }
                writer.Flush();
            }
            catch (XmlException xex)
            {
                MessageBox.Show(xex.Message, "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Closing in finally releases the file even when writing throws.
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Formats each track of the playlist in the specific order as per the M-Player playlist
        /// </summary>
        /// <param name="trackItem">Listview track object</param>
        /// <param name="writer">Instance of xml writer object</param>
        private static void formatPlaylistEntry(ListViewItem trackItem, XmlWriter writer)
        {
            // The path comes from column 9. A path whose file is gone is left out of the saved
            // playlist and reported in its own message box, one per missing file.
            if (File.Exists(trackItem.SubItems[9].Text))
            {
                writer.WriteStartElement("Track");

                writer.WriteStartElement("TrackFile");
                writer.WriteString(trackItem.SubItems[9].Text);
                writer.WriteEndElement(); //END TrackFile node
                writer.WriteEndElement(); //END Track node
            }
            else
            {
                MessageBox.Show("The file \"" + trackItem.SubItems[9].Text + "\" doesn't exist. This file has not been added to playlist file.",
                    "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
    }
}
