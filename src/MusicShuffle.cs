using System;
using System.Data;

namespace musicPlayer
{
    class MusicShuffle
    {
        /// <summary>
        /// Count taken when the list is randomised; not updated by later adds or removals.
        /// </summary>
        private static int iNumberOfTracks = 0;
        /// <summary>
        /// Index into dtShuffleTracks of the track now playing; starts at 0, the first track.
        /// </summary>
        private static int iCurrentTrackNumber = 0;
        private static bool bRandomised = false;
        private static bool bCleared = true;

        private static DataTable dtShuffleTracks = null;
        private static string sLibraryArtist = null;
        private static string sLibraryAlbum = null;
        private static string sFirstTrack = null;

        #region Properties

        public static int NumberOfTracks
        {
            get { return iNumberOfTracks; }
        }

        public static bool RandomisedState
        {
            get { return bRandomised; }
        }

        public static bool ClearedState
        {
            get { return bCleared; }
        }

        public static string LibraryArtist
        {
            get { return sLibraryArtist; }
            set { sLibraryArtist = value; }
        }

        public static string LibraryAlbum
        {
            get { return sLibraryAlbum; }
            set { sLibraryAlbum = value; }
        }
        #endregion

        /// <summary>
        /// Moves forward one track and returns its file, or null once past the last row. Throws if
        /// no list has been created yet.
        /// </summary>
        public static string GetNextTrackFile()
        {
            string file;
            iCurrentTrackNumber++;

            // Reaching Count, or passing it after tracks were removed, means past the end; the
            // index is held at Count, so a later previous call returns the last row.
            if (iCurrentTrackNumber >= dtShuffleTracks.Rows.Count)
            {
                iCurrentTrackNumber = dtShuffleTracks.Rows.Count;
                return null; //End of the shuffle list
            }
            else
            {
                file = dtShuffleTracks.Rows[iCurrentTrackNumber]["TrackFile"].ToString();
            }
            
            return file;
        }

        /// <summary>
        /// Moves back one track and returns its file; the index is clamped to the rows, so at the
        /// start it keeps returning the first track. An empty list returns null.
        /// </summary>
        public static string GetPreviousTrackFile()
        {
            string file;
            iCurrentTrackNumber = Math.Min(iCurrentTrackNumber - 1, dtShuffleTracks.Rows.Count - 1);

            if (iCurrentTrackNumber < 0)
            {
                iCurrentTrackNumber = 0;
                if (dtShuffleTracks.Rows.Count == 0)
                {
                    return null;
                }
            }

            file = dtShuffleTracks.Rows[iCurrentTrackNumber]["TrackFile"].ToString();

            return file;
        }

        /// <summary>
        /// Removes only the first row whose TrackFile equals the given file; duplicates after it
        /// stay, and an unknown file does nothing.
        /// </summary>
        public static void RemoveShuffleTrack(string file)
        {
            bool bFound = false;
            int iRow = 0;
            for (int i = 0; i < dtShuffleTracks.Rows.Count; i++)
            {
                if (dtShuffleTracks.Rows[i]["TrackFile"].Equals(file))
                {
                    iRow = i;
                    bFound = true;
                    break;
                }
            }

            if (bFound)
            {
                dtShuffleTracks.Rows.RemoveAt(iRow);
            }
        }

        /// <summary>
        /// Returns the row at the given index; an index out of range throws.
        /// </summary>
        public static DataRow GetRow(int id)
        {
            return dtShuffleTracks.Rows[id];
        }

        /// <summary>
        /// Creates the table on first use and adds the track that starts the shuffle, which
        /// RandomiseList keeps in position 0.
        /// </summary>
        public static void AddFirstTrackToShuffleList(string track)
        {
             //If the _shuffleList is null then create it
            if (dtShuffleTracks == null)
            {
                dtShuffleTracks = new DataTable("Shuffled Tracks");
                dtShuffleTracks.Columns.Add("TrackFile", Type.GetType("System.String"));
            }

            sFirstTrack = track;

            //Add first track to the _shuffleList
            DataRow dataRow = dtShuffleTracks.NewRow();
            dataRow["TrackFile"] = track;
            dtShuffleTracks.Rows.Add(dataRow);

            bCleared = false;
        }

        /// <summary>
        /// Appends a track; the table must already exist through AddFirstTrackToShuffleList.
        /// </summary>
        public static void AddTrackToShuffleList(string track)
        {
            DataRow dataRow = dtShuffleTracks.NewRow();
            dataRow["TrackFile"] = track;
            dtShuffleTracks.Rows.Add(dataRow);

            bCleared = false;
        }

        /// <summary>
        /// Shuffles every row after the first, once per list; further calls do nothing until
        /// ClearShuffleList resets bRandomised.
        /// </summary>
        public static void RandomiseList()
        {
             //If randomise wasn't already set &
            //  if the list exists
            if(!bRandomised && dtShuffleTracks != null)
            {
                iNumberOfTracks = dtShuffleTracks.Rows.Count;

                //Make a duplicate copy of the list
                DataTable listDupe = dtShuffleTracks.Clone();

                //if the _shuffleList contains
                //tracks then randomise
                if (dtShuffleTracks.Rows.Count > 0)
                {
                    // Rows deleted from an unchanged table are removed from Rows at once, so Count
                    // falls by one each pass and the loop ends. With 4 rows, the first stays and
                    // the other 3 are drawn at random into listDupe.
                    listDupe.Clear(); //Reset duplicate list

                    //Create random variable
                    Random random = new Random();

                   
                    //Import first track from _shuffleList to duplicate.
                    //First track should always be original track for correct skip functioning.
                    listDupe.ImportRow(dtShuffleTracks.Rows[0]);

                    //Remove the first track from _shuffleList so it doesn't
                    //get added twice.
                    dtShuffleTracks.Rows[0].Delete();

                    //While _shuffleList is greater than 0 tracks
                    while (dtShuffleTracks.Rows.Count > 0)
                    {
                        //Get random row from _shuffleList
                        int randomPosition = random.Next(0, dtShuffleTracks.Rows.Count);

                        //Import to listDupe
                        listDupe.ImportRow(dtShuffleTracks.Rows[randomPosition]);

                        //Delete item from _shuffleList
                        dtShuffleTracks.Rows[randomPosition].Delete();
                    }


                    //Copy listDupe to _shuffleList
                    dtShuffleTracks = listDupe.Copy();
                    // Set only when the list had rows, so an empty list can be randomised again
                    // once filled.
                    bRandomised = true;
                }
            }
        }

        /// <summary>
        /// Empties the rows but keeps the table and its column, so AddTrackToShuffleList still
        /// works afterwards.
        /// </summary>
        public static void ClearShuffleList()
        {
            if (dtShuffleTracks != null)
            {
                dtShuffleTracks.Clear();
            }

            bRandomised = false;
            bCleared = true;
            iCurrentTrackNumber = 0;
        }


    }
}
