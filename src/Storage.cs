/*
 * Keeps program-wide state in static fields, so every Storage instance reads and writes the same
 * values. Most members are get/set pairs over one field each, covering the tags of the track being
 * edited, playback and search flags, and the import folder and last song. A boolean array holds
 * one shuffle flag per track. ResizeArray sizes it, ClearArray sets every flag to true,
 * SetShuffleStatus changes single entries, and CheckShuffleArray reports once none is true.
 */
using System;
using System.Windows.Forms;

namespace musicPlayer
{
    /// <summary>
    /// All fields are static, so a new Storage() gives no fresh state, only another handle onto the
    /// shared values.
    /// </summary>
    class Storage
    {
        //XML Storage file
        static string sXMLFile = Application.StartupPath + "\\Settings.xml";

        //Private Variables
        static string sTitle;
        static string sArtist;
        static string sAlbum;
        static string sGenre;
        static string sYear;
        static string sTrackNumber;

        static string sEditedTrack;

        static string sSearchSelection;

        static string sCurrentSong;

        static string sImportFolder;

        static string sLastSong;

        static bool bPAgain;

        static bool bShuffle;

        static bool bSearched;

        static bool bHideMsg;

        static bool bMSNMusic;

        static bool bEdited;

        /// <summary>
        /// Starts with one entry, false by default, so GetAmountOfTracks returns 1 before any
        /// resize.
        /// </summary>
        static bool[] bShuffledTracks = new bool[1];

        //Store the size of array
        public void ResizeArray(int newsize, bool KeepOriginals)
        {
            // Array.Resize keeps the leading entries that still fit and fills any new slots with
            // false.
            int TotalSize;

            //Keep existing entries
            if (KeepOriginals)
            {
                // With KeepOriginals, newsize is added to the current length rather than replacing
                // it: a length of 1 and a newsize of 10 give 11 entries.
                TotalSize = bShuffledTracks.Length + newsize;
                Array.Resize<bool>(ref bShuffledTracks, TotalSize);
            }
            //Don't keep original entries
            else
            {
                // Without KeepOriginals, the length becomes exactly newsize and the leading
                // entries that fit are still kept. A negative size makes Array.Resize throw.
                Array.Resize<bool>(ref bShuffledTracks, newsize);
            }
        }

        //Set all array entries to true;
        public void ClearArray()
        {
            // Once the array has entries, this makes CheckShuffleArray return false until each one
            // is set back to false through SetShuffleStatus.
            for (int i = 0; i < bShuffledTracks.Length; i++)
            {
                bShuffledTracks[i] = true;
            }
        }

        //Set single entry
        public void SetShuffleStatus(int position, bool value)
        {
            // Position must lie between 0 and length minus 1, or the array access throws
            // IndexOutOfRangeException.
            bShuffledTracks[position] = value;
        }

        //Check whether every array entry is false
        public bool CheckShuffleArray()
        {
            // Starts as true, so an empty array also reports all false.
            bool bAllFalse = true;

            for (int i = 0; i < bShuffledTracks.Length; i++)
            {
                if (bShuffledTracks[i])
                {
                    bAllFalse = false;
                    // The first true entry settles the answer, so the loop stops there.
                    break;
                }
            }

            return bAllFalse;
        }

        //Return settings XML file
        public string GetXMLFile()
        {
            return sXMLFile;
        }

        //Return amount of tracks in library
        public int GetAmountOfTracks()
        {
            // The count is the array length, so it depends on how ResizeArray was last called,
            // including the extra slot kept when KeepOriginals adds to the old length.
            return bShuffledTracks.Length;
        }

        //Return array value
        public bool GetShuffleStatus(int position)
        {
            // Same index range as SetShuffleStatus; an out-of-range position throws.
            return bShuffledTracks[position];
        }

        //Return the edited location of file
        public string EditedFilename
        {
            get
            {
                return sEditedTrack;
            }
            set
            {
                sEditedTrack = value;
            }
        }

        //Tag Variables
        public string PTitle
        {
            get
            {
                return sTitle;
            }
            set
            {
                sTitle = value;
            }
        }

        public string PArtist
        {
            get
            {
                return sArtist;
            }
            set
            {
                sArtist = value;
            }
        }

        public string PAlbum
        {
            get
            {
                return sAlbum;
            }
            set
            {
                sAlbum = value;
            }
        }
        
        public string PYear
        {
            get
            {
                return sYear;
            }
            set
            {
                sYear = value;
            }
        }

        public string PGenre
        {
            get
            {
                return sGenre;
            }
            set
            {
                sGenre = value;
            }
        }

        public string PTrackNumber
        {
            get
            {
                return sTrackNumber;
            }
            set
            {
                sTrackNumber = value;
            }
        }

        //Plugin Settings

        //MSN Music
        public bool MSNPluginStatus
        {
            get
            {
                return bMSNMusic;
            }
            set
            {
                bMSNMusic = value;
            }
        }

        //Search Selection for treeview
        public string sSearchSelect
        {
            get
            {
                return sSearchSelection;
            }
            set
            {
                sSearchSelection = value;
            }
        }

        //Current Track
        public string sCurrentTrack
        {
            get
            {
                return sCurrentSong;
            }
            set
            {
                sCurrentSong = value;
            }
        }

        //Is search results displayed?
        public bool bResultSearched
        {
            get
            {
                return bSearched;
            }
            set
            {
                bSearched = value;
            }
        }

        //Is the current song edited?
        public bool bEditedTags
        {
            get
            {
                return bEdited;
            }
            set
            {
                bEdited = value;
            }
        }

        //Should we hide this message next time?
        public bool sHideMessage
        {
            get
            {
                return bHideMsg;
            }
            set
            {
                bHideMsg = value;
            }
        }

        //Return library folder that was imported
        public string sLibraryFolder
        {
            get
            {
                return sImportFolder;
            }
            set
            {
                sImportFolder = value;
            }
        }

        //Return last song name
        public string sLastSongName
        {
            get
            {
                return sLastSong;
            }
            set
            {
                sLastSong = value;
            }
        }

        //Is playlist running again
        public bool bPlayFlag
        {
            get
            {
                return bPAgain;
            }
            set
            {
                bPAgain = value;
            }
        }

        //Is shuffling playing currently?
        public bool bShuffleFlag
        {
            get
            {
                return bShuffle;
            }
            set
            {
                bShuffle = value;
            }
        }

    }
}
