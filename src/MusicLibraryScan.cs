using System;
using System.Xml;
using System.Data;
using System.IO;
using System.Threading;


namespace musicPlayer
{
	/// <summary>
	/// This class is used for scanning through the music library. It examines
	/// each file in the users music library and adds new ones to the list of
	/// songs and removes from the list ones that have been deleted. It is set
	/// to run in a background thread for its duration.
	/// </summary>
    class MusicLibraryScan
    {
        /// <summary>
        /// These are private data members for this class.
        /// </summary>
        static private DataTable addedFilesDT = null;
        /// <summary>
        /// Rows hold only a "File" column; filled from entries in the temporary copy of the library
        /// whose files no longer exist on disk.
        /// </summary>
        static private DataTable removedFilesDT = null;

        /// <summary>
        /// One track object is reused for every added file, so each file's tag values overwrite the
        /// previous file's values.
        /// </summary>
        static private MusicTrack libraryScanTrack = null;

        static private XmlDocument xmlLibrary = null;
        static private TagLib.File musicFile = null;

        static private string sTempLibraryFile = null;

        /// <summary>
        /// Set to true at the end of StartScanning whether or not a library file exists, so a
        /// caller waiting on it is always released.
        /// </summary>
        static private bool bScanComplete = false;

		/// <summary>
		/// Main property which holds whether or not the scanning proccess has completed.
		/// </summary>
        static public bool ScanComplete
        {
            get
            {
                return bScanComplete;
            }
            set
            {
                bScanComplete = value;
            }
        }

		/// <summary>
		/// This contains a list of all the files that have been added since the last
		/// scan.
		/// </summary>
		/// <returns>DataTable</returns>
        static public DataTable AddedFileList
        {
            get
            {
                return addedFilesDT;
            }
        }
        static public DataTable RemovedFileList
        {
            get
            {
                return removedFilesDT;
            }
        }
        static public string TempLibraryFile
        {
            get
            {
                return sTempLibraryFile;
            }
        }

        /// <summary>
        /// Streams the temporary library copy rather than the loaded XmlDocument. An XmlException
        /// stops the read, and the rows found so far are kept.
        /// </summary>
        private static void GetRemovedFileList()
        {
            XmlReaderSettings settings = null;
            XmlReader library = null;
            DataRow row = null;

            try {
                settings = new XmlReaderSettings();
                settings.CloseInput = true;

                library = XmlReader.Create(sTempLibraryFile, settings);

                while (library.Read())
                {
                    if (library.NodeType == XmlNodeType.Element)
                    {
                        if (library.LocalName.Equals("Track") && library.HasAttributes)
                        {
                            string filename = library.GetAttribute("File");

                            // File.Exists returns false for a null path, so a Track element with
                            // no File attribute is also listed as removed.
                            if (!File.Exists(filename))
                            {
                                row = removedFilesDT.NewRow();
                                row["File"] = filename;

                                removedFilesDT.Rows.Add(row);
                            }
                        }
                    }
                }//while (library.Read())
            }//try {
            catch (XmlException ex)
            {
            }//catch (XmlException ex)
            finally
            {
                if (library != null)
                {
                    library.Close();
                }
            }
        }

        private static void GetAddedFileList()
        {
            DataRow row = null;

            string[] files = null;
            string[] mp3Files = null;
            string[] wmaFiles = null;

            int size;

            // Both searches walk every subfolder. The mp3 results come first in the combined
            // array, followed by the wma results.
            mp3Files = Directory.GetFiles(MusicSettings.sMusicStorageFolder, "*.mp3", SearchOption.AllDirectories);
            wmaFiles = Directory.GetFiles(MusicSettings.sMusicStorageFolder, "*.wma", SearchOption.AllDirectories);

            size = mp3Files.Length + wmaFiles.Length;
            // Array.Resize on a null array creates a new array of the given size, so files is
            // exactly large enough for both lists.
            Array.Resize(ref files, size);

            //combine the mp3 files with the wma files into the singular
            //files array
            mp3Files.CopyTo(files, 0);
            wmaFiles.CopyTo(files, mp3Files.Length);

            for (int x = 0; x <= files.Length - 1; x++)
            {
                // Only paths that MusicSearch does not already report as being in the library are
                // queued. "Error" starts as "No" and AddFiles may change it.
                if (!MusicSearch.IsFileInLibrary(files[x]))
                {
                    row = addedFilesDT.NewRow();
                    row["File"] = files[x];
                    row["Error"] = "No";

                    addedFilesDT.Rows.Add(row);
                }
            }//for (int x = 0; x <= files.Length - 1; x++)
        }

        /// <summary>
        /// Fills the given track object from the file's tags. If TagLib cannot open the file or
        /// marks it as possibly corrupt, only the error flag is set.
        /// </summary>
        internal static void GetTrackDetails(MusicTrack track)
        {
            track.setErrorFlag(false);
            try
            {
                musicFile = TagLib.File.Create(track.getFileName());
            }
            catch (Exception)
            {
                track.setErrorFlag(true);
                return;
            }

            if (!musicFile.PossiblyCorrupt)
            {
                string sTrackNumber;
                string sTrackTitle;
                string sTrackArtists;
                string sTrackAlbum;
                string sTrackYear;
                string sTrackGenres = null;
                string sBitRate;
                string sTrackDuration = null;

                sTrackNumber = musicFile.Tag.Track.ToString();
                // ToString on a number never gives null, so these checks only matter for the
                // string tags. A missing track number or year comes through as "0".
                if (sTrackNumber == null) { sTrackNumber = "0"; }

                sTrackTitle = musicFile.Tag.Title;
                if (sTrackTitle == null) { sTrackTitle = "Unknown"; }

                // Album artists are preferred, and performers are used only when that result is
                // null.
                sTrackArtists = MusicTrack.GetAllStringsFromArray(musicFile.Tag.AlbumArtists, ",");
                if (sTrackArtists == null)
                {
                    sTrackArtists = MusicTrack.GetAllStringsFromArray(musicFile.Tag.Performers, ",");
                }
                if (sTrackArtists == null) { sTrackArtists = "Unknown"; }

                sTrackAlbum = musicFile.Tag.Album;
                if (sTrackAlbum == null) { sTrackAlbum = "Unknown"; }

                sTrackYear = musicFile.Tag.Year.ToString();
                if (sTrackYear == null) { sTrackYear = "Unknown"; }

                sTrackGenres = MusicTrack.GetAllStringsFromArray(musicFile.Tag.Genres, ",");

                sBitRate = musicFile.Properties.AudioBitrate.ToString();
                if (sBitRate == null) { sBitRate = "Unknown"; }

                // Hours are written only when non-zero. For example, 1:02:05 gives "01:02:05",
                // while 3 min 7 s gives "03:07".
                if (musicFile.Properties.Duration.Hours > 0)
                {
                    sTrackDuration += musicFile.Properties.Duration.Hours.ToString("00") + ":";
                }
                sTrackDuration += musicFile.Properties.Duration.Minutes.ToString("00") + ":" +
                                  musicFile.Properties.Duration.Seconds.ToString("00");

                sTrackAlbum = sTrackAlbum.Trim();
                sTrackYear = sTrackYear.Trim();
                sTrackNumber = sTrackNumber.Trim();
                sTrackTitle = sTrackTitle.Trim();

                track.setArtistName(sTrackArtists);
                track.setTrackTitle(sTrackTitle);
                track.setAlbumName(sTrackAlbum);
                track.setAlbumYear(sTrackYear);
                track.setTrackGenre(sTrackGenres);
                track.setTrackNumber(sTrackNumber);
                // AudioBitrate was turned into a string above and is parsed back to an int here.
                track.setBitRate(Convert.ToInt32(sBitRate));
                track.setTrackDuration(sTrackDuration);


                return;
            }//if (!musicFile.PossiblyCorrupt)

            track.setErrorFlag(true);
        }

        private static void RemoveFiles()
        {
            string sSearchQuery;
            XmlNode xmlTrack;

            // Select() gives a copy of the rows, so the catch can remove a row from the table.
            foreach (DataRow row in removedFilesDT.Select())
            {
                try
                {
                    // The path is inserted between double quotes in the XPath, so a path
                    // containing a double quote breaks the query.
                    sSearchQuery = "MPlayer/Track[@File=\"" + row["File"].ToString() + "\"]";
                    xmlTrack = xmlLibrary.SelectSingleNode(sSearchQuery);

                    // When the path has no matching node, SelectSingleNode returns null and the
                    // call throws, which sends the row to the catch.
                    xmlTrack.ParentNode.RemoveChild(xmlTrack);
                }
                catch (Exception ex)
                {
                    removedFilesDT.Rows.Remove(row);
                }
            }//foreach (DataRow row in removedFilesDT.Select())
        }
        private static void AddFiles()
        {
            XmlElement xmlRoot;
            XmlElement xmlTrack;

            // Each row must be read through GetTrackDetails before any element is built, because
            // the shared track object holds the values.
            foreach (DataRow row in addedFilesDT.Rows)
            {
                libraryScanTrack.setFilename(row["File"].ToString());

                GetTrackDetails(libraryScanTrack);

                if (!libraryScanTrack.getErrorFlag())
                {
                    xmlRoot = xmlLibrary.DocumentElement;

                    xmlTrack = xmlLibrary.CreateElement("Track");
                    xmlRoot.AppendChild(xmlTrack);

                    xmlTrack.SetAttribute("File", libraryScanTrack.getFileName());
                    xmlTrack.SetAttribute("Number", libraryScanTrack.getTrackNumber());

                    // Empty strings fall back to "Unknown" here. Null values were already replaced
                    // in GetTrackDetails.
                    if (libraryScanTrack.getArtistName().Length > 0)
                    {
                        xmlTrack.SetAttribute("Artist", libraryScanTrack.getArtistName());
                    }
                    else
                    {
                        xmlTrack.SetAttribute("Artist", "Unknown");
                    }

                    if (libraryScanTrack.getAlbumName().Length > 0)
                    {
                        xmlTrack.SetAttribute("Album", libraryScanTrack.getAlbumName());
                    }
                    else
                    {
                        xmlTrack.SetAttribute("Album", "Unknown");
                    }

                    if (libraryScanTrack.getTrackTitle().Length > 0)
                    {
                        xmlTrack.SetAttribute("Title", libraryScanTrack.getTrackTitle());
                    }
                    else
                    {
                        xmlTrack.SetAttribute("Title", "Unknown");
                    }
                    xmlTrack.SetAttribute("Genre", libraryScanTrack.getTrackGenre());
                    xmlTrack.SetAttribute("Year", libraryScanTrack.getAlbumYear());
                    xmlTrack.SetAttribute("BitRate", libraryScanTrack.getBitRate().ToString());
                    xmlTrack.SetAttribute("Duration", libraryScanTrack.getTrackDuration());
                    // The date uses the day-first format. Code that reads DateAdded must parse it
                    // the same way.
                    xmlTrack.SetAttribute("DateAdded", DateTime.Now.ToString("dd/MM/yyyy"));
                    xmlTrack.SetAttribute("LastPlayed", "");
                    xmlTrack.SetAttribute("TimesPlayed", "0");
                }
                else
                {
                    row["Error"] = "Yes";
                }
            }//foreach (DataRow row in addedFilesDT.Rows)
        }

        /// <summary>
        /// Adds the given files to the library through AddFiles, writes Library.xml and copies it
        /// over the read copy.
        /// </summary>
        public static void AddFilesToLibrary(System.Collections.Generic.List<string> files)
        {
            xmlLibrary = new XmlDocument();
            xmlLibrary.Load(MusicSettings.GetLibraryFile());
            libraryScanTrack = new MusicTrack();

            addedFilesDT = new DataTable();
            addedFilesDT.Columns.Add("File", System.Type.GetType("System.String"));
            addedFilesDT.Columns.Add("Error", System.Type.GetType("System.String"));
            foreach (string sFile in files)
            {
                addedFilesDT.Rows.Add(sFile, "No");
            }
            AddFiles();

            xmlLibrary.Save(MusicSettings.GetLibraryFile());
            File.Copy(MusicSettings.GetLibraryFile(), MusicSettings.GetLibraryReadFile(), true);
            xmlLibrary = null;
        }

		/// <summary>
		/// This does the entire library scanning routine. It handles files being added
		/// and removed.
		/// </summary>
        public static void StartScanning()
        {
			// Without an existing library file nothing is scanned and the scan is only marked
			// complete.
			if (File.Exists(MusicSettings.GetLibraryFile()))
			{
				//if a scan has been run before you must clear the below objects
				addedFilesDT = null;
				removedFilesDT = null;
				
				xmlLibrary = new XmlDocument();
				
				libraryScanTrack = new MusicTrack();
				
				addedFilesDT = new DataTable();
				addedFilesDT.Columns.Add("File", System.Type.GetType("System.String"));
				addedFilesDT.Columns.Add("Error", System.Type.GetType("System.String"));
				addedFilesDT.TableName = "Added File List";
				
				removedFilesDT = new DataTable();
				removedFilesDT.Columns.Add("File", System.Type.GetType("System.String"));
				removedFilesDT.TableName = "Removed File List";
				
				sTempLibraryFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\M-Player\\LibraryR.xml";
				
				// File.Delete does not fail when the file is missing, but File.Copy does fail if
				// the target still exists, so the old copy must be removed first.
				File.Delete(sTempLibraryFile);
				File.Copy(MusicSettings.GetLibraryFile(), sTempLibraryFile);
				
				xmlLibrary.Load(sTempLibraryFile);
				
				// Both lists are built before the document is changed. Removals run before
				// additions.
				GetAddedFileList();
				GetRemovedFileList();
				
				RemoveFiles();
				AddFiles();
				
				xmlLibrary.Save(sTempLibraryFile);
				
				bool bScanSuccess = false;
				bool bReplaced = false;
				// Retries every 10 ms until the replace and the read-copy both succeed. If an error
				// keeps recurring, the loop never ends.
				do
				{
					try
					{
						// Swaps the updated temporary file in for the main library. The read copy
						// is then rebuilt from the result. A retry after the swap skips it.
						if (!bReplaced)
						{
							File.Replace(sTempLibraryFile, MusicSettings.GetLibraryFile(), null);
							bReplaced = true;
						}
						File.Delete(MusicSettings.GetLibraryReadFile());
						File.Copy(MusicSettings.GetLibraryFile(), MusicSettings.GetLibraryReadFile(), true);
						
						Thread.Sleep(10);
					}
					catch (Exception ex)
					{
						Thread.Sleep(10);
						continue;
					}
					bScanSuccess = true;
				} while (bScanSuccess == false);
				
				xmlLibrary = null;
				bScanComplete = true;
				
				return;
			}
			
			bScanComplete = true;
        }
    }//class MusicLibraryScan
}//namespace musicPlayer
