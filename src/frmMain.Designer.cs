#pragma warning disable CS1591
#pragma warning disable 108

namespace musicPlayer
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.SongDuration = new System.Windows.Forms.Timer(this.components);
            this.ctrlOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.ctrlIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemMPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMPause = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMStop = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep7 = new System.Windows.Forms.ToolStripSeparator();
            this.itemViewTrackProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep16 = new System.Windows.Forms.ToolStripSeparator();
            this.itemMNext = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMPrevious = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep8 = new System.Windows.Forms.ToolStripSeparator();
            this.itemShowApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.ctrlTopMenu = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAddFileToPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAddAlbumToPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLoadLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.itemCustomise = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.itemHide = new System.Windows.Forms.ToolStripMenuItem();
            this.itemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.itemPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.itemPause = new System.Windows.Forms.ToolStripMenuItem();
            this.itemStop = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.itemNext = new System.Windows.Forms.ToolStripMenuItem();
            this.itemPrevious = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.itemVolume = new System.Windows.Forms.ToolStripMenuItem();
            this.itemVolUp = new System.Windows.Forms.ToolStripMenuItem();
            this.itemVolDown = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.itemRepeat = new System.Windows.Forms.ToolStripMenuItem();
            this.itemShuffle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWLMMusic = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSkypeMusic = new System.Windows.Forms.ToolStripMenuItem();
            this.itemScanNewFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep14 = new System.Windows.Forms.ToolStripSeparator();
            this.itemLibraryGenerator = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTrackProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.showPlayerStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.chkShowAllControls = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep6 = new System.Windows.Forms.ToolStripSeparator();
            this.itemCheckForUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlAlbumBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.lstArtists = new System.Windows.Forms.ListBox();
            this.ctrlArtistMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemEditArtistName = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlTracksMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemLPlayTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAddToPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRemoveTracksLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep10 = new System.Windows.Forms.ToolStripSeparator();
            this.itemsCopyClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCopyArtist = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCopyAlbum = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCopyTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCopyTitleArtist = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCopyGenre = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCopyYear = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCopyFilePath = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSelectAllTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep17 = new System.Windows.Forms.ToolStripSeparator();
            this.itemProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlGArtists = new System.Windows.Forms.GroupBox();
            this.ctrlGAlbums = new System.Windows.Forms.GroupBox();
            this.lstAlbums = new System.Windows.Forms.ListBox();
            this.ctrlAlbumMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemEditAlbumName = new System.Windows.Forms.ToolStripMenuItem();
            this.itemViewSimilarTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlGTracks = new System.Windows.Forms.GroupBox();
            this.lstVTracks = new System.Windows.Forms.ListView();
            this.TrackNum = new System.Windows.Forms.ColumnHeader();
            this.TrackPlaying = new System.Windows.Forms.ColumnHeader();
            this.TrackTitle = new System.Windows.Forms.ColumnHeader();
            this.TrackArtist = new System.Windows.Forms.ColumnHeader();
            this.TrackAlbum = new System.Windows.Forms.ColumnHeader();
            this.TrackGenre = new System.Windows.Forms.ColumnHeader();
            this.TrackDuration = new System.Windows.Forms.ColumnHeader();
            this.TrackYear = new System.Windows.Forms.ColumnHeader();
            this.TrackBitrate = new System.Windows.Forms.ColumnHeader();
            this.TrackFilename = new System.Windows.Forms.ColumnHeader();
            this.ctrlTab = new System.Windows.Forms.TabControl();
            this.tabLibrary = new System.Windows.Forms.TabPage();
            this.ctrlTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.txtSearch = new System.Windows.Forms.ComboBox();
            this.btnNowPlaying = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tabPlaylist = new System.Windows.Forms.TabPage();
            this.btnPlaylistNowPlaying = new System.Windows.Forms.Button();
            this.txtPlaylistSearch = new System.Windows.Forms.ComboBox();
            this.btnSearchPlaylist = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.btnPAddAlbums = new System.Windows.Forms.Button();
            this.btnPAddTrack = new System.Windows.Forms.Button();
            this.chkAppendPlaylist = new System.Windows.Forms.CheckBox();
            this.ctrlVPlaylist = new System.Windows.Forms.GroupBox();
            this.lbPlaylistlInfo = new System.Windows.Forms.Label();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.lstVPlaylist = new System.Windows.Forms.ListView();
            this.PTNumber = new System.Windows.Forms.ColumnHeader();
            this.PPlaying = new System.Windows.Forms.ColumnHeader();
            this.PTitle = new System.Windows.Forms.ColumnHeader();
            this.PArtist = new System.Windows.Forms.ColumnHeader();
            this.PAlbum = new System.Windows.Forms.ColumnHeader();
            this.PGenre = new System.Windows.Forms.ColumnHeader();
            this.PDuration = new System.Windows.Forms.ColumnHeader();
            this.PYear = new System.Windows.Forms.ColumnHeader();
            this.PBitrate = new System.Windows.Forms.ColumnHeader();
            this.PFilename = new System.Windows.Forms.ColumnHeader();
            this.ctrlPlaylistMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemPTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRemovePTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep12 = new System.Windows.Forms.ToolStripSeparator();
            this.itemPAddToLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.itemPSelectAllTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.itemClearPlaylist = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep9 = new System.Windows.Forms.ToolStripSeparator();
            this.itemPProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPOpen = new System.Windows.Forms.Button();
            this.btnPSave = new System.Windows.Forms.Button();
            this.tabStatistics = new System.Windows.Forms.TabPage();
            this.gboRelevantOptions = new System.Windows.Forms.GroupBox();
            this.lstVRelevantTracks = new System.Windows.Forms.ListView();
            this.statsTrackNumber = new System.Windows.Forms.ColumnHeader();
            this.statsTrackPlayStatus = new System.Windows.Forms.ColumnHeader();
            this.statsTrackTitle = new System.Windows.Forms.ColumnHeader();
            this.statsTrackArtist = new System.Windows.Forms.ColumnHeader();
            this.statsTrackAlbum = new System.Windows.Forms.ColumnHeader();
            this.statsTrackGenre = new System.Windows.Forms.ColumnHeader();
            this.statsTrackDuration = new System.Windows.Forms.ColumnHeader();
            this.statsTrackBitrate = new System.Windows.Forms.ColumnHeader();
            this.statsTrackYear = new System.Windows.Forms.ColumnHeader();
            this.statsTrackFilePath = new System.Windows.Forms.ColumnHeader();
            this.statsTrackDateAdded = new System.Windows.Forms.ColumnHeader();
            this.statsTrackPlayCount = new System.Windows.Forms.ColumnHeader();
            this.statsTrackLastPlayed = new System.Windows.Forms.ColumnHeader();
            this.ctrlStatisticsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemStatisticsPlayTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlSep18 = new System.Windows.Forms.ToolStripSeparator();
            this.itemStatisticsProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.gboOptions = new System.Windows.Forms.GroupBox();
            this.lstOptions = new System.Windows.Forms.ListBox();
            this.ctrlStatus = new System.Windows.Forms.StatusStrip();
            this.lblTrackDetails = new System.Windows.Forms.ToolStripStatusLabel();
            this.ctrlSeek = new System.Windows.Forms.TrackBar();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblDuration = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.lblPlaying = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.ctrlGStatus = new System.Windows.Forms.GroupBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.ctrlAlbumArt = new System.Windows.Forms.PictureBox();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.ctrlVol = new System.Windows.Forms.TrackBar();
            this.ctrlSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.itemShuffleAllLibraryTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlIconMenu.SuspendLayout();
            this.ctrlTopMenu.SuspendLayout();
            this.ctrlArtistMenu.SuspendLayout();
            this.ctrlTracksMenu.SuspendLayout();
            this.ctrlGArtists.SuspendLayout();
            this.ctrlGAlbums.SuspendLayout();
            this.ctrlAlbumMenu.SuspendLayout();
            this.ctrlGTracks.SuspendLayout();
            this.ctrlTab.SuspendLayout();
            this.tabLibrary.SuspendLayout();
            this.ctrlTableLayout.SuspendLayout();
            this.tabPlaylist.SuspendLayout();
            this.ctrlVPlaylist.SuspendLayout();
            this.ctrlPlaylistMenu.SuspendLayout();
            this.tabStatistics.SuspendLayout();
            this.gboRelevantOptions.SuspendLayout();
            this.ctrlStatisticsMenu.SuspendLayout();
            this.gboOptions.SuspendLayout();
            this.ctrlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlSeek)).BeginInit();
            this.ctrlGStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAlbumArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlVol)).BeginInit();
            this.SuspendLayout();
            // 
            // SongDuration
            // 
            this.SongDuration.Enabled = true;
            this.SongDuration.Tick += new System.EventHandler(this.SongDuration_Tick);
            // 
            // ctrlOpenDialog
            // 
            this.ctrlOpenDialog.InitialDirectory = "MyMusic";
            this.ctrlOpenDialog.RestoreDirectory = true;
            // 
            // ctrlIconMenu
            // 
            this.ctrlIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemMPlay,
            this.itemMPause,
            this.itemMStop,
            this.ctrlSep7,
            this.itemViewTrackProperties,
            this.ctrlSep16,
            this.itemMNext,
            this.itemMPrevious,
            this.ctrlSep8,
            this.itemShowApplication,
            this.itemMExit});
            this.ctrlIconMenu.Name = "ctrlIconMenu";
            resources.ApplyResources(this.ctrlIconMenu, "ctrlIconMenu");
            // 
            // itemMPlay
            // 
            this.itemMPlay.Name = "itemMPlay";
            resources.ApplyResources(this.itemMPlay, "itemMPlay");
            this.itemMPlay.Click += new System.EventHandler(this.itemMPlay_Click);
            // 
            // itemMPause
            // 
            this.itemMPause.Name = "itemMPause";
            resources.ApplyResources(this.itemMPause, "itemMPause");
            this.itemMPause.Click += new System.EventHandler(this.itemMPause_Click);
            // 
            // itemMStop
            // 
            this.itemMStop.Name = "itemMStop";
            resources.ApplyResources(this.itemMStop, "itemMStop");
            this.itemMStop.Click += new System.EventHandler(this.itemMStop_Click);
            // 
            // ctrlSep7
            // 
            this.ctrlSep7.Name = "ctrlSep7";
            resources.ApplyResources(this.ctrlSep7, "ctrlSep7");
            // 
            // itemViewTrackProperties
            // 
            this.itemViewTrackProperties.Name = "itemViewTrackProperties";
            resources.ApplyResources(this.itemViewTrackProperties, "itemViewTrackProperties");
            this.itemViewTrackProperties.Click += new System.EventHandler(this.itemViewTrackProperties_Click);
            // 
            // ctrlSep16
            // 
            this.ctrlSep16.Name = "ctrlSep16";
            resources.ApplyResources(this.ctrlSep16, "ctrlSep16");
            // 
            // itemMNext
            // 
            this.itemMNext.Name = "itemMNext";
            resources.ApplyResources(this.itemMNext, "itemMNext");
            this.itemMNext.Click += new System.EventHandler(this.itemMNext_Click);
            // 
            // itemMPrevious
            // 
            this.itemMPrevious.Name = "itemMPrevious";
            resources.ApplyResources(this.itemMPrevious, "itemMPrevious");
            this.itemMPrevious.Click += new System.EventHandler(this.itemMPrevious_Click);
            // 
            // ctrlSep8
            // 
            this.ctrlSep8.Name = "ctrlSep8";
            resources.ApplyResources(this.ctrlSep8, "ctrlSep8");
            // 
            // itemShowApplication
            // 
            this.itemShowApplication.Name = "itemShowApplication";
            resources.ApplyResources(this.itemShowApplication, "itemShowApplication");
            this.itemShowApplication.Click += new System.EventHandler(this.itemShowApplication_Click);
            // 
            // itemMExit
            // 
            this.itemMExit.Name = "itemMExit";
            resources.ApplyResources(this.itemMExit, "itemMExit");
            this.itemMExit.Click += new System.EventHandler(this.itemMExit_Click);
            // 
            // ctrlIcon
            // 
            this.ctrlIcon.ContextMenuStrip = this.ctrlIconMenu;
            resources.ApplyResources(this.ctrlIcon, "ctrlIcon");
            this.ctrlIcon.DoubleClick += new System.EventHandler(this.ctrlIcon_DoubleClick);
            // 
            // ctrlTopMenu
            // 
            this.ctrlTopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuFunctions,
            this.menuTools,
            this.menuView,
            this.menuHelp});
            resources.ApplyResources(this.ctrlTopMenu, "ctrlTopMenu");
            this.ctrlTopMenu.Name = "ctrlTopMenu";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemAddFileToPlaylist,
            this.itemAddAlbumToPlaylist,
            this.itemLoadLibrary,
            this.ctrlSep1,
            this.itemCustomise,
            this.ctrlSep2,
            this.itemHide,
            this.itemExit});
            this.menuFile.Name = "menuFile";
            resources.ApplyResources(this.menuFile, "menuFile");
            // 
            // itemAddFileToPlaylist
            // 
            this.itemAddFileToPlaylist.Name = "itemAddFileToPlaylist";
            resources.ApplyResources(this.itemAddFileToPlaylist, "itemAddFileToPlaylist");
            this.itemAddFileToPlaylist.Click += new System.EventHandler(this.itemOpen_Click);
            // 
            // itemAddAlbumToPlaylist
            // 
            this.itemAddAlbumToPlaylist.Name = "itemAddAlbumToPlaylist";
            resources.ApplyResources(this.itemAddAlbumToPlaylist, "itemAddAlbumToPlaylist");
            this.itemAddAlbumToPlaylist.Click += new System.EventHandler(this.itemAddAlbumToPlaylist_Click);
            // 
            // itemLoadLibrary
            // 
            this.itemLoadLibrary.Name = "itemLoadLibrary";
            resources.ApplyResources(this.itemLoadLibrary, "itemLoadLibrary");
            this.itemLoadLibrary.Click += new System.EventHandler(this.itemLoadLibrary_Click);
            // 
            // ctrlSep1
            // 
            this.ctrlSep1.Name = "ctrlSep1";
            resources.ApplyResources(this.ctrlSep1, "ctrlSep1");
            // 
            // itemCustomise
            // 
            this.itemCustomise.Name = "itemCustomise";
            resources.ApplyResources(this.itemCustomise, "itemCustomise");
            this.itemCustomise.Click += new System.EventHandler(this.itemCustomise_Click);
            // 
            // ctrlSep2
            // 
            this.ctrlSep2.Name = "ctrlSep2";
            resources.ApplyResources(this.ctrlSep2, "ctrlSep2");
            // 
            // itemHide
            // 
            this.itemHide.Name = "itemHide";
            resources.ApplyResources(this.itemHide, "itemHide");
            this.itemHide.Click += new System.EventHandler(this.itemHide_Click);
            // 
            // itemExit
            // 
            this.itemExit.Name = "itemExit";
            resources.ApplyResources(this.itemExit, "itemExit");
            this.itemExit.Click += new System.EventHandler(this.itemExit_Click);
            // 
            // menuFunctions
            // 
            this.menuFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemPlay,
            this.itemPause,
            this.itemStop,
            this.ctrlSep3,
            this.itemNext,
            this.itemPrevious,
            this.ctrlSep4,
            this.itemVolume,
            this.ctrlSep5,
            this.itemRepeat,
            this.itemShuffle,
            this.itemShuffleAllLibraryTracks});
            this.menuFunctions.Name = "menuFunctions";
            resources.ApplyResources(this.menuFunctions, "menuFunctions");
            // 
            // itemPlay
            // 
            resources.ApplyResources(this.itemPlay, "itemPlay");
            this.itemPlay.Name = "itemPlay";
            this.itemPlay.Click += new System.EventHandler(this.itemPlay_Click);
            // 
            // itemPause
            // 
            resources.ApplyResources(this.itemPause, "itemPause");
            this.itemPause.Name = "itemPause";
            this.itemPause.Click += new System.EventHandler(this.itemPause_Click);
            // 
            // itemStop
            // 
            resources.ApplyResources(this.itemStop, "itemStop");
            this.itemStop.Name = "itemStop";
            this.itemStop.Click += new System.EventHandler(this.itemStop_Click);
            // 
            // ctrlSep3
            // 
            this.ctrlSep3.Name = "ctrlSep3";
            resources.ApplyResources(this.ctrlSep3, "ctrlSep3");
            // 
            // itemNext
            // 
            resources.ApplyResources(this.itemNext, "itemNext");
            this.itemNext.Name = "itemNext";
            this.itemNext.Click += new System.EventHandler(this.itemNext_Click);
            // 
            // itemPrevious
            // 
            resources.ApplyResources(this.itemPrevious, "itemPrevious");
            this.itemPrevious.Name = "itemPrevious";
            this.itemPrevious.Click += new System.EventHandler(this.itemPrevious_Click);
            // 
            // ctrlSep4
            // 
            this.ctrlSep4.Name = "ctrlSep4";
            resources.ApplyResources(this.ctrlSep4, "ctrlSep4");
            // 
            // itemVolume
            // 
            this.itemVolume.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemVolUp,
            this.itemVolDown});
            this.itemVolume.Name = "itemVolume";
            resources.ApplyResources(this.itemVolume, "itemVolume");
            // 
            // itemVolUp
            // 
            this.itemVolUp.Name = "itemVolUp";
            resources.ApplyResources(this.itemVolUp, "itemVolUp");
            this.itemVolUp.Click += new System.EventHandler(this.itemVolUp_Click);
            // 
            // itemVolDown
            // 
            this.itemVolDown.Name = "itemVolDown";
            resources.ApplyResources(this.itemVolDown, "itemVolDown");
            this.itemVolDown.Click += new System.EventHandler(this.itemVolDown_Click);
            // 
            // ctrlSep5
            // 
            this.ctrlSep5.Name = "ctrlSep5";
            resources.ApplyResources(this.ctrlSep5, "ctrlSep5");
            // 
            // itemRepeat
            // 
            this.itemRepeat.CheckOnClick = true;
            this.itemRepeat.Name = "itemRepeat";
            resources.ApplyResources(this.itemRepeat, "itemRepeat");
            this.itemRepeat.Click += new System.EventHandler(this.itemRepeat_Click);
            // 
            // itemShuffle
            // 
            this.itemShuffle.CheckOnClick = true;
            this.itemShuffle.Name = "itemShuffle";
            resources.ApplyResources(this.itemShuffle, "itemShuffle");
            this.itemShuffle.Click += new System.EventHandler(this.itemShuffle_Click);
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemWLMMusic,
            this.itemSkypeMusic,
            this.itemScanNewFiles,
            this.ctrlSep14,
            this.itemLibraryGenerator});
            this.menuTools.Name = "menuTools";
            resources.ApplyResources(this.menuTools, "menuTools");
            // 
            // itemWLMMusic
            // 
            this.itemWLMMusic.CheckOnClick = true;
            this.itemWLMMusic.Name = "itemWLMMusic";
            resources.ApplyResources(this.itemWLMMusic, "itemWLMMusic");
            this.itemWLMMusic.Click += new System.EventHandler(this.itemWLMMusic_Click);
            // 
            // itemSkypeMusic
            // 
            this.itemSkypeMusic.CheckOnClick = true;
            this.itemSkypeMusic.Name = "itemSkypeMusic";
            resources.ApplyResources(this.itemSkypeMusic, "itemSkypeMusic");
            this.itemSkypeMusic.Click += new System.EventHandler(this.itemSkypeMusic_Click);
            // 
            // itemScanNewFiles
            // 
            this.itemScanNewFiles.Name = "itemScanNewFiles";
            resources.ApplyResources(this.itemScanNewFiles, "itemScanNewFiles");
            this.itemScanNewFiles.Click += new System.EventHandler(this.itemScanNewFiles_Click);
            // 
            // ctrlSep14
            // 
            this.ctrlSep14.Name = "ctrlSep14";
            resources.ApplyResources(this.ctrlSep14, "ctrlSep14");
            // 
            // itemLibraryGenerator
            // 
            this.itemLibraryGenerator.Name = "itemLibraryGenerator";
            resources.ApplyResources(this.itemLibraryGenerator, "itemLibraryGenerator");
            this.itemLibraryGenerator.Click += new System.EventHandler(this.itemLibraryGenerator_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemTrackProperties,
            this.showPlayerStatus,
            this.chkShowAllControls});
            this.menuView.Name = "menuView";
            resources.ApplyResources(this.menuView, "menuView");
            // 
            // itemTrackProperties
            // 
            this.itemTrackProperties.Name = "itemTrackProperties";
            resources.ApplyResources(this.itemTrackProperties, "itemTrackProperties");
            this.itemTrackProperties.Click += new System.EventHandler(this.itemTrackProperties_Click);
            // 
            // showPlayerStatus
            // 
            this.showPlayerStatus.Name = "showPlayerStatus";
            resources.ApplyResources(this.showPlayerStatus, "showPlayerStatus");
            this.showPlayerStatus.Click += new System.EventHandler(this.showPlayerStatus_Click);
            // 
            // chkShowAllControls
            // 
            this.chkShowAllControls.Checked = true;
            this.chkShowAllControls.CheckOnClick = true;
            this.chkShowAllControls.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAllControls.Name = "chkShowAllControls";
            resources.ApplyResources(this.chkShowAllControls, "chkShowAllControls");
            this.chkShowAllControls.Click += new System.EventHandler(this.chkShowAllControls_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemWebsite,
            this.ctrlSep6,
            this.itemCheckForUpdates,
            this.itemAbout});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp, "menuHelp");
            // 
            // itemWebsite
            // 
            this.itemWebsite.Name = "itemWebsite";
            resources.ApplyResources(this.itemWebsite, "itemWebsite");
            this.itemWebsite.Click += new System.EventHandler(this.itemWebsite_Click);
            // 
            // ctrlSep6
            // 
            this.ctrlSep6.Name = "ctrlSep6";
            resources.ApplyResources(this.ctrlSep6, "ctrlSep6");
            // 
            // itemCheckForUpdates
            // 
            this.itemCheckForUpdates.Name = "itemCheckForUpdates";
            resources.ApplyResources(this.itemCheckForUpdates, "itemCheckForUpdates");
            this.itemCheckForUpdates.Click += new System.EventHandler(this.itemCheckForUpdates_Click);
            // 
            // itemAbout
            // 
            this.itemAbout.Name = "itemAbout";
            resources.ApplyResources(this.itemAbout, "itemAbout");
            this.itemAbout.Click += new System.EventHandler(this.itemAbout_Click);
            // 
            // ctrlAlbumBrowse
            // 
            this.ctrlAlbumBrowse.RootFolder = System.Environment.SpecialFolder.DesktopDirectory;
            // 
            // lstArtists
            // 
            resources.ApplyResources(this.lstArtists, "lstArtists");
            this.lstArtists.ContextMenuStrip = this.ctrlArtistMenu;
            this.lstArtists.FormattingEnabled = true;
            this.lstArtists.Name = "lstArtists";
            this.lstArtists.SelectedIndexChanged += new System.EventHandler(this.lstArtists_SelectedIndexChanged);
            this.lstArtists.MouseEnter += new System.EventHandler(this.lstArtists_MouseEnter);
            this.lstArtists.DoubleClick += new System.EventHandler(this.lstArtists_DoubleClick);
            // 
            // ctrlArtistMenu
            // 
            this.ctrlArtistMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemEditArtistName});
            this.ctrlArtistMenu.Name = "ctrlArtistMenu";
            resources.ApplyResources(this.ctrlArtistMenu, "ctrlArtistMenu");
            this.ctrlArtistMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctrlArtistMenu_Opening);
            // 
            // itemEditArtistName
            // 
            this.itemEditArtistName.Name = "itemEditArtistName";
            resources.ApplyResources(this.itemEditArtistName, "itemEditArtistName");
            this.itemEditArtistName.Click += new System.EventHandler(this.itemEditArtistName_Click);
            // 
            // ctrlTracksMenu
            // 
            this.ctrlTracksMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemLPlayTrack,
            this.itemAddToPlaylist,
            this.itemRemoveTracksLibrary,
            this.ctrlSep10,
            this.itemsCopyClipboard,
            this.itemSelectAllTracks,
            this.ctrlSep17,
            this.itemProperties});
            this.ctrlTracksMenu.Name = "ctrlTracksMenu";
            resources.ApplyResources(this.ctrlTracksMenu, "ctrlTracksMenu");
            this.ctrlTracksMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctrlTracksMenu_Opening);
            // 
            // itemLPlayTrack
            // 
            this.itemLPlayTrack.Name = "itemLPlayTrack";
            resources.ApplyResources(this.itemLPlayTrack, "itemLPlayTrack");
            this.itemLPlayTrack.Click += new System.EventHandler(this.itemLPlayTrack_Click);
            // 
            // itemAddToPlaylist
            // 
            this.itemAddToPlaylist.Name = "itemAddToPlaylist";
            resources.ApplyResources(this.itemAddToPlaylist, "itemAddToPlaylist");
            this.itemAddToPlaylist.Click += new System.EventHandler(this.itemAddTrackToPlaylist_Click);
            // 
            // itemRemoveTracksLibrary
            // 
            this.itemRemoveTracksLibrary.Name = "itemRemoveTracksLibrary";
            resources.ApplyResources(this.itemRemoveTracksLibrary, "itemRemoveTracksLibrary");
            this.itemRemoveTracksLibrary.Click += new System.EventHandler(this.itemRemoveTracksLibrary_Click);
            // 
            // ctrlSep10
            // 
            this.ctrlSep10.Name = "ctrlSep10";
            resources.ApplyResources(this.ctrlSep10, "ctrlSep10");
            // 
            // itemsCopyClipboard
            // 
            this.itemsCopyClipboard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemCopyArtist,
            this.itemCopyAlbum,
            this.itemCopyTitle,
            this.itemCopyTitleArtist,
            this.itemCopyGenre,
            this.itemCopyYear,
            this.itemCopyFilePath});
            this.itemsCopyClipboard.Name = "itemsCopyClipboard";
            resources.ApplyResources(this.itemsCopyClipboard, "itemsCopyClipboard");
            // 
            // itemCopyArtist
            // 
            this.itemCopyArtist.Name = "itemCopyArtist";
            resources.ApplyResources(this.itemCopyArtist, "itemCopyArtist");
            this.itemCopyArtist.Click += new System.EventHandler(this.itemCopyArtist_Click);
            // 
            // itemCopyAlbum
            // 
            this.itemCopyAlbum.Name = "itemCopyAlbum";
            resources.ApplyResources(this.itemCopyAlbum, "itemCopyAlbum");
            this.itemCopyAlbum.Click += new System.EventHandler(this.itemCopyAlbum_Click);
            // 
            // itemCopyTitle
            // 
            this.itemCopyTitle.Name = "itemCopyTitle";
            resources.ApplyResources(this.itemCopyTitle, "itemCopyTitle");
            this.itemCopyTitle.Click += new System.EventHandler(this.itemCopyTitle_Click);
            // 
            // itemCopyTitleArtist
            // 
            this.itemCopyTitleArtist.Name = "itemCopyTitleArtist";
            resources.ApplyResources(this.itemCopyTitleArtist, "itemCopyTitleArtist");
            this.itemCopyTitleArtist.Click += new System.EventHandler(this.itemCopyTitleArtist_Click);
            // 
            // itemCopyGenre
            // 
            this.itemCopyGenre.Name = "itemCopyGenre";
            resources.ApplyResources(this.itemCopyGenre, "itemCopyGenre");
            this.itemCopyGenre.Click += new System.EventHandler(this.itemCopyGenre_Click);
            // 
            // itemCopyYear
            // 
            this.itemCopyYear.Name = "itemCopyYear";
            resources.ApplyResources(this.itemCopyYear, "itemCopyYear");
            this.itemCopyYear.Click += new System.EventHandler(this.itemCopyYear_Click);
            // 
            // itemCopyFilePath
            // 
            this.itemCopyFilePath.Name = "itemCopyFilePath";
            resources.ApplyResources(this.itemCopyFilePath, "itemCopyFilePath");
            this.itemCopyFilePath.Click += new System.EventHandler(this.itemCopyFilePath_Click);
            // 
            // itemSelectAllTracks
            // 
            this.itemSelectAllTracks.Name = "itemSelectAllTracks";
            resources.ApplyResources(this.itemSelectAllTracks, "itemSelectAllTracks");
            this.itemSelectAllTracks.Click += new System.EventHandler(this.itemSelectAllTracks_Click);
            // 
            // ctrlSep17
            // 
            this.ctrlSep17.Name = "ctrlSep17";
            resources.ApplyResources(this.ctrlSep17, "ctrlSep17");
            // 
            // itemProperties
            // 
            this.itemProperties.Name = "itemProperties";
            resources.ApplyResources(this.itemProperties, "itemProperties");
            this.itemProperties.Click += new System.EventHandler(this.itemProperties_Click);
            // 
            // ctrlGArtists
            // 
            resources.ApplyResources(this.ctrlGArtists, "ctrlGArtists");
            this.ctrlGArtists.Controls.Add(this.lstArtists);
            this.ctrlGArtists.Name = "ctrlGArtists";
            this.ctrlGArtists.TabStop = false;
            // 
            // ctrlGAlbums
            // 
            resources.ApplyResources(this.ctrlGAlbums, "ctrlGAlbums");
            this.ctrlGAlbums.Controls.Add(this.lstAlbums);
            this.ctrlGAlbums.Name = "ctrlGAlbums";
            this.ctrlGAlbums.TabStop = false;
            // 
            // lstAlbums
            // 
            resources.ApplyResources(this.lstAlbums, "lstAlbums");
            this.lstAlbums.ContextMenuStrip = this.ctrlAlbumMenu;
            this.lstAlbums.FormattingEnabled = true;
            this.lstAlbums.Name = "lstAlbums";
            this.lstAlbums.SelectedIndexChanged += new System.EventHandler(this.lstAlbums_SelectedIndexChanged);
            this.lstAlbums.MouseEnter += new System.EventHandler(this.lstAlbums_MouseEnter);
            this.lstAlbums.DoubleClick += new System.EventHandler(this.lstAlbums_DoubleClick);
            // 
            // ctrlAlbumMenu
            // 
            this.ctrlAlbumMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemEditAlbumName,
            this.itemViewSimilarTracks});
            this.ctrlAlbumMenu.Name = "ctrlAlbumMenu";
            resources.ApplyResources(this.ctrlAlbumMenu, "ctrlAlbumMenu");
            this.ctrlAlbumMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctrlAlbumMenu_Opening);
            // 
            // itemEditAlbumName
            // 
            this.itemEditAlbumName.Name = "itemEditAlbumName";
            resources.ApplyResources(this.itemEditAlbumName, "itemEditAlbumName");
            this.itemEditAlbumName.Click += new System.EventHandler(this.itemEditAlbumName_Click);
            // 
            // itemViewSimilarTracks
            // 
            this.itemViewSimilarTracks.Name = "itemViewSimilarTracks";
            resources.ApplyResources(this.itemViewSimilarTracks, "itemViewSimilarTracks");
            this.itemViewSimilarTracks.Click += new System.EventHandler(this.itemViewSimilarTracks_Click);
            // 
            // ctrlGTracks
            // 
            resources.ApplyResources(this.ctrlGTracks, "ctrlGTracks");
            this.ctrlGTracks.Controls.Add(this.lstVTracks);
            this.ctrlGTracks.Name = "ctrlGTracks";
            this.ctrlGTracks.TabStop = false;
            // 
            // lstVTracks
            // 
            this.lstVTracks.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.lstVTracks, "lstVTracks");
            this.lstVTracks.BackColor = System.Drawing.SystemColors.Window;
            this.lstVTracks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TrackNum,
            this.TrackPlaying,
            this.TrackTitle,
            this.TrackArtist,
            this.TrackAlbum,
            this.TrackGenre,
            this.TrackDuration,
            this.TrackYear,
            this.TrackBitrate,
            this.TrackFilename});
            this.lstVTracks.ContextMenuStrip = this.ctrlTracksMenu;
            this.lstVTracks.FullRowSelect = true;
            this.lstVTracks.GridLines = true;
            this.lstVTracks.Name = "lstVTracks";
            this.lstVTracks.UseCompatibleStateImageBehavior = false;
            this.lstVTracks.View = System.Windows.Forms.View.Details;
            this.lstVTracks.DoubleClick += new System.EventHandler(this.lstVTracks_DoubleClick);
            this.lstVTracks.MouseEnter += new System.EventHandler(this.lstVTracks_MouseEnter);
            this.lstVTracks.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstVTracks_ColumnClick);
            // 
            // TrackNum
            // 
            resources.ApplyResources(this.TrackNum, "TrackNum");
            // 
            // TrackPlaying
            // 
            resources.ApplyResources(this.TrackPlaying, "TrackPlaying");
            // 
            // TrackTitle
            // 
            resources.ApplyResources(this.TrackTitle, "TrackTitle");
            // 
            // TrackArtist
            // 
            resources.ApplyResources(this.TrackArtist, "TrackArtist");
            // 
            // TrackAlbum
            // 
            resources.ApplyResources(this.TrackAlbum, "TrackAlbum");
            // 
            // TrackGenre
            // 
            resources.ApplyResources(this.TrackGenre, "TrackGenre");
            // 
            // TrackDuration
            // 
            resources.ApplyResources(this.TrackDuration, "TrackDuration");
            // 
            // TrackYear
            // 
            resources.ApplyResources(this.TrackYear, "TrackYear");
            // 
            // TrackBitrate
            // 
            resources.ApplyResources(this.TrackBitrate, "TrackBitrate");
            // 
            // TrackFilename
            // 
            resources.ApplyResources(this.TrackFilename, "TrackFilename");
            // 
            // ctrlTab
            // 
            resources.ApplyResources(this.ctrlTab, "ctrlTab");
            this.ctrlTab.Controls.Add(this.tabLibrary);
            this.ctrlTab.Controls.Add(this.tabPlaylist);
            this.ctrlTab.Controls.Add(this.tabStatistics);
            this.ctrlTab.Name = "ctrlTab";
            this.ctrlTab.SelectedIndex = 0;
            this.ctrlTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.ctrlTab.Selected += new System.Windows.Forms.TabControlEventHandler(this.ctrlTab_Selected);
            // 
            // tabLibrary
            // 
            this.tabLibrary.BackColor = System.Drawing.SystemColors.Control;
            this.tabLibrary.Controls.Add(this.ctrlTableLayout);
            this.tabLibrary.Controls.Add(this.txtSearch);
            this.tabLibrary.Controls.Add(this.ctrlGTracks);
            this.tabLibrary.Controls.Add(this.btnNowPlaying);
            this.tabLibrary.Controls.Add(this.btnSearch);
            resources.ApplyResources(this.tabLibrary, "tabLibrary");
            this.tabLibrary.Name = "tabLibrary";
            this.tabLibrary.Enter += new System.EventHandler(this.tabLibrary_Enter);
            // 
            // ctrlTableLayout
            // 
            resources.ApplyResources(this.ctrlTableLayout, "ctrlTableLayout");
            this.ctrlTableLayout.Controls.Add(this.ctrlGArtists, 0, 0);
            this.ctrlTableLayout.Controls.Add(this.ctrlGAlbums, 1, 0);
            this.ctrlTableLayout.Name = "ctrlTableLayout";
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.FormattingEnabled = true;
            this.txtSearch.Name = "txtSearch";
            // 
            // btnNowPlaying
            // 
            resources.ApplyResources(this.btnNowPlaying, "btnNowPlaying");
            this.btnNowPlaying.Name = "btnNowPlaying";
            this.btnNowPlaying.UseVisualStyleBackColor = true;
            this.btnNowPlaying.Click += new System.EventHandler(this.btnNowPlaying_Click);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tabPlaylist
            // 
            this.tabPlaylist.BackColor = System.Drawing.SystemColors.Control;
            this.tabPlaylist.Controls.Add(this.btnPlaylistNowPlaying);
            this.tabPlaylist.Controls.Add(this.txtPlaylistSearch);
            this.tabPlaylist.Controls.Add(this.btnSearchPlaylist);
            this.tabPlaylist.Controls.Add(this.btnReload);
            this.tabPlaylist.Controls.Add(this.btnPAddAlbums);
            this.tabPlaylist.Controls.Add(this.btnPAddTrack);
            this.tabPlaylist.Controls.Add(this.chkAppendPlaylist);
            this.tabPlaylist.Controls.Add(this.ctrlVPlaylist);
            this.tabPlaylist.Controls.Add(this.btnPOpen);
            this.tabPlaylist.Controls.Add(this.btnPSave);
            resources.ApplyResources(this.tabPlaylist, "tabPlaylist");
            this.tabPlaylist.Name = "tabPlaylist";
            this.tabPlaylist.Enter += new System.EventHandler(this.tabPlaylist_Enter);
            // 
            // btnPlaylistNowPlaying
            // 
            resources.ApplyResources(this.btnPlaylistNowPlaying, "btnPlaylistNowPlaying");
            this.btnPlaylistNowPlaying.Name = "btnPlaylistNowPlaying";
            this.btnPlaylistNowPlaying.UseVisualStyleBackColor = true;
            this.btnPlaylistNowPlaying.Click += new System.EventHandler(this.btnPlaylistNowPlaying_Click);
            // 
            // txtPlaylistSearch
            // 
            resources.ApplyResources(this.txtPlaylistSearch, "txtPlaylistSearch");
            this.txtPlaylistSearch.FormattingEnabled = true;
            this.txtPlaylistSearch.Name = "txtPlaylistSearch";
            // 
            // btnSearchPlaylist
            // 
            resources.ApplyResources(this.btnSearchPlaylist, "btnSearchPlaylist");
            this.btnSearchPlaylist.Name = "btnSearchPlaylist";
            this.btnSearchPlaylist.UseVisualStyleBackColor = true;
            this.btnSearchPlaylist.Click += new System.EventHandler(this.btnSearchPlaylist_Click);
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.Name = "btnReload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnPAddAlbums
            // 
            resources.ApplyResources(this.btnPAddAlbums, "btnPAddAlbums");
            this.btnPAddAlbums.Name = "btnPAddAlbums";
            this.btnPAddAlbums.UseVisualStyleBackColor = true;
            this.btnPAddAlbums.Click += new System.EventHandler(this.btnPAddAlbums_Click);
            // 
            // btnPAddTrack
            // 
            resources.ApplyResources(this.btnPAddTrack, "btnPAddTrack");
            this.btnPAddTrack.Name = "btnPAddTrack";
            this.btnPAddTrack.UseVisualStyleBackColor = true;
            this.btnPAddTrack.Click += new System.EventHandler(this.btnPAddTrack_Click);
            // 
            // chkAppendPlaylist
            // 
            resources.ApplyResources(this.chkAppendPlaylist, "chkAppendPlaylist");
            this.chkAppendPlaylist.Name = "chkAppendPlaylist";
            this.chkAppendPlaylist.UseVisualStyleBackColor = true;
            // 
            // ctrlVPlaylist
            // 
            resources.ApplyResources(this.ctrlVPlaylist, "ctrlVPlaylist");
            this.ctrlVPlaylist.Controls.Add(this.lbPlaylistlInfo);
            this.ctrlVPlaylist.Controls.Add(this.btnMoveDown);
            this.ctrlVPlaylist.Controls.Add(this.btnMoveUp);
            this.ctrlVPlaylist.Controls.Add(this.lstVPlaylist);
            this.ctrlVPlaylist.Name = "ctrlVPlaylist";
            this.ctrlVPlaylist.TabStop = false;
            // 
            // lbPlaylistlInfo
            // 
            resources.ApplyResources(this.lbPlaylistlInfo, "lbPlaylistlInfo");
            this.lbPlaylistlInfo.Name = "lbPlaylistlInfo";
            // 
            // btnMoveDown
            // 
            resources.ApplyResources(this.btnMoveDown, "btnMoveDown");
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            resources.ApplyResources(this.btnMoveUp, "btnMoveUp");
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // lstVPlaylist
            // 
            this.lstVPlaylist.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.lstVPlaylist.AllowDrop = true;
            resources.ApplyResources(this.lstVPlaylist, "lstVPlaylist");
            this.lstVPlaylist.BackColor = System.Drawing.SystemColors.Window;
            this.lstVPlaylist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PTNumber,
            this.PPlaying,
            this.PTitle,
            this.PArtist,
            this.PAlbum,
            this.PGenre,
            this.PDuration,
            this.PYear,
            this.PBitrate,
            this.PFilename});
            this.lstVPlaylist.ContextMenuStrip = this.ctrlPlaylistMenu;
            this.lstVPlaylist.FullRowSelect = true;
            this.lstVPlaylist.GridLines = true;
            this.lstVPlaylist.Name = "lstVPlaylist";
            this.lstVPlaylist.UseCompatibleStateImageBehavior = false;
            this.lstVPlaylist.View = System.Windows.Forms.View.Details;
            this.lstVPlaylist.DoubleClick += new System.EventHandler(this.lstVPlaylist_DoubleClick);
            this.lstVPlaylist.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstVPlaylist_DragDrop);
            this.lstVPlaylist.MouseEnter += new System.EventHandler(this.lstVPlaylist_MouseEnter);
            this.lstVPlaylist.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstVPlaylist_ColumnClick);
            this.lstVPlaylist.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstVPlaylist_DragEnter);
            this.lstVPlaylist.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstVPlaylist_KeyUp);
            this.lstVPlaylist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstVPlaylist_KeyDown);
            // 
            // PTNumber
            // 
            resources.ApplyResources(this.PTNumber, "PTNumber");
            // 
            // PPlaying
            // 
            resources.ApplyResources(this.PPlaying, "PPlaying");
            // 
            // PTitle
            // 
            resources.ApplyResources(this.PTitle, "PTitle");
            // 
            // PArtist
            // 
            resources.ApplyResources(this.PArtist, "PArtist");
            // 
            // PAlbum
            // 
            resources.ApplyResources(this.PAlbum, "PAlbum");
            // 
            // PGenre
            // 
            resources.ApplyResources(this.PGenre, "PGenre");
            // 
            // PDuration
            // 
            resources.ApplyResources(this.PDuration, "PDuration");
            // 
            // PYear
            // 
            resources.ApplyResources(this.PYear, "PYear");
            // 
            // PBitrate
            // 
            resources.ApplyResources(this.PBitrate, "PBitrate");
            // 
            // PFilename
            // 
            resources.ApplyResources(this.PFilename, "PFilename");
            // 
            // ctrlPlaylistMenu
            // 
            this.ctrlPlaylistMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemPTrack,
            this.itemRTrack,
            this.itemRemovePTrack,
            this.ctrlSep12,
            this.itemPAddToLibrary,
            this.itemPSelectAllTracks,
            this.itemClearPlaylist,
            this.ctrlSep9,
            this.itemPProperties});
            this.ctrlPlaylistMenu.Name = "ctrlPlaylistMenu";
            resources.ApplyResources(this.ctrlPlaylistMenu, "ctrlPlaylistMenu");
            this.ctrlPlaylistMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctrlPlaylistMenu_Opening);
            // 
            // itemPTrack
            // 
            this.itemPTrack.Name = "itemPTrack";
            resources.ApplyResources(this.itemPTrack, "itemPTrack");
            this.itemPTrack.Click += new System.EventHandler(this.itemPTrack_Click);
            // 
            // itemRTrack
            // 
            this.itemRTrack.Name = "itemRTrack";
            resources.ApplyResources(this.itemRTrack, "itemRTrack");
            this.itemRTrack.Click += new System.EventHandler(this.itemRTrack_Click);
            // 
            // itemRemovePTrack
            // 
            this.itemRemovePTrack.Name = "itemRemovePTrack";
            resources.ApplyResources(this.itemRemovePTrack, "itemRemovePTrack");
            this.itemRemovePTrack.Click += new System.EventHandler(this.itemRemovePTrack_Click);
            // 
            // ctrlSep12
            // 
            this.ctrlSep12.Name = "ctrlSep12";
            resources.ApplyResources(this.ctrlSep12, "ctrlSep12");
            // 
            // itemPAddToLibrary
            // 
            this.itemPAddToLibrary.Name = "itemPAddToLibrary";
            resources.ApplyResources(this.itemPAddToLibrary, "itemPAddToLibrary");
            this.itemPAddToLibrary.Click += new System.EventHandler(this.itemPAddToLibrary_Click);
            // 
            // itemPSelectAllTracks
            // 
            this.itemPSelectAllTracks.Name = "itemPSelectAllTracks";
            resources.ApplyResources(this.itemPSelectAllTracks, "itemPSelectAllTracks");
            this.itemPSelectAllTracks.Click += new System.EventHandler(this.itemPSelectAllTracks_Click);
            // 
            // itemClearPlaylist
            // 
            this.itemClearPlaylist.Name = "itemClearPlaylist";
            resources.ApplyResources(this.itemClearPlaylist, "itemClearPlaylist");
            this.itemClearPlaylist.Click += new System.EventHandler(this.itemClearPlaylist_Click);
            // 
            // ctrlSep9
            // 
            this.ctrlSep9.Name = "ctrlSep9";
            resources.ApplyResources(this.ctrlSep9, "ctrlSep9");
            // 
            // itemPProperties
            // 
            this.itemPProperties.Name = "itemPProperties";
            resources.ApplyResources(this.itemPProperties, "itemPProperties");
            this.itemPProperties.Click += new System.EventHandler(this.itemPProperties_Click);
            // 
            // btnPOpen
            // 
            resources.ApplyResources(this.btnPOpen, "btnPOpen");
            this.btnPOpen.Name = "btnPOpen";
            this.btnPOpen.UseVisualStyleBackColor = true;
            this.btnPOpen.Click += new System.EventHandler(this.btnPOpen_Click);
            // 
            // btnPSave
            // 
            resources.ApplyResources(this.btnPSave, "btnPSave");
            this.btnPSave.Name = "btnPSave";
            this.btnPSave.UseVisualStyleBackColor = true;
            this.btnPSave.Click += new System.EventHandler(this.btnPSave_Click);
            // 
            // tabStatistics
            // 
            this.tabStatistics.BackColor = System.Drawing.SystemColors.Control;
            this.tabStatistics.Controls.Add(this.gboRelevantOptions);
            this.tabStatistics.Controls.Add(this.gboOptions);
            resources.ApplyResources(this.tabStatistics, "tabStatistics");
            this.tabStatistics.Name = "tabStatistics";
            // 
            // gboRelevantOptions
            // 
            resources.ApplyResources(this.gboRelevantOptions, "gboRelevantOptions");
            this.gboRelevantOptions.Controls.Add(this.lstVRelevantTracks);
            this.gboRelevantOptions.Name = "gboRelevantOptions";
            this.gboRelevantOptions.TabStop = false;
            // 
            // lstVRelevantTracks
            // 
            this.lstVRelevantTracks.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.lstVRelevantTracks, "lstVRelevantTracks");
            this.lstVRelevantTracks.BackColor = System.Drawing.SystemColors.Window;
            this.lstVRelevantTracks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.statsTrackNumber,
            this.statsTrackPlayStatus,
            this.statsTrackTitle,
            this.statsTrackArtist,
            this.statsTrackAlbum,
            this.statsTrackGenre,
            this.statsTrackDuration,
            this.statsTrackBitrate,
            this.statsTrackYear,
            this.statsTrackFilePath,
            this.statsTrackDateAdded,
            this.statsTrackPlayCount,
            this.statsTrackLastPlayed});
            this.lstVRelevantTracks.ContextMenuStrip = this.ctrlStatisticsMenu;
            this.lstVRelevantTracks.FullRowSelect = true;
            this.lstVRelevantTracks.GridLines = true;
            this.lstVRelevantTracks.MultiSelect = false;
            this.lstVRelevantTracks.Name = "lstVRelevantTracks";
            this.lstVRelevantTracks.UseCompatibleStateImageBehavior = false;
            this.lstVRelevantTracks.View = System.Windows.Forms.View.Details;
            this.lstVRelevantTracks.DoubleClick += new System.EventHandler(this.lstVRelevantTracks_DoubleClick);
            // 
            // statsTrackNumber
            // 
            resources.ApplyResources(this.statsTrackNumber, "statsTrackNumber");
            // 
            // statsTrackPlayStatus
            // 
            resources.ApplyResources(this.statsTrackPlayStatus, "statsTrackPlayStatus");
            // 
            // statsTrackTitle
            // 
            resources.ApplyResources(this.statsTrackTitle, "statsTrackTitle");
            // 
            // statsTrackArtist
            // 
            resources.ApplyResources(this.statsTrackArtist, "statsTrackArtist");
            // 
            // statsTrackAlbum
            // 
            resources.ApplyResources(this.statsTrackAlbum, "statsTrackAlbum");
            // 
            // statsTrackGenre
            // 
            resources.ApplyResources(this.statsTrackGenre, "statsTrackGenre");
            // 
            // statsTrackDuration
            // 
            resources.ApplyResources(this.statsTrackDuration, "statsTrackDuration");
            // 
            // statsTrackBitrate
            // 
            resources.ApplyResources(this.statsTrackBitrate, "statsTrackBitrate");
            // 
            // statsTrackYear
            // 
            resources.ApplyResources(this.statsTrackYear, "statsTrackYear");
            // 
            // statsTrackFilePath
            // 
            resources.ApplyResources(this.statsTrackFilePath, "statsTrackFilePath");
            // 
            // statsTrackDateAdded
            // 
            resources.ApplyResources(this.statsTrackDateAdded, "statsTrackDateAdded");
            // 
            // statsTrackPlayCount
            // 
            resources.ApplyResources(this.statsTrackPlayCount, "statsTrackPlayCount");
            // 
            // statsTrackLastPlayed
            // 
            resources.ApplyResources(this.statsTrackLastPlayed, "statsTrackLastPlayed");
            // 
            // ctrlStatisticsMenu
            // 
            this.ctrlStatisticsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemStatisticsPlayTrack,
            this.ctrlSep18,
            this.itemStatisticsProperties});
            this.ctrlStatisticsMenu.Name = "ctrlStatisticsMenu";
            resources.ApplyResources(this.ctrlStatisticsMenu, "ctrlStatisticsMenu");
            this.ctrlStatisticsMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctrlStatisticsMenu_Opening);
            // 
            // itemStatisticsPlayTrack
            // 
            this.itemStatisticsPlayTrack.Name = "itemStatisticsPlayTrack";
            resources.ApplyResources(this.itemStatisticsPlayTrack, "itemStatisticsPlayTrack");
            this.itemStatisticsPlayTrack.Click += new System.EventHandler(this.itemStatisticsPlayTrack_Click);
            // 
            // ctrlSep18
            // 
            this.ctrlSep18.Name = "ctrlSep18";
            resources.ApplyResources(this.ctrlSep18, "ctrlSep18");
            // 
            // itemStatisticsProperties
            // 
            this.itemStatisticsProperties.Name = "itemStatisticsProperties";
            resources.ApplyResources(this.itemStatisticsProperties, "itemStatisticsProperties");
            this.itemStatisticsProperties.Click += new System.EventHandler(this.itemStatisticsProperties_Click);
            // 
            // gboOptions
            // 
            resources.ApplyResources(this.gboOptions, "gboOptions");
            this.gboOptions.Controls.Add(this.lstOptions);
            this.gboOptions.Name = "gboOptions";
            this.gboOptions.TabStop = false;
            // 
            // lstOptions
            // 
            resources.ApplyResources(this.lstOptions, "lstOptions");
            this.lstOptions.FormattingEnabled = true;
            this.lstOptions.Items.AddRange(new object[] {
            resources.GetString("lstOptions.Items"),
            resources.GetString("lstOptions.Items1"),
            resources.GetString("lstOptions.Items2"),
            resources.GetString("lstOptions.Items3")});
            this.lstOptions.Name = "lstOptions";
            this.lstOptions.SelectedIndexChanged += new System.EventHandler(this.lstOptions_SelectedIndexChanged);
            // 
            // ctrlStatus
            // 
            this.ctrlStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTrackDetails});
            resources.ApplyResources(this.ctrlStatus, "ctrlStatus");
            this.ctrlStatus.Name = "ctrlStatus";
            // 
            // lblTrackDetails
            // 
            this.lblTrackDetails.Name = "lblTrackDetails";
            resources.ApplyResources(this.lblTrackDetails, "lblTrackDetails");
            // 
            // ctrlSeek
            // 
            resources.ApplyResources(this.ctrlSeek, "ctrlSeek");
            this.ctrlSeek.Maximum = 100;
            this.ctrlSeek.Name = "ctrlSeek";
            this.ctrlSeek.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ctrlSeek.Scroll += new System.EventHandler(this.ctrlSeek_Scroll);
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.Name = "lblStart";
            // 
            // lblEnd
            // 
            resources.ApplyResources(this.lblEnd, "lblEnd");
            this.lblEnd.Name = "lblEnd";
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblDuration
            // 
            resources.ApplyResources(this.lblDuration, "lblDuration");
            this.lblDuration.Name = "lblDuration";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPlay
            // 
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // lblPlaying
            // 
            resources.ApplyResources(this.lblPlaying, "lblPlaying");
            this.lblPlaying.Name = "lblPlaying";
            this.lblPlaying.UseMnemonic = false;
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // ctrlGStatus
            // 
            resources.ApplyResources(this.ctrlGStatus, "ctrlGStatus");
            this.ctrlGStatus.Controls.Add(this.lblVolume);
            this.ctrlGStatus.Controls.Add(this.ctrlAlbumArt);
            this.ctrlGStatus.Controls.Add(this.lblMax);
            this.ctrlGStatus.Controls.Add(this.lblMin);
            this.ctrlGStatus.Controls.Add(this.ctrlVol);
            this.ctrlGStatus.Controls.Add(this.btnPrevious);
            this.ctrlGStatus.Controls.Add(this.lblPlaying);
            this.ctrlGStatus.Controls.Add(this.btnPlay);
            this.ctrlGStatus.Controls.Add(this.btnNext);
            this.ctrlGStatus.Controls.Add(this.lblDuration);
            this.ctrlGStatus.Controls.Add(this.btnStop);
            this.ctrlGStatus.Controls.Add(this.lblEnd);
            this.ctrlGStatus.Controls.Add(this.lblStart);
            this.ctrlGStatus.Controls.Add(this.ctrlSeek);
            this.ctrlGStatus.Name = "ctrlGStatus";
            this.ctrlGStatus.TabStop = false;
            // 
            // lblVolume
            // 
            resources.ApplyResources(this.lblVolume, "lblVolume");
            this.lblVolume.Name = "lblVolume";
            // 
            // ctrlAlbumArt
            // 
            this.ctrlAlbumArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.ctrlAlbumArt, "ctrlAlbumArt");
            this.ctrlAlbumArt.InitialImage = null;
            this.ctrlAlbumArt.Name = "ctrlAlbumArt";
            this.ctrlAlbumArt.TabStop = false;
            this.ctrlAlbumArt.DoubleClick += new System.EventHandler(this.ctrlAlbumArt_DoubleClick);
            this.ctrlAlbumArt.MouseLeave += new System.EventHandler(this.ctrlAlbumArt_MouseLeave);
            this.ctrlAlbumArt.MouseEnter += new System.EventHandler(this.ctrlAlbumArt_MouseEnter);
            // 
            // lblMax
            // 
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.Name = "lblMax";
            // 
            // lblMin
            // 
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.Name = "lblMin";
            // 
            // ctrlVol
            // 
            resources.ApplyResources(this.ctrlVol, "ctrlVol");
            this.ctrlVol.Maximum = 100;
            this.ctrlVol.Name = "ctrlVol";
            this.ctrlVol.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ctrlVol.Value = 50;
            this.ctrlVol.Scroll += new System.EventHandler(this.ctrlVol_Scroll);
            // 
            // itemShuffleAllLibraryTracks
            // 
            this.itemShuffleAllLibraryTracks.CheckOnClick = true;
            this.itemShuffleAllLibraryTracks.Name = "itemShuffleAllLibraryTracks";
            resources.ApplyResources(this.itemShuffleAllLibraryTracks, "itemShuffleAllLibraryTracks");
            this.itemShuffleAllLibraryTracks.Click += new System.EventHandler(this.itemShuffleAllLibraryTracks_Click);
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnSearch;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ctrlStatus);
            this.Controls.Add(this.ctrlTopMenu);
            this.Controls.Add(this.ctrlGStatus);
            this.Controls.Add(this.ctrlTab);
            this.Name = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.ctrlIconMenu.ResumeLayout(false);
            this.ctrlTopMenu.ResumeLayout(false);
            this.ctrlTopMenu.PerformLayout();
            this.ctrlArtistMenu.ResumeLayout(false);
            this.ctrlTracksMenu.ResumeLayout(false);
            this.ctrlGArtists.ResumeLayout(false);
            this.ctrlGAlbums.ResumeLayout(false);
            this.ctrlAlbumMenu.ResumeLayout(false);
            this.ctrlGTracks.ResumeLayout(false);
            this.ctrlTab.ResumeLayout(false);
            this.tabLibrary.ResumeLayout(false);
            this.ctrlTableLayout.ResumeLayout(false);
            this.tabPlaylist.ResumeLayout(false);
            this.tabPlaylist.PerformLayout();
            this.ctrlVPlaylist.ResumeLayout(false);
            this.ctrlPlaylistMenu.ResumeLayout(false);
            this.tabStatistics.ResumeLayout(false);
            this.gboRelevantOptions.ResumeLayout(false);
            this.ctrlStatisticsMenu.ResumeLayout(false);
            this.gboOptions.ResumeLayout(false);
            this.ctrlStatus.ResumeLayout(false);
            this.ctrlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlSeek)).EndInit();
            this.ctrlGStatus.ResumeLayout(false);
            this.ctrlGStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlAlbumArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlVol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
        private System.Windows.Forms.Timer SongDuration;
        private System.Windows.Forms.OpenFileDialog ctrlOpenDialog;
        private System.Windows.Forms.ContextMenuStrip ctrlIconMenu;
        private System.Windows.Forms.ToolStripMenuItem itemMPlay;
        private System.Windows.Forms.ToolStripMenuItem itemMPause;
        private System.Windows.Forms.ToolStripMenuItem itemMStop;
        private System.Windows.Forms.ToolStripSeparator ctrlSep7;
        private System.Windows.Forms.ToolStripMenuItem itemViewTrackProperties;
        private System.Windows.Forms.ToolStripSeparator ctrlSep16;
        private System.Windows.Forms.ToolStripMenuItem itemMNext;
        private System.Windows.Forms.ToolStripMenuItem itemMPrevious;
        private System.Windows.Forms.ToolStripSeparator ctrlSep8;
        private System.Windows.Forms.ToolStripMenuItem itemShowApplication;
        private System.Windows.Forms.ToolStripMenuItem itemMExit;
        private System.Windows.Forms.NotifyIcon ctrlIcon;
        private System.Windows.Forms.MenuStrip ctrlTopMenu;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem itemAddFileToPlaylist;
        private System.Windows.Forms.ToolStripMenuItem itemAddAlbumToPlaylist;
        private System.Windows.Forms.ToolStripMenuItem itemLoadLibrary;
        private System.Windows.Forms.ToolStripSeparator ctrlSep1;
        private System.Windows.Forms.ToolStripMenuItem itemCustomise;
        private System.Windows.Forms.ToolStripSeparator ctrlSep2;
        private System.Windows.Forms.ToolStripMenuItem itemHide;
        private System.Windows.Forms.ToolStripMenuItem itemExit;
        private System.Windows.Forms.ToolStripMenuItem menuFunctions;
        private System.Windows.Forms.ToolStripMenuItem itemPlay;
        private System.Windows.Forms.ToolStripMenuItem itemPause;
        private System.Windows.Forms.ToolStripMenuItem itemStop;
        private System.Windows.Forms.ToolStripSeparator ctrlSep3;
        private System.Windows.Forms.ToolStripMenuItem itemNext;
        private System.Windows.Forms.ToolStripMenuItem itemPrevious;
        private System.Windows.Forms.ToolStripSeparator ctrlSep4;
        private System.Windows.Forms.ToolStripMenuItem itemVolume;
        private System.Windows.Forms.ToolStripMenuItem itemVolUp;
        private System.Windows.Forms.ToolStripMenuItem itemVolDown;
        private System.Windows.Forms.ToolStripSeparator ctrlSep5;
        private System.Windows.Forms.ToolStripMenuItem itemRepeat;
        private System.Windows.Forms.ToolStripMenuItem itemShuffle;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem itemWLMMusic;
        private System.Windows.Forms.ToolStripMenuItem itemSkypeMusic;
        private System.Windows.Forms.ToolStripMenuItem itemScanNewFiles;
        private System.Windows.Forms.ToolStripSeparator ctrlSep14;
        private System.Windows.Forms.ToolStripMenuItem itemLibraryGenerator;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem itemTrackProperties;
        private System.Windows.Forms.ToolStripMenuItem showPlayerStatus;
        private System.Windows.Forms.ToolStripMenuItem chkShowAllControls;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem itemWebsite;
        private System.Windows.Forms.ToolStripSeparator ctrlSep6;
        private System.Windows.Forms.ToolStripMenuItem itemCheckForUpdates;
        private System.Windows.Forms.ToolStripMenuItem itemAbout;
        private System.Windows.Forms.FolderBrowserDialog ctrlAlbumBrowse;
        private System.Windows.Forms.ListBox lstArtists;
        private System.Windows.Forms.ContextMenuStrip ctrlArtistMenu;
        private System.Windows.Forms.ToolStripMenuItem itemEditArtistName;
        private System.Windows.Forms.ContextMenuStrip ctrlTracksMenu;
        private System.Windows.Forms.ToolStripMenuItem itemLPlayTrack;
        private System.Windows.Forms.ToolStripMenuItem itemAddToPlaylist;
        private System.Windows.Forms.ToolStripMenuItem itemRemoveTracksLibrary;
        private System.Windows.Forms.ToolStripSeparator ctrlSep10;
        private System.Windows.Forms.ToolStripMenuItem itemsCopyClipboard;
        private System.Windows.Forms.ToolStripMenuItem itemCopyArtist;
        private System.Windows.Forms.ToolStripMenuItem itemCopyAlbum;
        private System.Windows.Forms.ToolStripMenuItem itemCopyTitle;
        private System.Windows.Forms.ToolStripMenuItem itemCopyTitleArtist;
        private System.Windows.Forms.ToolStripMenuItem itemCopyGenre;
        private System.Windows.Forms.ToolStripMenuItem itemCopyYear;
        private System.Windows.Forms.ToolStripMenuItem itemCopyFilePath;
        private System.Windows.Forms.ToolStripMenuItem itemSelectAllTracks;
        private System.Windows.Forms.ToolStripSeparator ctrlSep17;
        private System.Windows.Forms.ToolStripMenuItem itemProperties;
        private System.Windows.Forms.GroupBox ctrlGArtists;
        private System.Windows.Forms.GroupBox ctrlGAlbums;
        private System.Windows.Forms.ListBox lstAlbums;
        private System.Windows.Forms.ContextMenuStrip ctrlAlbumMenu;
        private System.Windows.Forms.ToolStripMenuItem itemEditAlbumName;
        private System.Windows.Forms.ToolStripMenuItem itemViewSimilarTracks;
        private System.Windows.Forms.GroupBox ctrlGTracks;
        private System.Windows.Forms.ListView lstVTracks;
        private System.Windows.Forms.ColumnHeader TrackNum;
        private System.Windows.Forms.ColumnHeader TrackPlaying;
        private System.Windows.Forms.ColumnHeader TrackTitle;
        private System.Windows.Forms.ColumnHeader TrackArtist;
        private System.Windows.Forms.ColumnHeader TrackAlbum;
        private System.Windows.Forms.ColumnHeader TrackGenre;
        private System.Windows.Forms.ColumnHeader TrackDuration;
        private System.Windows.Forms.ColumnHeader TrackYear;
        private System.Windows.Forms.ColumnHeader TrackBitrate;
        private System.Windows.Forms.ColumnHeader TrackFilename;
        private System.Windows.Forms.TabControl ctrlTab;
        private System.Windows.Forms.TabPage tabLibrary;
        private System.Windows.Forms.TableLayoutPanel ctrlTableLayout;
        private System.Windows.Forms.ComboBox txtSearch;
        private System.Windows.Forms.Button btnNowPlaying;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TabPage tabPlaylist;
        private System.Windows.Forms.Button btnPlaylistNowPlaying;
        private System.Windows.Forms.ComboBox txtPlaylistSearch;
        private System.Windows.Forms.Button btnSearchPlaylist;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Button btnPAddAlbums;
        private System.Windows.Forms.Button btnPAddTrack;
        private System.Windows.Forms.CheckBox chkAppendPlaylist;
        private System.Windows.Forms.GroupBox ctrlVPlaylist;
        private System.Windows.Forms.Label lbPlaylistlInfo;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.ListView lstVPlaylist;
        private System.Windows.Forms.ColumnHeader PTNumber;
        private System.Windows.Forms.ColumnHeader PPlaying;
        private System.Windows.Forms.ColumnHeader PTitle;
        private System.Windows.Forms.ColumnHeader PArtist;
        private System.Windows.Forms.ColumnHeader PAlbum;
        private System.Windows.Forms.ColumnHeader PGenre;
        private System.Windows.Forms.ColumnHeader PDuration;
        private System.Windows.Forms.ColumnHeader PYear;
        private System.Windows.Forms.ColumnHeader PBitrate;
        private System.Windows.Forms.ColumnHeader PFilename;
        private System.Windows.Forms.ContextMenuStrip ctrlPlaylistMenu;
        private System.Windows.Forms.ToolStripMenuItem itemPTrack;
        private System.Windows.Forms.ToolStripMenuItem itemRTrack;
        private System.Windows.Forms.ToolStripMenuItem itemRemovePTrack;
        private System.Windows.Forms.ToolStripSeparator ctrlSep12;
        private System.Windows.Forms.ToolStripMenuItem itemPAddToLibrary;
        private System.Windows.Forms.ToolStripMenuItem itemPSelectAllTracks;
        private System.Windows.Forms.ToolStripMenuItem itemClearPlaylist;
        private System.Windows.Forms.ToolStripSeparator ctrlSep9;
        private System.Windows.Forms.ToolStripMenuItem itemPProperties;
        private System.Windows.Forms.Button btnPOpen;
        private System.Windows.Forms.Button btnPSave;
        private System.Windows.Forms.TabPage tabStatistics;
        private System.Windows.Forms.GroupBox gboRelevantOptions;
        private System.Windows.Forms.ListView lstVRelevantTracks;
        private System.Windows.Forms.ColumnHeader statsTrackNumber;
        private System.Windows.Forms.ColumnHeader statsTrackPlayStatus;
        private System.Windows.Forms.ColumnHeader statsTrackTitle;
        private System.Windows.Forms.ColumnHeader statsTrackArtist;
        private System.Windows.Forms.ColumnHeader statsTrackAlbum;
        private System.Windows.Forms.ColumnHeader statsTrackGenre;
        private System.Windows.Forms.ColumnHeader statsTrackDuration;
        private System.Windows.Forms.ColumnHeader statsTrackBitrate;
        private System.Windows.Forms.ColumnHeader statsTrackYear;
        private System.Windows.Forms.ColumnHeader statsTrackFilePath;
        private System.Windows.Forms.ColumnHeader statsTrackDateAdded;
        private System.Windows.Forms.ColumnHeader statsTrackPlayCount;
        private System.Windows.Forms.ColumnHeader statsTrackLastPlayed;
        private System.Windows.Forms.ContextMenuStrip ctrlStatisticsMenu;
        private System.Windows.Forms.ToolStripMenuItem itemStatisticsPlayTrack;
        private System.Windows.Forms.ToolStripSeparator ctrlSep18;
        private System.Windows.Forms.ToolStripMenuItem itemStatisticsProperties;
        private System.Windows.Forms.GroupBox gboOptions;
        private System.Windows.Forms.ListBox lstOptions;
        private System.Windows.Forms.StatusStrip ctrlStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblTrackDetails;
        private System.Windows.Forms.TrackBar ctrlSeek;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Label lblPlaying;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.GroupBox ctrlGStatus;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.PictureBox ctrlAlbumArt;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.TrackBar ctrlVol;
        private System.Windows.Forms.SaveFileDialog ctrlSaveDialog;
        private System.Windows.Forms.ToolStripMenuItem itemShuffleAllLibraryTracks;
    }
}
