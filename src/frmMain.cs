using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;


namespace musicPlayer
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// This is a method that allows for delegate calls to happen.
		/// </summary>
		private delegate void UpdateHandler(); //This is for the delegate function

		#region Variables
		private WMPLib.WindowsMediaPlayer ctrlPlayer = new WMPLib.WindowsMediaPlayer();
		private MusicStatus musicStatus = new MusicStatus();
		private ListViewSorter lvSorter = new ListViewSorter();

		/// <summary>
		/// The file playing, its tags, and the row and list it was played from (the row is null
		/// when the track came from the library shuffle list).
		/// </summary>
		private string sPlayingFile;
		private MusicTrack playingTrack;
		private ListViewItem lvPlayingItem;
		private ListView lvPlayingList;

		/// <summary>
		/// True while the scan on the background thread was started by the library generator.
		/// </summary>
		private bool bGeneratorScan;

		/// <summary>
		/// Height of the tabs while View > Show all controls hides them.
		/// </summary>
		private int iHiddenTabHeight;
		#endregion

		public frmMain()
		{
			InitializeComponent();
		}

		#region Start and close
		private void frmMain_Load(object sender, EventArgs e)
		{
			Directory.CreateDirectory(MusicSettings.GetApplicationDataLocation());
			Directory.CreateDirectory(MusicSettings.GetPlaylistLocation());
			ctrlIcon.Visible = true;

			LoadLibrary();
			ApplySettings();
		}

		/// <summary>
		/// Reads the settings frmSettings writes and applies them; a malformed file is reported and
		/// the defaults stay.
		/// </summary>
		private void ApplySettings()
		{
			if (!File.Exists(MusicSettings.GetSettingsFile()))
			{
				return;
			}

			XmlDocument xmlSettings = new XmlDocument();
			try
			{
				xmlSettings.Load(MusicSettings.GetSettingsFile());
			}
			catch (XmlException ex)
			{
				MessageBox.Show(ex.Message, "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			Dictionary<string, string> settings = new Dictionary<string, string>();
			foreach (XmlNode xmlSetting in xmlSettings.DocumentElement.ChildNodes)
			{
				settings[xmlSetting.Name] = xmlSetting.InnerText;
			}

			if (settings.ContainsKey("AutoWebNavigate"))
			{
				MusicSettings.AutoNavigateLinks = settings["AutoWebNavigate"] == "Yes";
			}
			if (settings.ContainsKey("AutoTrackNavigate"))
			{
				MusicSettings.AutoSelectSavedTrack = settings["AutoTrackNavigate"] == "Yes";
			}
			if (settings.ContainsKey("AutoMSN") && settings["AutoMSN"] == "Yes")
			{
				itemWLMMusic.Checked = true;
				itemWLMMusic_Click(itemWLMMusic, EventArgs.Empty);
			}
			if (settings.ContainsKey("AutoSkype") && settings["AutoSkype"] == "Yes")
			{
				itemSkypeMusic.Checked = true;
				itemSkypeMusic_Click(itemSkypeMusic, EventArgs.Empty);
			}
			if (settings.ContainsKey("AutoPlaylistPath") && settings["AutoPlaylistPath"] != "No")
			{
				OpenPlaylistFile(settings["AutoPlaylistPath"]);
			}
			if (settings.ContainsKey("AutoHide") && settings["AutoHide"] == "Yes")
			{
				BeginInvoke(new UpdateHandler(HideToTray));
			}
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			StopPlayback();
			ctrlIcon.Visible = false;
		}
		#endregion

		#region Library
		/// <summary>
		/// Fills the artists list from the library read file and records the library's folder.
		/// </summary>
		private void LoadLibrary()
		{
			lstArtists.Items.Clear();
			lstAlbums.Items.Clear();
			lstVTracks.Items.Clear();

			if (!File.Exists(MusicSettings.GetLibraryReadFile()))
			{
				return;
			}

			XmlDocument xmlLibrary = new XmlDocument();
			xmlLibrary.Load(MusicSettings.GetLibraryReadFile());
			MusicSettings.sMusicStorageFolder = xmlLibrary.DocumentElement.GetAttribute("Folder");

			List<string> artists = new List<string>();
			foreach (XmlElement xmlTrack in xmlLibrary.GetElementsByTagName("Track"))
			{
				if (!artists.Contains(xmlTrack.GetAttribute("Artist")))
				{
					artists.Add(xmlTrack.GetAttribute("Artist"));
				}
			}
			artists.Sort();
			lstArtists.Items.AddRange(artists.ToArray());

			MusicSettings.LibraryTracksLoaded = true;
		}

		/// <summary>
		/// Reloads the library lists and selects again the artist and album that were selected.
		/// </summary>
		private void RefreshLibraryLists()
		{
			object artist = lstArtists.SelectedItem;
			object album = lstAlbums.SelectedItem;

			LoadLibrary();

			if (artist != null && lstArtists.Items.Contains(artist))
			{
				lstArtists.SelectedItem = artist;
				if (album != null && lstAlbums.Items.Contains(album))
				{
					lstAlbums.SelectedItem = album;
				}
			}
		}

		/// <summary>
		/// Adds a library track as a row of the ten columns MusicPlaylist uses.
		/// </summary>
		private static void AddTrackRow(ListView list, DataRow row)
		{
			ListViewItem lvTrack = list.Items.Add(row["Number"].ToString());
			lvTrack.SubItems.Add(""); //Now Playing pointer
			lvTrack.SubItems.Add(row["Title"].ToString());
			lvTrack.SubItems.Add(row["Artist"].ToString());
			lvTrack.SubItems.Add(row["Album"].ToString());
			lvTrack.SubItems.Add(row["Genre"].ToString());
			lvTrack.SubItems.Add(row["Duration"].ToString());
			lvTrack.SubItems.Add(row["Year"].ToString());
			lvTrack.SubItems.Add(row["BitRate"].ToString() + " kbps");
			lvTrack.SubItems.Add(row["File"].ToString());
		}

		/// <summary>
		/// Shows in lstVTracks the rows of the table that the filter keeps, unsorted.
		/// </summary>
		private void ShowTracks(DataTable dtTracks, Predicate<DataRow> keepRow)
		{
			lstVTracks.ListViewItemSorter = null;
			lstVTracks.Items.Clear();
			foreach (DataRow row in dtTracks.Rows)
			{
				if (keepRow(row))
				{
					AddTrackRow(lstVTracks, row);
				}
			}
			MarkPlayingRow(lstVTracks);
		}

		/// <summary>
		/// Shows the library tracks whose artist (and album, when given) match in lstVTracks.
		/// </summary>
		private void ShowLibraryTracks(DataTable dtTracks, string sArtist, string sAlbum)
		{
			ShowTracks(dtTracks, delegate(DataRow row)
			{
				return row["Artist"].Equals(sArtist) && (sAlbum == null || row["Album"].Equals(sAlbum));
			});
			MusicSettings.ResultSearched = false;
		}

		/// <summary>
		/// Changes the library file's Track elements through the given edit, which returns false
		/// for a track to be removed, then copies the library over its read copy.
		/// </summary>
		private static void EditLibrary(Predicate<XmlElement> keepTrack)
		{
			XmlDocument xmlLibrary = new XmlDocument();
			xmlLibrary.Load(MusicSettings.GetLibraryFile());

			List<XmlElement> tracks = new List<XmlElement>();
			foreach (XmlElement xmlTrack in xmlLibrary.DocumentElement.GetElementsByTagName("Track"))
			{
				tracks.Add(xmlTrack);
			}
			foreach (XmlElement xmlTrack in tracks)
			{
				if (!keepTrack(xmlTrack))
				{
					xmlLibrary.DocumentElement.RemoveChild(xmlTrack);
				}
			}

			xmlLibrary.Save(MusicSettings.GetLibraryFile());
			File.Copy(MusicSettings.GetLibraryFile(), MusicSettings.GetLibraryReadFile(), true);
		}

		/// <summary>
		/// Runs the library scan on a background thread; ScanFinished reports back on the window.
		/// </summary>
		private void StartLibraryScan(bool bGenerator)
		{
			bGeneratorScan = bGenerator;
			MusicLibraryScan.ScanComplete = false;
			itemScanNewFiles.Enabled = false;
			itemLibraryGenerator.Enabled = false;
			lblTrackDetails.Text = "Scanning " + MusicSettings.sMusicStorageFolder + "...";

			Thread scanThread = new Thread(delegate()
			{
				MusicLibraryScan.StartScanning();
				Invoke(new UpdateHandler(ScanFinished));
			});
			scanThread.IsBackground = true;
			scanThread.Start();
		}

		private void ScanFinished()
		{
			int iErrors = 0;
			foreach (DataRow row in MusicLibraryScan.AddedFileList.Rows)
			{
				if (row["Error"].Equals("Yes"))
				{
					iErrors++;
				}
			}
			int iAdded = MusicLibraryScan.AddedFileList.Rows.Count - iErrors;

			itemScanNewFiles.Enabled = true;
			itemLibraryGenerator.Enabled = true;
			lblTrackDetails.Text = null;
			RefreshLibraryLists();

			if (bGeneratorScan)
			{
				MessageBox.Show(iAdded + " file(s) were added to the library. " + iErrors + " file(s) could not be read.",
					"M-Player", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				MessageBox.Show(iAdded + " file(s) added, " + MusicLibraryScan.RemovedFileList.Rows.Count +
					" file(s) removed, " + iErrors + " file(s) could not be read.",
					"M-Player", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void itemLibraryGenerator_Click(object sender, EventArgs e)
		{
			ctrlAlbumBrowse.Description = "Select your music folder";
			if (ctrlAlbumBrowse.ShowDialog() == DialogResult.OK)
			{
				GenerateLibrary(ctrlAlbumBrowse.SelectedPath);
			}
		}

		/// <summary>
		/// Starts a new library of the folder and scans it.
		/// </summary>
		private void GenerateLibrary(string sFolder)
		{
			Directory.CreateDirectory(MusicSettings.GetApplicationDataLocation());
			using (XmlWriter writer = XmlWriter.Create(MusicSettings.GetLibraryFile()))
			{
				writer.WriteStartElement("MPlayer");
				writer.WriteAttributeString("Folder", sFolder);
				writer.WriteEndElement();
			}
			MusicSettings.sMusicStorageFolder = sFolder;

			StartLibraryScan(true);
		}

		private static void ShowNoLibraryMessage()
		{
			MessageBox.Show("There is no library yet. Please run the library generator first.", "M-Player",
				MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		private void itemScanNewFiles_Click(object sender, EventArgs e)
		{
			if (!File.Exists(MusicSettings.GetLibraryFile()) || String.IsNullOrEmpty(MusicSettings.sMusicStorageFolder))
			{
				ShowNoLibraryMessage();
				return;
			}
			StartLibraryScan(false);
		}

		private void itemLoadLibrary_Click(object sender, EventArgs e)
		{
			LoadLibrary();
		}

		private void lstArtists_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstArtists.SelectedItem == null)
			{
				return;
			}
			string sArtist = lstArtists.SelectedItem.ToString();
			DataTable dtTracks = MusicDetailsRetrieval.GetLibraryTracks();
			List<string> albums = new List<string>();
			foreach (DataRow row in dtTracks.Rows)
			{
				if (row["Artist"].Equals(sArtist) && !albums.Contains(row["Album"].ToString()))
				{
					albums.Add(row["Album"].ToString());
				}
			}
			albums.Sort();
			lstAlbums.Items.Clear();
			lstAlbums.Items.AddRange(albums.ToArray());

			MusicSettings.ArtistSelected = true;
			MusicSettings.AlbumSelected = false;
			ShowLibraryTracks(dtTracks, sArtist, null);
		}

		private void lstAlbums_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstAlbums.SelectedItem == null || lstArtists.SelectedItem == null)
			{
				return;
			}
			MusicSettings.AlbumSelected = true;
			ShowLibraryTracks(MusicDetailsRetrieval.GetLibraryTracks(), lstArtists.SelectedItem.ToString(), lstAlbums.SelectedItem.ToString());
		}

		private void lstArtists_DoubleClick(object sender, EventArgs e)
		{
			if (lstArtists.SelectedItem != null && lstVTracks.Items.Count > 0)
			{
				PlayTrack(lstVTracks.Items[0]);
			}
		}

		private void lstAlbums_DoubleClick(object sender, EventArgs e)
		{
			if (lstAlbums.SelectedItem != null && lstVTracks.Items.Count > 0)
			{
				PlayTrack(lstVTracks.Items[0]);
			}
		}

		private void lstArtists_MouseEnter(object sender, EventArgs e)
		{
			lstArtists.Focus();
		}

		private void lstAlbums_MouseEnter(object sender, EventArgs e)
		{
			lstAlbums.Focus();
		}

		private void lstVTracks_MouseEnter(object sender, EventArgs e)
		{
			lstVTracks.Focus();
		}

		/// <summary>
		/// Sorts the list by the clicked column; a second click on the same column reverses it.
		/// </summary>
		private void SortList(ListView list, int iColumn)
		{
			if (list.ListViewItemSorter == lvSorter && lvSorter.CurrentColumn == iColumn && list.Sorting == SortOrder.Ascending)
			{
				list.Sorting = SortOrder.Descending;
			}
			else
			{
				list.Sorting = SortOrder.Ascending;
			}
			lvSorter.CurrentColumn = iColumn;
			list.ListViewItemSorter = lvSorter;
			list.Sort();
		}

		private void lstVTracks_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortList(lstVTracks, e.Column);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			string sText = txtSearch.Text.Trim();
			if (sText.Length == 0)
			{
				MessageBox.Show("Please enter the text to search for.", "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (!txtSearch.Items.Contains(sText))
			{
				txtSearch.Items.Add(sText);
			}

			ShowTracks(MusicSearch.SearchLibrary(sText), delegate(DataRow row) { return true; });
			MusicSettings.ResultSearched = true;
		}

		private void itemLPlayTrack_Click(object sender, EventArgs e)
		{
			if (lstVTracks.SelectedItems.Count > 0)
			{
				PlayTrack(lstVTracks.SelectedItems[0]);
			}
		}

		private void lstVTracks_DoubleClick(object sender, EventArgs e)
		{
			itemLPlayTrack_Click(sender, e);
		}

		private void itemAddTrackToPlaylist_Click(object sender, EventArgs e)
		{
			MusicSettings.PlaylistStopLoading = false;
			foreach (ListViewItem lvItem in lstVTracks.SelectedItems)
			{
				MusicPlaylist.AddFileToPlaylist(lvItem.SubItems[9].Text, lstVPlaylist, ctrlVPlaylist);
			}
		}

		private void itemRemoveTracksLibrary_Click(object sender, EventArgs e)
		{
			List<string> files = new List<string>();
			foreach (ListViewItem lvItem in lstVTracks.SelectedItems)
			{
				files.Add(lvItem.SubItems[9].Text);
			}
			EditLibrary(delegate(XmlElement xmlTrack) { return !files.Contains(xmlTrack.GetAttribute("File")); });
			RefreshLibraryLists();
		}

		/// <summary>
		/// Puts a column of the first selected track on the clipboard.
		/// </summary>
		private void CopySelectedTrackField(int iColumn)
		{
			if (lstVTracks.SelectedItems.Count > 0)
			{
				Clipboard.SetText(lstVTracks.SelectedItems[0].SubItems[iColumn].Text);
			}
		}

		private void itemCopyArtist_Click(object sender, EventArgs e)
		{
			CopySelectedTrackField(3);
		}

		private void itemCopyAlbum_Click(object sender, EventArgs e)
		{
			CopySelectedTrackField(4);
		}

		private void itemCopyTitle_Click(object sender, EventArgs e)
		{
			CopySelectedTrackField(2);
		}

		private void itemCopyTitleArtist_Click(object sender, EventArgs e)
		{
			if (lstVTracks.SelectedItems.Count > 0)
			{
				Clipboard.SetText(lstVTracks.SelectedItems[0].SubItems[2].Text + " - " + lstVTracks.SelectedItems[0].SubItems[3].Text);
			}
		}

		private void itemCopyGenre_Click(object sender, EventArgs e)
		{
			CopySelectedTrackField(5);
		}

		private void itemCopyYear_Click(object sender, EventArgs e)
		{
			CopySelectedTrackField(7);
		}

		private void itemCopyFilePath_Click(object sender, EventArgs e)
		{
			CopySelectedTrackField(9);
		}

		private void itemSelectAllTracks_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem lvItem in lstVTracks.Items)
			{
				lvItem.Selected = true;
			}
		}

		private void ctrlTracksMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = lstVTracks.SelectedItems.Count == 0;
		}

		private void ctrlArtistMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = lstArtists.SelectedItem == null;
		}

		private void ctrlAlbumMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = lstAlbums.SelectedItem == null;
		}

		/// <summary>
		/// Selects a library track in the library tab: its artist, its album and its row.
		/// </summary>
		private bool SelectLibraryTrack(string sFile)
		{
			DataTable dtTrack = MusicDetailsRetrieval.GetTrackDetailsAsDataTable(sFile);
			if (dtTrack == null)
			{
				return false;
			}

			ctrlTab.SelectedTab = tabLibrary;
			lstArtists.SelectedItem = dtTrack.Rows[0]["Artist"].ToString();
			lstAlbums.SelectedItem = dtTrack.Rows[0]["Album"].ToString();
			lstVTracks.SelectedItems.Clear();
			ListViewItem lvItem = FindRow(lstVTracks, sFile);
			if (lvItem != null)
			{
				lvItem.Selected = true;
				lvItem.EnsureVisible();
			}
			return true;
		}

		private void btnNowPlaying_Click(object sender, EventArgs e)
		{
			if (sPlayingFile == null || !SelectLibraryTrack(sPlayingFile))
			{
				MessageBox.Show("No library track is playing.", "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void tabLibrary_Enter(object sender, EventArgs e)
		{
			MusicSettings.PlaylistSelected = false;
			MusicSettings.StatisticsSelected = false;
		}

		private void ctrlTab_Selected(object sender, TabControlEventArgs e)
		{
			MusicSettings.PlaylistSelected = e.TabPage == tabPlaylist;
			MusicSettings.StatisticsSelected = e.TabPage == tabStatistics;
		}
		#endregion

		#region Playback
		/// <summary>
		/// The row of the list that holds the file, or null.
		/// </summary>
		private static ListViewItem FindRow(ListView list, string sFile)
		{
			if (list != null)
			{
				foreach (ListViewItem lvItem in list.Items)
				{
					if (lvItem.SubItems[9].Text.Equals(sFile))
					{
						return lvItem;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Puts the now playing mark on the list's row of the playing file; in the list the track
		/// was played from, that row becomes the one next and previous move from.
		/// </summary>
		private void MarkPlayingRow(ListView list)
		{
			ListViewItem lvItem = sPlayingFile == null ? null : FindRow(list, sPlayingFile);
			if (lvItem != null)
			{
				lvItem.SubItems[1].Text = ">";
				if (list == lvPlayingList)
				{
					lvPlayingItem = lvItem;
				}
			}
		}

		/// <summary>
		/// The list of the tab shown: library tracks, playlist or statistics.
		/// </summary>
		private ListView CurrentList()
		{
			if (MusicSettings.PlaylistSelected)
			{
				return lstVPlaylist;
			}
			if (MusicSettings.StatisticsSelected)
			{
				return lstVRelevantTracks;
			}
			return lstVTracks;
		}

		/// <summary>
		/// Plays a row; while shuffling, the shuffle list begins again with its track.
		/// </summary>
		private void PlayTrack(ListViewItem lvItem)
		{
			sPlayingFile = lvItem.SubItems[9].Text;
			if (MusicSettings.ShuffleFlag || MusicSettings.ShuffleAllLibraryTracksFlag)
			{
				BuildShuffleList(ShuffleFiles(MusicSettings.ShuffleAllLibraryTracksFlag));
			}
			PlayFile(sPlayingFile, lvItem);
		}

		/// <summary>
		/// The one play path: plays the file and shows it as playing in the row it came from.
		/// </summary>
		private void PlayFile(string sFile, ListViewItem lvItem)
		{
			if (lvPlayingItem != null)
			{
				lvPlayingItem.SubItems[1].Text = "";
			}
			lvPlayingItem = lvItem;
			if (lvItem != null)
			{
				lvPlayingList = lvItem.ListView;
				lvItem.SubItems[1].Text = ">";
			}
			sPlayingFile = sFile;

			ctrlPlayer.URL = sFile;
			ctrlPlayer.settings.volume = ctrlVol.Value;
			ctrlPlayer.controls.play();

			playingTrack = new MusicTrack();
			playingTrack.setFilename(sFile);
			MusicLibraryScan.GetTrackDetails(playingTrack);
			if (playingTrack.getErrorFlag())
			{
				playingTrack.setTrackTitle(Path.GetFileNameWithoutExtension(sFile));
				playingTrack.setArtistName("Unknown");
				playingTrack.setAlbumName("Unknown");
			}

			string sTrackName = playingTrack.getTrackTitle() + " - " + playingTrack.getArtistName();
			lblPlaying.Text = sTrackName;
			lblTrackDetails.Text = "Playing: " + sTrackName + " (" + playingTrack.getAlbumName() + ")";
			// The tray icon's text is limited to 63 characters.
			ctrlIcon.Text = sTrackName.Length > 63 ? sTrackName.Substring(0, 63) : sTrackName;

			ShowAlbumArt(sFile);
			UpdatePlayStatistics(sFile);
			SetMessengerStatus(true);
		}

		/// <summary>
		/// A library track that starts playing gets TimesPlayed + 1 and LastPlayed = today.
		/// </summary>
		private static void UpdatePlayStatistics(string sFile)
		{
			if (!MusicSearch.IsFileInLibrary(sFile))
			{
				return;
			}
			EditLibrary(delegate(XmlElement xmlTrack)
			{
				if (xmlTrack.GetAttribute("File").Equals(sFile))
				{
					int iTimesPlayed;
					int.TryParse(xmlTrack.GetAttribute("TimesPlayed"), out iTimesPlayed);
					xmlTrack.SetAttribute("TimesPlayed", (iTimesPlayed + 1).ToString());
					xmlTrack.SetAttribute("LastPlayed", DateTime.Now.ToString("dd/MM/yyyy"));
				}
				return true;
			});
		}

		/// <summary>
		/// Shows the file's first embedded picture, or nothing.
		/// </summary>
		private void ShowAlbumArt(string sFile)
		{
			Image oldImage = ctrlAlbumArt.Image;
			ctrlAlbumArt.Image = null;
			if (oldImage != null)
			{
				oldImage.Dispose();
			}

			try
			{
				using (TagLib.File tagFile = TagLib.File.Create(sFile))
				{
					if (tagFile.Tag.Pictures.Length > 0)
					{
						ctrlAlbumArt.Image = Image.FromStream(new MemoryStream(tagFile.Tag.Pictures[0].Data.Data));
					}
				}
			}
			catch (Exception)
			{
				ctrlAlbumArt.Image = null;
			}
		}

		/// <summary>
		/// Sends the playing track to the messengers that are switched on, or clears them.
		/// </summary>
		private void SetMessengerStatus(bool bEnable)
		{
			if (MusicSettings.WLMPluginStatus)
			{
				musicStatus.SetWLMMusicStatus(bEnable, PlayingTag(2), PlayingTag(3), PlayingTag(4));
			}
			if (MusicSettings.SkypePluginStatus)
			{
				musicStatus.SetSkypeMusicStatus(bEnable, PlayingTag(2), PlayingTag(3), PlayingTag(4));
			}
		}

		/// <summary>
		/// The playing track's title (2), artist (3) or album (4), as the list columns number them;
		/// empty when nothing was played.
		/// </summary>
		private string PlayingTag(int iColumn)
		{
			if (playingTrack == null)
			{
				return "";
			}
			return iColumn == 2 ? playingTrack.getTrackTitle() : iColumn == 3 ? playingTrack.getArtistName() : playingTrack.getAlbumName();
		}

		private bool IsPlaying()
		{
			return ctrlPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying || ctrlPlayer.playState == WMPLib.WMPPlayState.wmppsPaused;
		}

		/// <summary>
		/// Plays the selected, else the first, row of the current tab's list; resumes when paused.
		/// </summary>
		private void PlayOrResume()
		{
			if (ctrlPlayer.playState == WMPLib.WMPPlayState.wmppsPaused)
			{
				ctrlPlayer.controls.play();
				return;
			}

			ListView list = CurrentList();
			if (list.SelectedItems.Count > 0)
			{
				PlayTrack(list.SelectedItems[0]);
			}
			else if (list.Items.Count > 0)
			{
				PlayTrack(list.Items[0]);
			}
		}

		private void PausePlayback()
		{
			ctrlPlayer.controls.pause();
		}

		private void StopPlayback()
		{
			ctrlPlayer.controls.stop();
			ctrlSeek.Value = 0;
			lblStart.Text = FormatTime(0);
			SetMessengerStatus(false);
		}

		/// <summary>
		/// True while Shuffle or Shuffle all library tracks is on and its list holds tracks.
		/// </summary>
		private static bool Shuffling()
		{
			return (MusicSettings.ShuffleFlag || MusicSettings.ShuffleAllLibraryTracksFlag) && !MusicShuffle.ClearedState;
		}

		/// <summary>
		/// Plays a file of MusicShuffle's list in its row of the list the track came from; null (past
		/// the end, or an empty list) stops playback.
		/// </summary>
		private void PlayShuffleFile(string sFile)
		{
			if (sFile == null)
			{
				StopPlayback();
			}
			else
			{
				PlayFile(sFile, FindRow(lvPlayingList, sFile));
			}
		}

		/// <summary>
		/// Plays the track after the playing one: MusicShuffle's next while shuffling, else the
		/// next row of the list it came from; at the end of a track under Repeat, the same track.
		/// After the last track playback stops. A shuffle list built empty plays as without shuffle.
		/// </summary>
		private void PlayNextTrack(bool bTrackEnded)
		{
			if (sPlayingFile == null)
			{
				return;
			}
			if (bTrackEnded && MusicSettings.RepeatFlag)
			{
				PlayFile(sPlayingFile, lvPlayingItem);
				return;
			}
			if (Shuffling())
			{
				PlayShuffleFile(MusicShuffle.GetNextTrackFile());
				return;
			}
			if (lvPlayingItem != null && lvPlayingItem.ListView != null && lvPlayingItem.Index + 1 < lvPlayingItem.ListView.Items.Count)
			{
				PlayTrack(lvPlayingItem.ListView.Items[lvPlayingItem.Index + 1]);
			}
			else
			{
				StopPlayback();
			}
		}

		private void PlayPreviousTrack()
		{
			if (sPlayingFile == null)
			{
				return;
			}
			if (Shuffling())
			{
				PlayShuffleFile(MusicShuffle.GetPreviousTrackFile());
				return;
			}
			if (lvPlayingItem != null && lvPlayingItem.ListView != null && lvPlayingItem.Index > 0)
			{
				PlayTrack(lvPlayingItem.ListView.Items[lvPlayingItem.Index - 1]);
			}
			else
			{
				PlayFile(sPlayingFile, lvPlayingItem);
			}
		}

		/// <summary>
		/// Seconds as mm:ss.
		/// </summary>
		private static string FormatTime(double dSeconds)
		{
			TimeSpan time = TimeSpan.FromSeconds(dSeconds);
			return ((int)time.TotalMinutes).ToString("00") + ":" + time.Seconds.ToString("00");
		}

		private void SongDuration_Tick(object sender, EventArgs e)
		{
			if (ctrlPlayer.currentMedia == null)
			{
				return;
			}
			if (ctrlPlayer.playState == WMPLib.WMPPlayState.wmppsMediaEnded)
			{
				PlayNextTrack(true);
				return;
			}

			double dLength = ctrlPlayer.currentMedia.duration;
			double dPosition = ctrlPlayer.controls.currentPosition;
			lblStart.Text = FormatTime(dPosition);
			lblEnd.Text = FormatTime(dLength);
			lblDuration.Text = lblStart.Text + " / " + lblEnd.Text;
			ctrlSeek.Value = dLength > 0 ? Math.Min(100, (int)(dPosition * 100 / dLength)) : 0;
		}

		private void ctrlSeek_Scroll(object sender, EventArgs e)
		{
			if (ctrlPlayer.currentMedia != null)
			{
				ctrlPlayer.controls.currentPosition = ctrlSeek.Value * ctrlPlayer.currentMedia.duration / 100;
			}
		}

		private void ctrlVol_Scroll(object sender, EventArgs e)
		{
			ctrlPlayer.settings.volume = ctrlVol.Value;
			lblVolume.Text = "Volume: " + ctrlVol.Value;
		}

		private void itemVolUp_Click(object sender, EventArgs e)
		{
			ctrlVol.Value = Math.Min(100, ctrlVol.Value + 10);
			ctrlVol_Scroll(sender, e);
		}

		private void itemVolDown_Click(object sender, EventArgs e)
		{
			ctrlVol.Value = Math.Max(0, ctrlVol.Value - 10);
			ctrlVol_Scroll(sender, e);
		}

		private void btnPlay_Click(object sender, EventArgs e)
		{
			PlayOrResume();
		}

		private void itemPlay_Click(object sender, EventArgs e)
		{
			PlayOrResume();
		}

		private void itemMPlay_Click(object sender, EventArgs e)
		{
			PlayOrResume();
		}

		private void itemPause_Click(object sender, EventArgs e)
		{
			PausePlayback();
		}

		private void itemMPause_Click(object sender, EventArgs e)
		{
			PausePlayback();
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			StopPlayback();
		}

		private void itemStop_Click(object sender, EventArgs e)
		{
			StopPlayback();
		}

		private void itemMStop_Click(object sender, EventArgs e)
		{
			StopPlayback();
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			PlayNextTrack(false);
		}

		private void itemNext_Click(object sender, EventArgs e)
		{
			PlayNextTrack(false);
		}

		private void itemMNext_Click(object sender, EventArgs e)
		{
			PlayNextTrack(false);
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			PlayPreviousTrack();
		}

		private void itemPrevious_Click(object sender, EventArgs e)
		{
			PlayPreviousTrack();
		}

		private void itemMPrevious_Click(object sender, EventArgs e)
		{
			PlayPreviousTrack();
		}

		private void itemRepeat_Click(object sender, EventArgs e)
		{
			MusicSettings.RepeatFlag = itemRepeat.Checked;
		}

		/// <summary>
		/// Builds MusicShuffle's list: the last played (or first) file first, then the others,
		/// randomised. No files leave the list empty.
		/// </summary>
		private void BuildShuffleList(List<string> files)
		{
			MusicShuffle.ClearShuffleList();
			if (files.Count == 0)
			{
				return;
			}
			string sFirst = sPlayingFile ?? files[0];
			MusicShuffle.AddFirstTrackToShuffleList(sFirst);
			foreach (string sFile in files)
			{
				if (sFile != sFirst)
				{
					MusicShuffle.AddTrackToShuffleList(sFile);
				}
			}
			MusicShuffle.RandomiseList();
		}

		/// <summary>
		/// The files to shuffle: every library track, or the playlist's.
		/// </summary>
		private List<string> ShuffleFiles(bool bLibrary)
		{
			List<string> files = new List<string>();
			if (bLibrary)
			{
				foreach (DataRow row in MusicDetailsRetrieval.GetLibraryTracks().Rows)
				{
					files.Add(row["File"].ToString());
				}
			}
			else
			{
				foreach (ListViewItem lvItem in lstVPlaylist.Items)
				{
					files.Add(lvItem.SubItems[9].Text);
				}
			}
			return files;
		}

		private void itemShuffle_Click(object sender, EventArgs e)
		{
			MusicSettings.ShuffleFlag = itemShuffle.Checked;
			if (itemShuffle.Checked)
			{
				BuildShuffleList(ShuffleFiles(false));
			}
			else
			{
				MusicShuffle.ClearShuffleList();
			}
		}

		private void itemShuffleAllLibraryTracks_Click(object sender, EventArgs e)
		{
			MusicSettings.ShuffleAllLibraryTracksFlag = itemShuffleAllLibraryTracks.Checked;
			if (itemShuffleAllLibraryTracks.Checked)
			{
				BuildShuffleList(ShuffleFiles(true));
			}
			else
			{
				MusicShuffle.ClearShuffleList();
			}
		}

		private void ctrlAlbumArt_MouseEnter(object sender, EventArgs e)
		{
			if (ctrlAlbumArt.Image != null)
			{
				ctrlAlbumArt.Cursor = Cursors.Hand;
			}
		}

		private void ctrlAlbumArt_MouseLeave(object sender, EventArgs e)
		{
			ctrlAlbumArt.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Shows the album art at full size in a plain window.
		/// </summary>
		private void ctrlAlbumArt_DoubleClick(object sender, EventArgs e)
		{
			if (ctrlAlbumArt.Image == null)
			{
				return;
			}
			Form frmArt = new Form();
			frmArt.Text = lblPlaying.Text;
			frmArt.ClientSize = ctrlAlbumArt.Image.Size;
			frmArt.StartPosition = FormStartPosition.CenterParent;
			PictureBox picture = new PictureBox();
			picture.Dock = DockStyle.Fill;
			picture.Image = ctrlAlbumArt.Image;
			frmArt.Controls.Add(picture);
			frmArt.ShowDialog(this);
		}
		#endregion

		#region Playlist
		/// <summary>
		/// Shows the number of playlist tracks in the group box title.
		/// </summary>
		private void ShowPlaylistCount()
		{
			ctrlVPlaylist.Text = "Playlist (" + lstVPlaylist.Items.Count + ")";
		}

		/// <summary>
		/// Adds the files to the playlist in the given order.
		/// </summary>
		private void AddFilesToPlaylist(string[] files)
		{
			MusicSettings.PlaylistStopLoading = false;
			foreach (string sFile in files)
			{
				MusicPlaylist.AddFileToPlaylist(sFile, lstVPlaylist, ctrlVPlaylist);
			}
		}

		/// <summary>
		/// Adds the folder's .mp3 and .wma files to the playlist in name order.
		/// </summary>
		private void AddFolderToPlaylist(string sFolder)
		{
			List<string> files = new List<string>(Directory.GetFiles(sFolder, "*.mp3"));
			files.AddRange(Directory.GetFiles(sFolder, "*.wma"));
			files.Sort(StringComparer.OrdinalIgnoreCase);
			AddFilesToPlaylist(files.ToArray());
		}

		/// <summary>
		/// Asks for audio files and adds them to the playlist.
		/// </summary>
		private void AddFilesFromDialog()
		{
			ctrlOpenDialog.Filter = "Audio files (*.mp3, *.wma)|*.mp3;*.wma";
			ctrlOpenDialog.Multiselect = true;
			ctrlOpenDialog.FileName = "";
			if (ctrlOpenDialog.ShowDialog() == DialogResult.OK)
			{
				AddFilesToPlaylist(ctrlOpenDialog.FileNames);
			}
		}

		/// <summary>
		/// Asks for a folder and adds its audio files to the playlist.
		/// </summary>
		private void AddFolderFromDialog()
		{
			ctrlAlbumBrowse.Description = "Select an album folder";
			if (ctrlAlbumBrowse.ShowDialog() == DialogResult.OK)
			{
				AddFolderToPlaylist(ctrlAlbumBrowse.SelectedPath);
			}
		}

		private void itemOpen_Click(object sender, EventArgs e)
		{
			AddFilesFromDialog();
		}

		private void btnPAddTrack_Click(object sender, EventArgs e)
		{
			AddFilesFromDialog();
		}

		private void itemAddAlbumToPlaylist_Click(object sender, EventArgs e)
		{
			AddFolderFromDialog();
		}

		private void btnPAddAlbums_Click(object sender, EventArgs e)
		{
			AddFolderFromDialog();
		}

		private void lstVPlaylist_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		/// <summary>
		/// Adds the dropped files, and the audio files of dropped folders, in the order dropped.
		/// </summary>
		private void lstVPlaylist_DragDrop(object sender, DragEventArgs e)
		{
			foreach (string sPath in (string[])e.Data.GetData(DataFormats.FileDrop))
			{
				if (Directory.Exists(sPath))
				{
					AddFolderToPlaylist(sPath);
				}
				else
				{
					AddFilesToPlaylist(new string[] { sPath });
				}
			}
		}

		/// <summary>
		/// Opens a playlist file; the list is cleared first unless Append is checked.
		/// </summary>
		private void OpenPlaylistFile(string sFile)
		{
			if (!chkAppendPlaylist.Checked)
			{
				lstVPlaylist.Items.Clear();
			}
			MusicPlaylist.OpenPlaylist(sFile, lstVPlaylist, ctrlVPlaylist);
			ShowPlaylistCount();
		}

		private void btnPOpen_Click(object sender, EventArgs e)
		{
			ctrlOpenDialog.Filter = "Playlists (*.xml)|*.xml";
			ctrlOpenDialog.Multiselect = false;
			ctrlOpenDialog.FileName = "";
			ctrlOpenDialog.InitialDirectory = MusicSettings.GetPlaylistLocation();
			if (ctrlOpenDialog.ShowDialog() == DialogResult.OK)
			{
				OpenPlaylistFile(ctrlOpenDialog.FileName);
			}
		}

		private void btnPSave_Click(object sender, EventArgs e)
		{
			ctrlSaveDialog.Filter = "Playlists (*.xml)|*.xml";
			ctrlSaveDialog.InitialDirectory = MusicSettings.GetPlaylistLocation();
			if (ctrlSaveDialog.ShowDialog() == DialogResult.OK)
			{
				MusicPlaylist.SavePlaylist(ctrlSaveDialog.FileName, lstVPlaylist);
			}
		}

		private void btnReload_Click(object sender, EventArgs e)
		{
			MusicPlaylist.ReloadPlaylist(lstVPlaylist, ctrlVPlaylist);
			ShowPlaylistCount();
		}

		/// <summary>
		/// Moves the selected row by the given number of places and keeps it selected.
		/// </summary>
		private void MovePlaylistRow(int iOffset)
		{
			if (lstVPlaylist.SelectedItems.Count == 0)
			{
				return;
			}
			ListViewItem lvItem = lstVPlaylist.SelectedItems[0];
			int iIndex = lvItem.Index + iOffset;
			if (iIndex < 0 || iIndex >= lstVPlaylist.Items.Count)
			{
				return;
			}
			// A sorted list would put the row back in its sorted place.
			lstVPlaylist.Sorting = SortOrder.None;
			lstVPlaylist.Items.Remove(lvItem);
			lstVPlaylist.Items.Insert(iIndex, lvItem);
			lvItem.Selected = true;
			lvItem.EnsureVisible();
			lstVPlaylist.Focus();
		}

		private void btnMoveUp_Click(object sender, EventArgs e)
		{
			MovePlaylistRow(-1);
		}

		private void btnMoveDown_Click(object sender, EventArgs e)
		{
			MovePlaylistRow(1);
		}

		private void itemRemovePTrack_Click(object sender, EventArgs e)
		{
			while (lstVPlaylist.SelectedItems.Count > 0)
			{
				ListViewItem lvItem = lstVPlaylist.SelectedItems[0];
				if (MusicSettings.ShuffleFlag)
				{
					MusicShuffle.RemoveShuffleTrack(lvItem.SubItems[9].Text);
				}
				lvItem.Remove();
			}
			ShowPlaylistCount();
		}

		private void itemClearPlaylist_Click(object sender, EventArgs e)
		{
			MusicSettings.PlaylistStopLoading = true;
			MusicShuffle.ClearShuffleList();
			lstVPlaylist.Items.Clear();
			ShowPlaylistCount();
		}

		private void itemPSelectAllTracks_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem lvItem in lstVPlaylist.Items)
			{
				lvItem.Selected = true;
			}
		}

		/// <summary>
		/// Enter in the playlist goes to its key handlers instead of the form's AcceptButton.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Enter && lstVPlaylist.Focused)
			{
				return false;
			}
			return base.ProcessDialogKey(keyData);
		}

		private void lstVPlaylist_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				itemRemovePTrack_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.A)
			{
				itemPSelectAllTracks_Click(sender, e);
			}
		}

		private void lstVPlaylist_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				itemPTrack_Click(sender, e);
			}
		}

		private void lstVPlaylist_DoubleClick(object sender, EventArgs e)
		{
			itemPTrack_Click(sender, e);
		}

		private void lstVPlaylist_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortList(lstVPlaylist, e.Column);
		}

		private void ctrlPlaylistMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = lstVPlaylist.Items.Count == 0;
		}

		private void lstVPlaylist_MouseEnter(object sender, EventArgs e)
		{
			lstVPlaylist.Focus();
		}

		/// <summary>
		/// Selects the rows whose title, artist or album contains the text, ignoring case.
		/// </summary>
		private void btnSearchPlaylist_Click(object sender, EventArgs e)
		{
			string sText = txtPlaylistSearch.Text.Trim();
			if (sText.Length == 0)
			{
				MessageBox.Show("Please enter the text to search for.", "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (!txtPlaylistSearch.Items.Contains(sText))
			{
				txtPlaylistSearch.Items.Add(sText);
			}

			lstVPlaylist.SelectedItems.Clear();
			foreach (ListViewItem lvItem in lstVPlaylist.Items)
			{
				for (int i = 2; i <= 4; i++)
				{
					if (lvItem.SubItems[i].Text.IndexOf(sText, StringComparison.OrdinalIgnoreCase) >= 0)
					{
						lvItem.Selected = true;
						break;
					}
				}
			}
			if (lstVPlaylist.SelectedItems.Count > 0)
			{
				lstVPlaylist.SelectedItems[0].EnsureVisible();
			}
			lstVPlaylist.Focus();
		}

		private void btnPlaylistNowPlaying_Click(object sender, EventArgs e)
		{
			ListViewItem lvItem = FindRow(lstVPlaylist, sPlayingFile);
			if (lvItem != null)
			{
				lstVPlaylist.SelectedItems.Clear();
				lvItem.Selected = true;
				lvItem.EnsureVisible();
				lstVPlaylist.Focus();
			}
		}

		private void itemPTrack_Click(object sender, EventArgs e)
		{
			if (lstVPlaylist.SelectedItems.Count > 0)
			{
				PlayTrack(lstVPlaylist.SelectedItems[0]);
			}
		}

		private void itemRTrack_Click(object sender, EventArgs e)
		{
			itemRepeat.Checked = true;
			MusicSettings.RepeatFlag = true;
			itemPTrack_Click(sender, e);
		}

		/// <summary>
		/// Adds the selected files that are not in the library to it, as the scan does.
		/// </summary>
		private void itemPAddToLibrary_Click(object sender, EventArgs e)
		{
			if (!File.Exists(MusicSettings.GetLibraryFile()))
			{
				ShowNoLibraryMessage();
				return;
			}
			List<string> files = new List<string>();
			foreach (ListViewItem lvItem in lstVPlaylist.SelectedItems)
			{
				string sFile = lvItem.SubItems[9].Text;
				if (!files.Contains(sFile) && !MusicSearch.IsFileInLibrary(sFile))
				{
					files.Add(sFile);
				}
			}
			MusicLibraryScan.AddFilesToLibrary(files);
			RefreshLibraryLists();
		}

		private void tabPlaylist_Enter(object sender, EventArgs e)
		{
			MusicSettings.PlaylistSelected = true;
			MusicSettings.StatisticsSelected = false;
		}
		#endregion

		#region Statistics and track details
		/// <summary>
		/// A library track's sort key in a statistics view (lstOptions index): its play count for
		/// Most played and Never played, the ticks of its LastPlayed or DateAdded (dd/MM/yyyy, as
		/// MusicLibraryScan.AddFiles writes them; 0 when empty) for Recently played and added.
		/// </summary>
		private static long GetStatisticsKey(DataRow row, int iView)
		{
			if (iView == 1 || iView == 2)
			{
				DateTime date;
				DateTime.TryParseExact(row[iView == 1 ? "LastPlayed" : "DateAdded"].ToString(), "dd/MM/yyyy",
					System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date);
				return date.Ticks;
			}
			int iTimesPlayed;
			int.TryParse(row["TimesPlayed"].ToString(), out iTimesPlayed);
			return iTimesPlayed;
		}

		/// <summary>
		/// Fills lstVRelevantTracks with the chosen view's library tracks, largest key first
		/// (tracks of equal key keep the library's order).
		/// </summary>
		private void lstOptions_SelectedIndexChanged(object sender, EventArgs e)
		{
			int iView = lstOptions.SelectedIndex;
			List<DataRow> rows = new List<DataRow>();
			List<long> keys = new List<long>();
			foreach (DataRow row in MusicDetailsRetrieval.GetLibraryTracks().Rows)
			{
				long lKey = GetStatisticsKey(row, iView);
				// Recently added takes every track, Never played those without a play count, the
				// other two those with a play count or date.
				if (iView == 2 || (iView >= 0 && (lKey == 0) == (iView == 3)))
				{
					int i = keys.Count;
					while (i > 0 && keys[i - 1] < lKey)
					{
						i--;
					}
					keys.Insert(i, lKey);
					rows.Insert(i, row);
				}
			}

			lstVRelevantTracks.Items.Clear();
			foreach (DataRow row in rows)
			{
				ListViewItem lvTrack = lstVRelevantTracks.Items.Add(row["Number"].ToString());
				lvTrack.SubItems.Add(""); //Now Playing pointer
				lvTrack.SubItems.Add(row["Title"].ToString());
				lvTrack.SubItems.Add(row["Artist"].ToString());
				lvTrack.SubItems.Add(row["Album"].ToString());
				lvTrack.SubItems.Add(row["Genre"].ToString());
				lvTrack.SubItems.Add(row["Duration"].ToString());
				lvTrack.SubItems.Add(row["BitRate"].ToString() + " kbps");
				lvTrack.SubItems.Add(row["Year"].ToString());
				lvTrack.SubItems.Add(row["File"].ToString());
				lvTrack.SubItems.Add(row["DateAdded"].ToString());
				lvTrack.SubItems.Add(row["TimesPlayed"].ToString());
				lvTrack.SubItems.Add(row["LastPlayed"].ToString());
			}
			MarkPlayingRow(lstVRelevantTracks);
		}

		private void lstVRelevantTracks_DoubleClick(object sender, EventArgs e)
		{
			itemStatisticsPlayTrack_Click(sender, e);
		}

		private void itemStatisticsPlayTrack_Click(object sender, EventArgs e)
		{
			if (lstVRelevantTracks.SelectedItems.Count > 0)
			{
				PlayTrack(lstVRelevantTracks.SelectedItems[0]);
			}
		}

		private void ctrlStatisticsMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = lstVRelevantTracks.SelectedItems.Count == 0;
		}

		/// <summary>
		/// The file of the list's first selected row, or null.
		/// </summary>
		private static string GetSelectedFile(ListView list)
		{
			return list.SelectedItems.Count > 0 ? list.SelectedItems[0].SubItems[9].Text : null;
		}

		/// <summary>
		/// Hands the file's tags through Storage to frmTrackProperties; after a save, writes them
		/// into the file's library entry, refreshes the lists and, with AutoSelectSavedTrack on,
		/// selects the track in the library tab.
		/// </summary>
		private void ShowTrackProperties(string sFile)
		{
			MusicTrack track = new MusicTrack();
			track.setFilename(sFile);
			MusicLibraryScan.GetTrackDetails(track);
			if (track.getErrorFlag())
			{
				MessageBox.Show("Please select or play a readable track first.", "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			Storage storage = new Storage();
			storage.EditedFilename = sFile;
			storage.PTitle = track.getTrackTitle();
			storage.PArtist = track.getArtistName();
			storage.PAlbum = track.getAlbumName();
			storage.PGenre = track.getTrackGenre();
			storage.PYear = track.getAlbumYear();
			storage.PTrackNumber = track.getTrackNumber();
			storage.bEditedTags = false;
			using (frmTrackProperties frmProperties = new frmTrackProperties())
			{
				frmProperties.ShowDialog(this);
			}
			if (!storage.bEditedTags)
			{
				return;
			}

			if (MusicSearch.IsFileInLibrary(sFile))
			{
				EditLibrary(delegate(XmlElement xmlTrack)
				{
					if (xmlTrack.GetAttribute("File").Equals(sFile))
					{
						xmlTrack.SetAttribute("Title", storage.PTitle);
						xmlTrack.SetAttribute("Artist", storage.PArtist);
						xmlTrack.SetAttribute("Album", storage.PAlbum);
						xmlTrack.SetAttribute("Genre", storage.PGenre);
						xmlTrack.SetAttribute("Year", storage.PYear);
						xmlTrack.SetAttribute("Number", storage.PTrackNumber);
					}
					return true;
				});
			}
			RefreshLibraryLists();
			lstOptions_SelectedIndexChanged(this, EventArgs.Empty);
			if (MusicSettings.AutoSelectSavedTrack)
			{
				SelectLibraryTrack(sFile);
			}
		}

		private void itemProperties_Click(object sender, EventArgs e)
		{
			ShowTrackProperties(GetSelectedFile(lstVTracks));
		}

		private void itemPProperties_Click(object sender, EventArgs e)
		{
			ShowTrackProperties(GetSelectedFile(lstVPlaylist));
		}

		private void itemStatisticsProperties_Click(object sender, EventArgs e)
		{
			ShowTrackProperties(GetSelectedFile(lstVRelevantTracks));
		}

		private void itemTrackProperties_Click(object sender, EventArgs e)
		{
			ShowTrackProperties(sPlayingFile);
		}

		private void itemViewTrackProperties_Click(object sender, EventArgs e)
		{
			ShowTrackProperties(sPlayingFile);
		}

		/// <summary>
		/// Renames the selected artist, or with bAlbum the selected album of the selected artist:
		/// rewrites that tag of each of its library tracks and their library entries, then reloads
		/// the lists and selects the renamed entry.
		/// </summary>
		private void RenameLibraryEntry(string sNewName, bool bAlbum)
		{
			string sArtist = lstArtists.SelectedItem.ToString();
			string sAlbum = bAlbum ? lstAlbums.SelectedItem.ToString() : null;
			EditLibrary(delegate(XmlElement xmlTrack)
			{
				if (xmlTrack.GetAttribute("Artist").Equals(sArtist) && (sAlbum == null || xmlTrack.GetAttribute("Album").Equals(sAlbum)))
				{
					using (TagLib.File tagFile = TagLib.File.Create(xmlTrack.GetAttribute("File")))
					{
						if (bAlbum)
						{
							tagFile.Tag.Album = sNewName;
						}
						else
						{
							frmTrackProperties.SetArtistTag(tagFile.Tag, sNewName);
						}
						tagFile.Save();
					}
					xmlTrack.SetAttribute(bAlbum ? "Album" : "Artist", sNewName);
				}
				return true;
			});

			LoadLibrary();
			lstArtists.SelectedItem = bAlbum ? sArtist : sNewName;
			if (bAlbum)
			{
				lstAlbums.SelectedItem = sNewName;
			}
		}

		private void itemEditArtistName_Click(object sender, EventArgs e)
		{
			string sArtist = lstArtists.SelectedItem.ToString();
			string sNewName = Microsoft.VisualBasic.Interaction.InputBox("New name of the artist:", "M-Player", sArtist).Trim();
			if (sNewName.Length > 0 && sNewName != sArtist)
			{
				RenameLibraryEntry(sNewName, false);
			}
		}

		private void itemEditAlbumName_Click(object sender, EventArgs e)
		{
			string sAlbum = lstAlbums.SelectedItem.ToString();
			string sNewName = Microsoft.VisualBasic.Interaction.InputBox("New name of the album:", "M-Player", sAlbum).Trim();
			if (sNewName.Length > 0 && sNewName != sAlbum)
			{
				RenameLibraryEntry(sNewName, true);
			}
		}

		/// <summary>
		/// Shows in lstVTracks the library tracks whose genre is the selected album's genre.
		/// </summary>
		private void itemViewSimilarTracks_Click(object sender, EventArgs e)
		{
			DataTable dtTracks = MusicDetailsRetrieval.GetLibraryTracks();
			string sGenre = null;
			foreach (DataRow row in dtTracks.Rows)
			{
				if (sGenre == null && row["Artist"].Equals(lstArtists.SelectedItem) && row["Album"].Equals(lstAlbums.SelectedItem))
				{
					sGenre = row["Genre"].ToString();
				}
			}

			ShowTracks(dtTracks, delegate(DataRow row) { return row["Genre"].Equals(sGenre); });
		}
		#endregion

		#region Window, settings and services
		/// <summary>
		/// Hides the window; the tray icon brings it back.
		/// </summary>
		private void HideToTray()
		{
			Hide();
			if (!MusicSettings.HideMessage)
			{
				ctrlIcon.ShowBalloonTip(3000, "M-Player", "M-Player is still running here. Double-click to show it.", ToolTipIcon.Info);
				MusicSettings.HideMessage = true;
			}
		}

		private void ShowFromTray()
		{
			Show();
			WindowState = FormWindowState.Normal;
			Activate();
		}

		private void itemHide_Click(object sender, EventArgs e)
		{
			HideToTray();
		}

		private void ctrlIcon_DoubleClick(object sender, EventArgs e)
		{
			ShowFromTray();
		}

		private void itemShowApplication_Click(object sender, EventArgs e)
		{
			ShowFromTray();
		}

		private void itemExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void itemMExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Unchecked, hides the tabs and shrinks the window to the player; checked, restores both.
		/// </summary>
		private void chkShowAllControls_Click(object sender, EventArgs e)
		{
			if (chkShowAllControls.Checked)
			{
				Height += iHiddenTabHeight;
				ctrlTab.Visible = true;
			}
			else
			{
				iHiddenTabHeight = ctrlTab.Height;
				ctrlTab.Visible = false;
				Height -= iHiddenTabHeight;
			}
		}

		private void showPlayerStatus_Click(object sender, EventArgs e)
		{
			ctrlIcon.ShowBalloonTip(3000, "M-Player", IsPlaying() ? "Playing: " + lblPlaying.Text : "Nothing is playing.", ToolTipIcon.Info);
		}

		private void itemCustomise_Click(object sender, EventArgs e)
		{
			using (frmSettings settings = new frmSettings())
			{
				settings.ShowDialog(this);
			}
		}

		private void itemWLMMusic_Click(object sender, EventArgs e)
		{
			MusicSettings.WLMPluginStatus = itemWLMMusic.Checked;
			musicStatus.SetWLMMusicStatus(itemWLMMusic.Checked && IsPlaying(), PlayingTag(2), PlayingTag(3), PlayingTag(4));
		}

		private void itemSkypeMusic_Click(object sender, EventArgs e)
		{
			if (itemSkypeMusic.Checked && !musicStatus.IsSkypeRunning())
			{
				MessageBox.Show("Skype is not running.", "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				itemSkypeMusic.Checked = false;
				return;
			}
			MusicSettings.SkypePluginStatus = itemSkypeMusic.Checked;
			musicStatus.SetSkypeMusicStatus(itemSkypeMusic.Checked && IsPlaying(), PlayingTag(2), PlayingTag(3), PlayingTag(4));
		}

		private void itemCheckForUpdates_Click(object sender, EventArgs e)
		{
			using (frmUpdater updater = new frmUpdater())
			{
				updater.ShowDialog(this);
			}
		}

		private void itemWebsite_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("http://updates.example/");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void itemAbout_Click(object sender, EventArgs e)
		{
			MessageBox.Show("M-Player\nVersion " + Properties.Settings.Default["Version"], "About M-Player",
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		#endregion
	}
}
