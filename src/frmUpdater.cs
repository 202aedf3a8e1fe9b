using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Net;

namespace musicPlayer
{
    public partial class frmUpdater : Form
    {
        #region Variables
        /// <summary>
        /// New version number
        /// </summary>
        double dNewVersionNo;

        /// <summary>
        /// New M-Player Setup download URL
        /// </summary>
        string sDownloadFileURL;

        /// <summary>
        /// Update XML file stored locally
        /// </summary>
        string sUpdateXMLFile;

        /// <summary>
        /// Release Notes
        /// </summary>
        string sReleaseNotes;

        #endregion



        #region Properties
        /// <summary>
        /// Allows the class to set the version number
        /// </summary>
        private double NewVersionNumber
        {
            get { return dNewVersionNo; }
            set { dNewVersionNo = value; }
        }

        /// <summary>
        /// Allows the class to get and set the new M-Player download URL
        /// </summary>
        public string DownloadURL
        {
            get { return sDownloadFileURL; }
            set { sDownloadFileURL = value; }
        }

        /// <summary>
        /// Allows class to get and set the M-Player update XML file
        /// </summary>
        public string XMLUpdateFile
        {
            get { return sUpdateXMLFile; }
            set { sUpdateXMLFile = value; }
        }

        /// <summary>
        /// Get and Set the Release Notes
        /// </summary>
        public string ReleaseNotes
        {
            get { return sReleaseNotes; }
            set { sReleaseNotes = value; }
        }
        #endregion




        #region Update Methods

        /// <summary>
        /// This method will read the given local XML file and return the version information
        /// from it. If an error occurs, then 0 will be returned.
        /// </summary>
        /// <returns></returns>
        double GetUpdateVersion()
        {
            double dResult = 0;

            XmlReaderSettings UpdateReaderSettings = new XmlReaderSettings();
            // CloseInput makes Close() release the file, so btnCheck_Click can delete the local
            // copy right after this method returns.
            UpdateReaderSettings.CloseInput = true;

            // The reader is created from the path before the try, so a missing or unreadable file
            // surfaces here as an exception rather than as a 0 result.
            XmlReader UpdateXmlReader = XmlReader.Create(XMLUpdateFile, UpdateReaderSettings);
            
            try
            {
                // The three checks below are separate ifs rather than else-ifs. A Read* call moves
                // the reader to a later node, and the remaining checks then test that new node in
                // the same pass.
                while (UpdateXmlReader.Read())
                {
                    if (UpdateXmlReader.NodeType == XmlNodeType.Element)
                    {

                        //Retrieve the version number that is available online
                        if (UpdateXmlReader.LocalName.Equals("NewVersionNumber"))
                        {
                            // This parses the element content as an XML schema double, with '.' as
                            // the decimal point whatever the current culture. Bad content throws
                            // XmlException, which lands in the catch and yields 0.
                            dResult = UpdateXmlReader.ReadElementContentAsDouble();
                        }

                        //Retrieve the URL to the M-Player setup file
                        if (UpdateXmlReader.LocalName.Equals("NewDownloadURL"))
                        {
                            DownloadURL = UpdateXmlReader.ReadString();
                        }

                        //Retrieve the Release Notes
                        if (UpdateXmlReader.LocalName.Equals("ReleaseNotes"))
                        {
                            ReleaseNotes = UpdateXmlReader.ReadString();
                        }

                    }//End IF
                }//End WHILE

                UpdateXmlReader.Close();

                // A file with no NewVersionNumber element also returns 0. The caller cannot tell
                // that apart from a parse failure.
                return dResult;
            }
            catch (XmlException)
            {
                UpdateXmlReader.Close();
                // Callers treat 0 as "unreadable". A file that genuinely states version 0 takes
                // the same path.
                return 0;
            }


        }//End GetUpdateVersion()

        #endregion



        #region Private Methods
        /// <summary>
        /// This method will update the progress bar with the current percentage of the
        /// intended setup file to be downloaded.
        /// </summary>
        /// <param name="sender">The WebClient in use for animating callback update</param>
        /// <param name="e">The percentage of the setup file that has been downloaded</param>
        private void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
        {
            lblStatus.Text = "Downloading " + DownloadURL + "...";
            // ProgressPercentage runs 0–100, matching the Maximum of 100 set in btnCheck_Click.
            // WebClient raises this event on the thread that started the async download, here the
            // UI thread, so controls can be touched directly.
            ctrlUpdateProgress.Value = e.ProgressPercentage;
            this.Text = "Update Checker (" + e.ProgressPercentage + "%)";
        }

        /// <summary>
        /// This method will detect once the downloading of the M-Player setup file has
        /// been completed. 
        /// </summary>
        private void DownloadProgressComplete(object sender, AsyncCompletedEventArgs e)
        {
            // Error is null on success. Otherwise its message replaces the status text.
            lblStatus.Text = e.Error == null ? "Download Complete!" : e.Error.Message;
        }

        /// <summary>
        /// This method will download the M-Player setup file to the destination the
        /// user selects. 
        /// </summary>
        /// <param name="sSaveLocation">Destination to where the user wants M-Player to be saved to</param>
        /// <param name="sURL">The new version of M-Player</param>
        private void DownloadExecutable(String sSaveLocation, String sURL)
        {
            try
            {
                //Just to make sure, specify the download URL to retrieve the new file from
                Uri mpPlayerURL = new Uri(sURL);
                
                //Does not need any credentials as its publically accessable
                NetworkCredential networkCredentials = new NetworkCredential(null, (string)null);
                
                // The same WebClient serves both the XML fetch and the setup download, so its
                // credentials are set again before each use.
                updateWClient.Credentials = networkCredentials;

                //Hook up to DownloadProgressChanged delegate, once however often Download is clicked..
                updateWClient.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(DownloadProgressCallback);
                // Removing first is a no-op when nothing is attached. Together with the add, it
                // keeps exactly one subscription however many times Download is clicked, so
                // progress is not reported twice.
                updateWClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressCallback);

                //Hook up to DownloadFileCompleted delegate, once as well..
                updateWClient.DownloadFileCompleted -= new AsyncCompletedEventHandler(DownloadProgressComplete);
                updateWClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadProgressComplete);

                //Begin downloading the file..
                updateWClient.DownloadFileAsync(mpPlayerURL, sSaveLocation);
            }
            catch (Exception Wex) when (Wex is WebException || Wex is NotSupportedException) //NotSupported: an earlier download is still running
            {
                MessageBox.Show(Wex.Message, "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }//end DownloadExecutable()

        /// <summary>
        /// This method will download the M-Player XML file from the web.
        /// The XML file contains version information stating the 'current' version
        /// available of M-Player, along with a download URL to obtaining the M-Player
        /// setup file.
        /// </summary>
        /// <param name="sXMLFile">The location for the XML file which will be downloaded</param>
        /// <returns>True if succesfful, false otherwise</returns>
        bool DownloadUpdateFile(String sXMLFile)
        {
            try
            {
                NetworkCredential networkCredentials = new NetworkCredential(null, (string)null);

                updateWClient.Credentials = networkCredentials;
                
                //Open read and stream the XML file to the location provided 
                Stream UpdateStream = updateWClient.OpenRead("http://updates.example/MPlayerUI.xml");
                StreamReader UpdateStreamReader = new StreamReader(UpdateStream);
                string UpdateFile = UpdateStreamReader.ReadToEnd();
                // Closing the reader also closes the response stream from OpenRead.
                UpdateStreamReader.Close();

                //Write the contents of the downloaded XML file to the local location
                File.WriteAllText(sXMLFile, UpdateFile);

                //If working correctly, the file should physically be located on HDD
                if (File.Exists(sXMLFile))
                {
                    // XMLUpdateFile is only assigned on success. GetUpdateVersion reads from this
                    // path, so a failed download leaves it pointing at the previous value.
                    XMLUpdateFile = sXMLFile;
                    return true;
                }
                else
                {
                    return false;
                }

            }//End TRY
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Resets the progress and status UI and disables Download, so a stale URL from an
                // earlier check cannot be used after a failed fetch.
                ctrlUpdateProgress.Value = 0;
                lblStatus.Text = null;
                btnDownload.Enabled = false;
                return false;
            }

        }//End DownloadUpdateFile()

        #endregion

        WebClient updateWClient = new WebClient();

        public frmUpdater()
        {
            InitializeComponent();
        }

        private void frmUpdater_Load(object sender, EventArgs e)
        {
            // The installed version is shown as stored. btnCheck_Click parses the same setting as
            // a double for the comparison.
            lblInstalledVersion.Text = Properties.Settings.Default["Version"].ToString();
        }

        /// <summary>
        /// This event will close the Update Checker Window
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This event will perform the following:
        /// 
        /// 1.) Local folder structure checks
        /// 2.) Download the latest MPlayerUI.xml
        /// 3.) Compares the version numbers
        /// 4.) Updates the Update Checker UI
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            //Disable the 'Check' function while we are processing..
            ctrlUpdateProgress.Value = 0;
            btnCheck.Enabled = false;
            lblStatus.Text = null;
            lblUpdateVersion.Text = null;
            txtReleaseNotes.Text = null;
            this.Text = "Update Checker (0%)";

            //Our current version
            double dCurrVersion = double.Parse(Properties.Settings.Default["Version"].ToString());

            //The Updates Folder where the downloaded XML file is stored
            string DownloadPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                         "\\M-Player\\Updates\\";

            //Our local copy of the updated XML data
            string localFile = DownloadPath + "MPlayerUI.xml";


            // Percentages from the download callback are assigned straight to Value, so this range
            // must stay 0–100.
            ctrlUpdateProgress.Maximum = 100;
            ctrlUpdateProgress.Minimum = 0;

            /*
            *STEP 1:
            *This will perform the neccessary steps to run the Auto-Update functionality. 
            *First it will check the Updates folder exists, and if not create the folder.
            *After this has been performed, the M-Player XML file will be downloaded to
            *the Updates folder.
            */
            if (!Directory.Exists(DownloadPath))
            {
                lblStatus.Text = "Creating Directory...";
                // The click handler runs on the UI thread and never pumps messages. Refresh forces
                // the new status text to paint before the thread blocks in Sleep.
                this.Refresh();
                ctrlUpdateProgress.Value = 25;
                this.Text = "Update Checker (25%)";
                System.Threading.Thread.Sleep(100); //This pauses for 0.1 second..
                Directory.CreateDirectory(DownloadPath);
            }

            lblStatus.Text = "Downloading XML File...";
            this.Refresh();
            this.Text = "Update Checker (50%)";
            ctrlUpdateProgress.Value = 50;
            System.Threading.Thread.Sleep(100); //This pauses for 0.1 second..

            /*
            * This is the main update checker method, download the XML file, extract
            * version information from the file, then remove the file from the HDD
            */
            if (DownloadUpdateFile(localFile))
            {
                lblStatus.Text = "Retrieving Version...";
                this.Text = "Update Checker (75%)";
                this.Refresh();
                ctrlUpdateProgress.Value = 75;
                // Blocks the UI thread for a full second. The window stays unresponsive during
                // that time.
                System.Threading.Thread.Sleep(1000); //This sleeps for 1 second (Simulates latency)

                // Also fills DownloadURL and ReleaseNotes as a side effect. Those values are only
                // as current as the last successful parse.
                NewVersionNumber = GetUpdateVersion();

                lblStatus.Text = "Comparing Versions...";
                this.Refresh();
                this.Text = "Update Checker (100%)";
                ctrlUpdateProgress.Value = 100;
                System.Threading.Thread.Sleep(100); //This pauses for 0.1 second..

                //Remove the XML file from the updates folder.
                File.Delete(localFile);

                //Display the Release Notes
                txtReleaseNotes.Text = ReleaseNotes;

                // Branch order matters. A failed read (0) is below any real installed version, so
                // the 0 test must come before the final else or it would be reported as a test
                // release.
                if (NewVersionNumber > dCurrVersion)
                {
                    // The label rounds to two places while the comparison uses the full value. For
                    // example, 1.234 against an installed 1.23 counts as newer but displays as
                    // "1.23".
                    lblUpdateVersion.Text = NewVersionNumber.ToString("0.00");
                    this.Refresh();
                    lblStatus.Text = "A new version is now available! Please click Download to get the new version.";
                    btnDownload.Enabled = true;
                }
                else if (NewVersionNumber == 0) //GetUpdateVersion could not read the file
                {
                    lblStatus.Text = "Couldn't read the M-Player update file. Please try again later.";
                    btnDownload.Enabled = false;
                }
                else if (dCurrVersion == NewVersionNumber)
                {
                    lblUpdateVersion.Text = NewVersionNumber.ToString("0.00");
                    this.Refresh();
                    lblStatus.Text = "You have the latest version of M-Player installed. Please try again later.";
                    btnDownload.Enabled = false;
                }
                else
                {
                    lblUpdateVersion.Text = NewVersionNumber.ToString("0.00");
                    this.Refresh();
                    lblStatus.Text = "It appears you have a test release version of M-Player that isn't currently available.";
                    btnDownload.Enabled = false;
                }

                // Check is re-enabled on every outcome of the comparison, and also in the failure
                // branch below.
                btnCheck.Enabled = true;
            }
            else
            {
                lblStatus.Text = "Couldn't download the M-Player update file. Please check your connection. ";
                btnCheck.Enabled = true;
                btnDownload.Enabled = false;
            }
        }

        /// <summary>
        /// This method will download the M-Player setup file
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            ctrlSaveDialog.Title = "Where would you like to save M-Player installer?";
            ctrlSaveDialog.Filter = "Executable Files (*.exe)|*.exe";
            string sFileLocation = null;
            ctrlSaveDialog.FileName = "MPlayerSetup.exe";
            ctrlSaveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            if (ctrlSaveDialog.ShowDialog() == DialogResult.OK)
            {
                sFileLocation = ctrlSaveDialog.FileName;
                // DownloadURL comes from the last successful check. The Download button is only
                // enabled when that check found a newer version.
                DownloadExecutable(sFileLocation, DownloadURL);
            }
        }
    }
}
