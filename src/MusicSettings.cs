using System;
using System.Windows.Forms;

namespace musicPlayer
{
	/// <summary>
	/// Static holder with no instances: every field lives for the whole process and is shared by
	/// every form that reads or writes it. Nothing here loads or saves values, so each starts at
	/// its initializer or the type default until some caller sets it.
	/// </summary>
	class MusicSettings
	{

		#region Variables
		
		/// <summary>
		/// All paths are built once, when the class is first used, from the current user's roaming
		/// application data folder. Changing the folder name here without also changing it on the
		/// lines below would split data across two folders.
		/// </summary>
		private static string sApplicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\M-Player\\";
        /// <summary>
        /// Fixed file name inside the data folder; the path is not created or checked here, so
        /// callers must handle a missing folder or file.
        /// </summary>
        private static string sLibraryFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\M-Player\\Library.xml";

        //File used for reading library tracks (not its properties)
        private static string sLibraryReadFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\M-Player\\LibraryR.xml";

		/// <summary>
		/// No initializer, so this stays null until sMusicStorageFolder is set; readers must allow
		/// for null.
		/// </summary>
		private static string sMusicPath;
		/// <summary>
		/// Ends with a backslash so callers can append a playlist file name directly, unlike the
		/// settings and library file paths.
		/// </summary>
		private static string sPlaylistLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\M-Player\\Playlists\\";
        private static string sSettingsFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\M-Player\\Settings.xml";

		private static bool bSavedProperties;
		private static bool bStatisticsMode;
		private static bool bPlaylistMode;
        private static bool bLoadedPlaylist;
		private static bool bStopPlaylist;
		private static bool bRepeat;
		private static bool bShuffle;
        private static bool bShuffleAllLibraryTracks;
		private static bool bSearched;
        private static bool bSelectFile;
        private static bool bHideMsg;
        private static bool bWLMMusic;
        private static bool bSkypeMusic;
        /// <summary>
        /// These two default to true, so on a first run, before any saved value is applied, both
        /// auto-navigation behaviours are on.
        /// </summary>
        private static bool bAutoNavigateLinks = true;
        private static bool bAutoNavigateTrack = true;
        private static bool bSelectedAlbum;
        private static bool bSelectedArtist;
        private static bool bTracksLoaded;

        // Variable based settings
        private static bool bDisplayTabTrackInfo;
        /// <summary>
        /// Both names start as null, not empty, until set.
        /// </summary>
        private static string sSavedArtistName;
        private static string sSavedAlbumName;

		#endregion

        /// <summary>
        /// Returns the folder path with a trailing backslash, e.g. the data folder followed by
        /// "M-Player\".
        /// </summary>
        public static string GetApplicationDataLocation()
		{
			return sApplicationDataFolder;
		}

        public static string GetLibraryFile()
        {
            return sLibraryFile;
        }

        public static string GetLibraryReadFile()
        {
            return sLibraryReadFile;
        }

		public static string GetPlaylistLocation()
		{
			return sPlaylistLocation;
		}

        public static string GetSettingsFile()
        {
            return sSettingsFile;
        }

		/// <summary>
		/// Property with a field-style name; it only wraps sMusicPath and does no validation or
		/// path normalisation.
		/// </summary>
		public static string sMusicStorageFolder
		{
			get
			{ 
				return sMusicPath;
			}
			set
			{
				sMusicPath = value;
			}
		}

        //Flag for whether library tracks have been loaded or not
        public static bool LibraryTracksLoaded
        {
            get
            {
                return bTracksLoaded;
            }
            set
            {
                bTracksLoaded = value;
            }
        }

        //Flag for artist selected
        public static bool ArtistSelected
        {
            get
            {
                return bSelectedArtist;
            }
            set
            {
                bSelectedArtist = value;
            }
        }

        //Flag for determining when to use links list
        public static bool AutoNavigateLinks
        {
            get
            {
                return bAutoNavigateLinks;
            }
            set
            {
                bAutoNavigateLinks = value;
            }
        }

        //Flag for whether the user wants to automatically select the song they were last listening to or not
        public static bool AutoSelectSavedTrack
        {
            get
            {
                return bAutoNavigateTrack;
            }
            set
            {
                bAutoNavigateTrack = value;
            }
        }

        //Flag for track selection from search
		public static bool SelectFileFromSearch
		{
			get
			{
				return bSelectFile;
			}
			set
			{
				bSelectFile = value;
			}
		}

        //Flag for whether the user wants the save track info to be displayed in the main tab, or reset to default after every track selection
        public static bool DisplayTabTrackInfo
        {
            get
            {
                return bDisplayTabTrackInfo;
            }
            set
            {
                bDisplayTabTrackInfo = value;
            }
        }

		/// <summary>
		/// Plain flag with no coupling: setting it does not change PlaylistSelected or
		/// PlaylistStopLoading, so callers keep those in step themselves.
		/// </summary>
		public static bool PlaylistLoaded
		{
			get
			{
				return bLoadedPlaylist;
			}
			set
			{
				bLoadedPlaylist = value;
			}
		}

		/// <summary>
		/// Plain flag; nothing here acts on it, so any loop that should stop must check it itself.
		/// </summary>
		public static bool PlaylistStopLoading
		{
			get
			{
				return bStopPlaylist;
			}
			set
			{
				bStopPlaylist = value;
			}
		}

		public static bool PlaylistSelected
		{
			get
			{
				return bPlaylistMode;
			}
			set
			{
				bPlaylistMode = value;
			}
		}

		/// <summary>
		/// Independent of PlaylistSelected; nothing here stops both from being true at once.
		/// </summary>
		public static bool StatisticsSelected
		{
			get
			{
				return bStatisticsMode;
			}
			set
			{
				bStatisticsMode = value;
			}
		}

		//Flag for whether the user wants to save properties and load them
		public static bool SavedProperties
		{
			get
			{
				return bSavedProperties;
			}
			set
			{
				bSavedProperties = value;
			}
		}

        //Variable based setting
        public static string SavedPropertiesArtist
        {
            get
            {
                return sSavedArtistName;
            }
            set
            {
                sSavedArtistName = value;
            }
        }

        public static string SavedPropertiesAlbum
        {
            get
            {
                return sSavedAlbumName;
            }
            set
            {
                sSavedAlbumName = value;
            }
        }

        //Flag for album selected
        public static bool AlbumSelected
        {
            get
            {
                return bSelectedAlbum;
            }
            set
            {
                bSelectedAlbum = value;
            }
        }

        //Flag for windows live plugin
        public static bool WLMPluginStatus
        {
            get
            {
                return bWLMMusic;
            }
            set
            {
                bWLMMusic = value;
            }
        }

        //Flag for skype plugin
        public static bool SkypePluginStatus
        {
            get
            {
                return bSkypeMusic;
            }
            set
            {
                bSkypeMusic = value;
            }
        }

        //Flag for results searched
        public static bool ResultSearched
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

        //Flag for whether the user wants to see the messages or not
        public static bool HideMessage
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

        //Flag for repeat song feature
        public static bool RepeatFlag
        {
            get
            {
                return bRepeat;
            }
            set
            {
                bRepeat = value;
            }
        }

        //Flag for shuffle mode
        public static bool ShuffleFlag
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

        //Flag for shuffle all tracks from library mode
        public static bool ShuffleAllLibraryTracksFlag
        {
            get
            {
                return bShuffleAllLibraryTracks;
            }
            set
            {
                bShuffleAllLibraryTracks = value;
            }
        }
	}
}
