namespace musicPlayer
{
    partial class frmUpdater
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdater));
            this.ctrlUpdateInformation = new System.Windows.Forms.GroupBox();
            this.txtReleaseNotes = new System.Windows.Forms.RichTextBox();
            this.lblReleaseNotes = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblUpdateVersion = new System.Windows.Forms.Label();
            this.lblInstalledVersion = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblLStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblLUpdateVersion = new System.Windows.Forms.Label();
            this.lblLCurrentVersion = new System.Windows.Forms.Label();
            this.ctrlUpdateProgress = new System.Windows.Forms.ProgressBar();
            this.ctrlSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.ctrlUpdateInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlUpdateInformation
            // 
            this.ctrlUpdateInformation.Controls.Add(this.txtReleaseNotes);
            this.ctrlUpdateInformation.Controls.Add(this.lblReleaseNotes);
            this.ctrlUpdateInformation.Controls.Add(this.lblStatus);
            this.ctrlUpdateInformation.Controls.Add(this.lblUpdateVersion);
            this.ctrlUpdateInformation.Controls.Add(this.lblInstalledVersion);
            this.ctrlUpdateInformation.Controls.Add(this.btnDownload);
            this.ctrlUpdateInformation.Controls.Add(this.lblLStatus);
            this.ctrlUpdateInformation.Controls.Add(this.btnClose);
            this.ctrlUpdateInformation.Controls.Add(this.btnCheck);
            this.ctrlUpdateInformation.Controls.Add(this.lblLUpdateVersion);
            this.ctrlUpdateInformation.Controls.Add(this.lblLCurrentVersion);
            this.ctrlUpdateInformation.Controls.Add(this.ctrlUpdateProgress);
            this.ctrlUpdateInformation.Location = new System.Drawing.Point(14, 13);
            this.ctrlUpdateInformation.Name = "ctrlUpdateInformation";
            this.ctrlUpdateInformation.Size = new System.Drawing.Size(713, 356);
            this.ctrlUpdateInformation.TabIndex = 0;
            this.ctrlUpdateInformation.TabStop = false;
            this.ctrlUpdateInformation.Text = "Update Information";
            // 
            // txtReleaseNotes
            // 
            this.txtReleaseNotes.BackColor = System.Drawing.Color.White;
            this.txtReleaseNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReleaseNotes.Location = new System.Drawing.Point(22, 193);
            this.txtReleaseNotes.Name = "txtReleaseNotes";
            this.txtReleaseNotes.ReadOnly = true;
            this.txtReleaseNotes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.txtReleaseNotes.Size = new System.Drawing.Size(673, 145);
            this.txtReleaseNotes.TabIndex = 12;
            this.txtReleaseNotes.Text = "";
            // 
            // lblReleaseNotes
            // 
            this.lblReleaseNotes.AutoSize = true;
            this.lblReleaseNotes.Location = new System.Drawing.Point(19, 176);
            this.lblReleaseNotes.Name = "lblReleaseNotes";
            this.lblReleaseNotes.Size = new System.Drawing.Size(88, 14);
            this.lblReleaseNotes.TabIndex = 11;
            this.lblReleaseNotes.Text = "Release Notes:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(71, 92);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 14);
            this.lblStatus.TabIndex = 9;
            // 
            // lblUpdateVersion
            // 
            this.lblUpdateVersion.AutoSize = true;
            this.lblUpdateVersion.Location = new System.Drawing.Point(129, 59);
            this.lblUpdateVersion.Name = "lblUpdateVersion";
            this.lblUpdateVersion.Size = new System.Drawing.Size(0, 14);
            this.lblUpdateVersion.TabIndex = 8;
            // 
            // lblInstalledVersion
            // 
            this.lblInstalledVersion.AutoSize = true;
            this.lblInstalledVersion.Location = new System.Drawing.Point(129, 26);
            this.lblInstalledVersion.Name = "lblInstalledVersion";
            this.lblInstalledVersion.Size = new System.Drawing.Size(0, 14);
            this.lblInstalledVersion.TabIndex = 7;
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Location = new System.Drawing.Point(585, 69);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(110, 37);
            this.btnDownload.TabIndex = 6;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblLStatus
            // 
            this.lblLStatus.AutoSize = true;
            this.lblLStatus.Location = new System.Drawing.Point(19, 92);
            this.lblLStatus.Name = "lblLStatus";
            this.lblLStatus.Size = new System.Drawing.Size(46, 14);
            this.lblLStatus.TabIndex = 5;
            this.lblLStatus.Text = "Status:";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(585, 112);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 37);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(585, 26);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(110, 37);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "Check";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblLUpdateVersion
            // 
            this.lblLUpdateVersion.AutoSize = true;
            this.lblLUpdateVersion.Location = new System.Drawing.Point(19, 59);
            this.lblLUpdateVersion.Name = "lblLUpdateVersion";
            this.lblLUpdateVersion.Size = new System.Drawing.Size(99, 14);
            this.lblLUpdateVersion.TabIndex = 2;
            this.lblLUpdateVersion.Text = "Update Version: ";
            // 
            // lblLCurrentVersion
            // 
            this.lblLCurrentVersion.AutoSize = true;
            this.lblLCurrentVersion.Location = new System.Drawing.Point(19, 26);
            this.lblLCurrentVersion.Name = "lblLCurrentVersion";
            this.lblLCurrentVersion.Size = new System.Drawing.Size(104, 14);
            this.lblLCurrentVersion.TabIndex = 1;
            this.lblLCurrentVersion.Text = "Installed Version: ";
            // 
            // ctrlUpdateProgress
            // 
            this.ctrlUpdateProgress.Location = new System.Drawing.Point(22, 116);
            this.ctrlUpdateProgress.Name = "ctrlUpdateProgress";
            this.ctrlUpdateProgress.Size = new System.Drawing.Size(540, 32);
            this.ctrlUpdateProgress.TabIndex = 0;
            // 
            // ctrlSaveDialog
            // 
            this.ctrlSaveDialog.DefaultExt = "exe";
            // 
            // frmUpdater
            // 
            this.AcceptButton = this.btnCheck;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 381);
            this.Controls.Add(this.ctrlUpdateInformation);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmUpdater";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Checker";
            this.Load += new System.EventHandler(this.frmUpdater_Load);
            this.ctrlUpdateInformation.ResumeLayout(false);
            this.ctrlUpdateInformation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox ctrlUpdateInformation;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Label lblLUpdateVersion;
        private System.Windows.Forms.Label lblLCurrentVersion;
        private System.Windows.Forms.ProgressBar ctrlUpdateProgress;
        private System.Windows.Forms.Label lblLStatus;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblUpdateVersion;
        private System.Windows.Forms.Label lblInstalledVersion;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.SaveFileDialog ctrlSaveDialog;
        private System.Windows.Forms.Label lblReleaseNotes;
        private System.Windows.Forms.RichTextBox txtReleaseNotes;





    }
}
