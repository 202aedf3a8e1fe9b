namespace musicPlayer
{
    partial class frmSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.ctrlGGeneral = new System.Windows.Forms.GroupBox();
            this.chkStartSkypeMusic = new System.Windows.Forms.CheckBox();
            this.chkAutoNavigateEditedTrack = new System.Windows.Forms.CheckBox();
            this.chkAutoNavigateWebPages = new System.Windows.Forms.CheckBox();
            this.btnLocateLibrary = new System.Windows.Forms.Button();
            this.lblLibraryLocation = new System.Windows.Forms.Label();
            this.txtLibraryLocation = new System.Windows.Forms.TextBox();
            this.chkHideMPlayer = new System.Windows.Forms.CheckBox();
            this.chkStartWLMMusic = new System.Windows.Forms.CheckBox();
            this.ctrlPlaylistOpen = new System.Windows.Forms.OpenFileDialog();
            this.ctrlGPlaylist = new System.Windows.Forms.GroupBox();
            this.btnSelectPlaylist = new System.Windows.Forms.Button();
            this.lblLPlaylistLocation = new System.Windows.Forms.Label();
            this.txtPlaylistLocation = new System.Windows.Forms.TextBox();
            this.chkPlaylistStartUp = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.ctrlOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.ctrlGGeneral.SuspendLayout();
            this.ctrlGPlaylist.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlGGeneral
            // 
            this.ctrlGGeneral.Controls.Add(this.chkStartSkypeMusic);
            this.ctrlGGeneral.Controls.Add(this.chkAutoNavigateEditedTrack);
            this.ctrlGGeneral.Controls.Add(this.chkAutoNavigateWebPages);
            this.ctrlGGeneral.Controls.Add(this.btnLocateLibrary);
            this.ctrlGGeneral.Controls.Add(this.lblLibraryLocation);
            this.ctrlGGeneral.Controls.Add(this.txtLibraryLocation);
            this.ctrlGGeneral.Controls.Add(this.chkHideMPlayer);
            this.ctrlGGeneral.Controls.Add(this.chkStartWLMMusic);
            this.ctrlGGeneral.Location = new System.Drawing.Point(13, 21);
            this.ctrlGGeneral.Name = "ctrlGGeneral";
            this.ctrlGGeneral.Size = new System.Drawing.Size(518, 191);
            this.ctrlGGeneral.TabIndex = 0;
            this.ctrlGGeneral.TabStop = false;
            this.ctrlGGeneral.Text = "General";
            // 
            // chkStartSkypeMusic
            // 
            this.chkStartSkypeMusic.AutoSize = true;
            this.chkStartSkypeMusic.Location = new System.Drawing.Point(17, 98);
            this.chkStartSkypeMusic.Name = "chkStartSkypeMusic";
            this.chkStartSkypeMusic.Size = new System.Drawing.Size(387, 18);
            this.chkStartSkypeMusic.TabIndex = 45;
            this.chkStartSkypeMusic.Text = "Automatically enable the Skype Music plugin on M-Player start up?";
            this.chkStartSkypeMusic.UseVisualStyleBackColor = true;
            // 
            // chkAutoNavigateEditedTrack
            // 
            this.chkAutoNavigateEditedTrack.AutoSize = true;
            this.chkAutoNavigateEditedTrack.Location = new System.Drawing.Point(17, 122);
            this.chkAutoNavigateEditedTrack.Name = "chkAutoNavigateEditedTrack";
            this.chkAutoNavigateEditedTrack.Size = new System.Drawing.Size(413, 18);
            this.chkAutoNavigateEditedTrack.TabIndex = 44;
            this.chkAutoNavigateEditedTrack.Text = "Automatically navigate to an edited library track after saving its details?";
            this.chkAutoNavigateEditedTrack.UseVisualStyleBackColor = true;
            // 
            // chkAutoNavigateWebPages
            // 
            this.chkAutoNavigateWebPages.AutoSize = true;
            this.chkAutoNavigateWebPages.Location = new System.Drawing.Point(17, 50);
            this.chkAutoNavigateWebPages.Name = "chkAutoNavigateWebPages";
            this.chkAutoNavigateWebPages.Size = new System.Drawing.Size(246, 18);
            this.chkAutoNavigateWebPages.TabIndex = 43;
            this.chkAutoNavigateWebPages.Text = "Automatically navigate to web content?";
            this.chkAutoNavigateWebPages.UseVisualStyleBackColor = true;
            // 
            // btnLocateLibrary
            // 
            this.btnLocateLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLocateLibrary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocateLibrary.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLocateLibrary.Location = new System.Drawing.Point(387, 152);
            this.btnLocateLibrary.Name = "btnLocateLibrary";
            this.btnLocateLibrary.Size = new System.Drawing.Size(99, 26);
            this.btnLocateLibrary.TabIndex = 42;
            this.btnLocateLibrary.Text = "View";
            this.btnLocateLibrary.UseVisualStyleBackColor = true;
            this.btnLocateLibrary.Click += new System.EventHandler(this.btnLocateLibrary_Click);
            // 
            // lblLibraryLocation
            // 
            this.lblLibraryLocation.AutoSize = true;
            this.lblLibraryLocation.Location = new System.Drawing.Point(10, 158);
            this.lblLibraryLocation.Name = "lblLibraryLocation";
            this.lblLibraryLocation.Size = new System.Drawing.Size(96, 14);
            this.lblLibraryLocation.TabIndex = 4;
            this.lblLibraryLocation.Text = "Library Location:";
            // 
            // txtLibraryLocation
            // 
            this.txtLibraryLocation.Location = new System.Drawing.Point(124, 155);
            this.txtLibraryLocation.Name = "txtLibraryLocation";
            this.txtLibraryLocation.ReadOnly = true;
            this.txtLibraryLocation.Size = new System.Drawing.Size(257, 22);
            this.txtLibraryLocation.TabIndex = 3;
            // 
            // chkHideMPlayer
            // 
            this.chkHideMPlayer.AutoSize = true;
            this.chkHideMPlayer.Location = new System.Drawing.Point(17, 26);
            this.chkHideMPlayer.Name = "chkHideMPlayer";
            this.chkHideMPlayer.Size = new System.Drawing.Size(226, 18);
            this.chkHideMPlayer.TabIndex = 1;
            this.chkHideMPlayer.Text = "Hide M-Player on start up (Taskbar)?";
            this.chkHideMPlayer.UseVisualStyleBackColor = true;
            // 
            // chkStartWLMMusic
            // 
            this.chkStartWLMMusic.AutoSize = true;
            this.chkStartWLMMusic.Location = new System.Drawing.Point(17, 74);
            this.chkStartWLMMusic.Name = "chkStartWLMMusic";
            this.chkStartWLMMusic.Size = new System.Drawing.Size(492, 18);
            this.chkStartWLMMusic.TabIndex = 0;
            this.chkStartWLMMusic.Text = "Automatically enable the Windows Live Messenger music plugin on M-Player start up?";
            this.chkStartWLMMusic.UseVisualStyleBackColor = true;
            // 
            // ctrlGPlaylist
            // 
            this.ctrlGPlaylist.Controls.Add(this.btnSelectPlaylist);
            this.ctrlGPlaylist.Controls.Add(this.lblLPlaylistLocation);
            this.ctrlGPlaylist.Controls.Add(this.txtPlaylistLocation);
            this.ctrlGPlaylist.Controls.Add(this.chkPlaylistStartUp);
            this.ctrlGPlaylist.Location = new System.Drawing.Point(15, 239);
            this.ctrlGPlaylist.Name = "ctrlGPlaylist";
            this.ctrlGPlaylist.Size = new System.Drawing.Size(516, 117);
            this.ctrlGPlaylist.TabIndex = 1;
            this.ctrlGPlaylist.TabStop = false;
            this.ctrlGPlaylist.Text = "Playlist";
            // 
            // btnSelectPlaylist
            // 
            this.btnSelectPlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectPlaylist.Enabled = false;
            this.btnSelectPlaylist.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectPlaylist.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectPlaylist.Location = new System.Drawing.Point(385, 63);
            this.btnSelectPlaylist.Name = "btnSelectPlaylist";
            this.btnSelectPlaylist.Size = new System.Drawing.Size(99, 26);
            this.btnSelectPlaylist.TabIndex = 41;
            this.btnSelectPlaylist.Text = "Select";
            this.btnSelectPlaylist.UseVisualStyleBackColor = true;
            this.btnSelectPlaylist.Click += new System.EventHandler(this.btnSelectPlaylist_Click);
            // 
            // lblLPlaylistLocation
            // 
            this.lblLPlaylistLocation.AutoSize = true;
            this.lblLPlaylistLocation.Location = new System.Drawing.Point(12, 69);
            this.lblLPlaylistLocation.Name = "lblLPlaylistLocation";
            this.lblLPlaylistLocation.Size = new System.Drawing.Size(96, 14);
            this.lblLPlaylistLocation.TabIndex = 2;
            this.lblLPlaylistLocation.Text = "Playlist Location:";
            // 
            // txtPlaylistLocation
            // 
            this.txtPlaylistLocation.Location = new System.Drawing.Point(131, 66);
            this.txtPlaylistLocation.Name = "txtPlaylistLocation";
            this.txtPlaylistLocation.ReadOnly = true;
            this.txtPlaylistLocation.Size = new System.Drawing.Size(243, 22);
            this.txtPlaylistLocation.TabIndex = 1;
            // 
            // chkPlaylistStartUp
            // 
            this.chkPlaylistStartUp.AutoSize = true;
            this.chkPlaylistStartUp.Location = new System.Drawing.Point(15, 32);
            this.chkPlaylistStartUp.Name = "chkPlaylistStartUp";
            this.chkPlaylistStartUp.Size = new System.Drawing.Size(268, 18);
            this.chkPlaylistStartUp.TabIndex = 0;
            this.chkPlaylistStartUp.Text = "Would you like to load a playlist on start up?";
            this.chkPlaylistStartUp.UseVisualStyleBackColor = true;
            this.chkPlaylistStartUp.CheckedChanged += new System.EventHandler(this.chkPlaylistStartUp_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(431, 362);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 26);
            this.btnSave.TabIndex = 42;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ctrlOpenDialog
            // 
            this.ctrlOpenDialog.InitialDirectory = "MyMusic";
            this.ctrlOpenDialog.RestoreDirectory = true;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 400);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ctrlGPlaylist);
            this.Controls.Add(this.ctrlGGeneral);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change M-Player Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ctrlGGeneral.ResumeLayout(false);
            this.ctrlGGeneral.PerformLayout();
            this.ctrlGPlaylist.ResumeLayout(false);
            this.ctrlGPlaylist.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox ctrlGGeneral;
        private System.Windows.Forms.CheckBox chkStartWLMMusic;
        private System.Windows.Forms.OpenFileDialog ctrlPlaylistOpen;
        private System.Windows.Forms.GroupBox ctrlGPlaylist;
        private System.Windows.Forms.Label lblLPlaylistLocation;
        private System.Windows.Forms.TextBox txtPlaylistLocation;
        private System.Windows.Forms.CheckBox chkPlaylistStartUp;
        private System.Windows.Forms.Button btnSelectPlaylist;
        private System.Windows.Forms.CheckBox chkHideMPlayer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog ctrlOpenDialog;
        private System.Windows.Forms.Button btnLocateLibrary;
        private System.Windows.Forms.Label lblLibraryLocation;
        private System.Windows.Forms.TextBox txtLibraryLocation;
        private System.Windows.Forms.CheckBox chkAutoNavigateWebPages;
        private System.Windows.Forms.CheckBox chkAutoNavigateEditedTrack;
        private System.Windows.Forms.CheckBox chkStartSkypeMusic;
    }
}
