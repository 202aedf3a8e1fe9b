/*
 * Shows the saved options in a dialog and writes them back to the settings file as XML. On load it
 * reads that file node by node, ticking a checkbox for each option element whose text is "Yes" and
 * filling the playlist path. It also shows the library file's path and enables the View button
 * when that file exists. Save writes all six options as children of an MPlayerSettings element,
 * replacing the file's contents. Only the web and track navigation options are also assigned to
 * static MusicSettings properties. The playlist Select button is enabled only while the
 * startup-playlist box is ticked.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.IO;

namespace musicPlayer
{
    /// <summary>
    /// Shows and saves the application settings.
    /// </summary>
    public partial class frmSettings : Form
    {
        //Control helper structures
        #region controlHelpers

        public frmSettings()
        {
            // Builds the controls and attaches the Load, Click and CheckedChanged handlers, so it
            // must run before any handler touches a control.
            InitializeComponent();
        }
        #endregion

       /// <summary>
       /// when this settings page is displayed it shows the last known application settings
       /// </summary>
        #region onLoad
        private void frmSettings_Load(object sender, EventArgs e)
        {
            //File
            if (File.Exists(MusicSettings.GetLibraryFile()))
            {
                // The text box is read-only, so this is the only place the library path is set;
                // btnLocateLibrary_Click opens whatever path is left here.
                txtLibraryLocation.Text = MusicSettings.GetLibraryFile();
                btnLocateLibrary.Enabled = true;
            }
            else
                btnLocateLibrary.Enabled = false;
            //Read settings
            if (File.Exists(MusicSettings.GetSettingsFile()))
            {
                // CloseInput asks the reader to close its underlying input when the reader itself
                // is closed in the finally block.
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.CloseInput = true;

                XmlReader settingsReader = XmlReader.Create(MusicSettings.GetSettingsFile(), readerSettings);
                try
                {
                    // Every node is visited, but only element start tags are tested, by local name
                    // alone, so the MPlayerSettings root matches no branch and the options can
                    // appear in any order.
                    while (settingsReader.Read())
                    {
                        //To identify an XmlNodeType we need to use the NodeType property of the Reader class
                        if (settingsReader.NodeType == XmlNodeType.Element)
                        {
                            #region autoMSN
                            if (settingsReader.LocalName.Equals("AutoMSN"))
                            {
                                string tmpXString;
                                // ReadString collects the element's text and stops at its end tag,
                                // which ReadEndElement then steps past. Only the exact,
                                // case-sensitive text "Yes" ticks the box; anything else leaves
                                // the designer default, unticked.
                                tmpXString = settingsReader.ReadString();
                                settingsReader.ReadEndElement();
                                if (tmpXString != null && tmpXString.Equals("Yes"))
                                    chkStartWLMMusic.Checked = true;
                            }
                            #endregion

                            #region autoSkype
                            if (settingsReader.LocalName.Equals("AutoSkype"))
                            {
                                string tmpXString;
                                tmpXString = settingsReader.ReadString();
                                settingsReader.ReadEndElement();
                                if (tmpXString != null && tmpXString.Equals("Yes"))
                                    chkStartSkypeMusic.Checked = true;
                            }
                            #endregion

                            #region autoHide
                            if (settingsReader.LocalName.Equals("AutoHide"))
                            {
                                string tmpXString;
                                tmpXString = settingsReader.ReadString();
                                settingsReader.ReadEndElement();
                                if (tmpXString != null && tmpXString.Equals("Yes"))
                                    chkHideMPlayer.Checked = true;
                            }
                            #endregion

                            #region autoWebNavigate
                            if (settingsReader.LocalName.Equals("AutoWebNavigate"))
                            {
                                string tmpXString;
                                tmpXString = settingsReader.ReadString();
                                settingsReader.ReadEndElement();
                                if (tmpXString != null && tmpXString.Equals("Yes"))
                                    chkAutoNavigateWebPages.Checked = true;
                            }
                            #endregion

                            #region autoTrackNavigate
                            if (settingsReader.LocalName.Equals("AutoTrackNavigate"))
                            {
                                string tmpXString;
                                tmpXString = settingsReader.ReadString();
                                settingsReader.ReadEndElement();
                                if (tmpXString != null && tmpXString.Equals("Yes"))
                                    chkAutoNavigateEditedTrack.Checked = true;
                            }
                            #endregion

                            #region autoPlaylist
                            if (settingsReader.LocalName.Equals("AutoPlaylistPath"))
                            {
                                string tmpXString;
                                tmpXString = settingsReader.ReadString();
                                settingsReader.ReadEndElement();
                                // Here the stored value is the path itself, with "No" marking the
                                // option as off. For example, "C:\Music\list.xml" ticks the box
                                // and shows that path. Any other text, even an empty string, also
                                // ticks it, and an empty path then blocks Save until a playlist is
                                // chosen.
                                if (tmpXString != null && !tmpXString.Equals("No"))
                                {
                                    // Setting Checked raises CheckedChanged, which enables the
                                    // Select button.
                                    chkPlaylistStartUp.Checked = true;
                                    txtPlaylistLocation.Text = tmpXString;
                                }
                            }
                            #endregion
                        }
                    }
                }
                catch(XmlException ex)
                {
                    // For a malformed file, the parser's message is shown. Options read before the
                    // error keep their values, and later ones stay unticked.
                    MessageBox.Show(ex.Message, "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    // Runs both after a full read and after a parse error, so the settings file is
                    // released before Save reopens it for writing.
                    if (settingsReader != null)
                        settingsReader.Close();
                }

            }
        }
        #endregion       

        /// <summary>
        /// event for saving any changes to the application settings
        /// settings are written to XML
        /// </summary>
        #region onSave
        private void btnSave_Click(object sender, EventArgs e)
        {
            //If auto load has been selected but no playlist
            if (chkPlaylistStartUp.Checked)
            {
                // Returning here writes nothing and leaves the form open, so the user can pick a
                // playlist or untick the box.
                if (txtPlaylistLocation.Text.Length == 0)
                {
                    MessageBox.Show("Please select a start up playlist!", "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Stays null if XmlWriter.Create throws, which the finally block checks for.
            XmlWriter xtw = null;
            XmlWriterSettings xSettings = new XmlWriterSettings();
            xSettings.Indent = true;
            xSettings.CheckCharacters = true;
            // Fragment conformance means no XML declaration is written. Indent puts each element
            // on its own line, and CheckCharacters checks text for characters XML does not allow.
            xSettings.ConformanceLevel = ConformanceLevel.Fragment;
                        
            try
            {   
                // Creating the writer on this path replaces the previous file, so every save
                // writes all six options again.
                xtw = XmlWriter.Create(MusicSettings.GetSettingsFile(), xSettings);

                // The Load handler matches elements by name only, so this root is not needed for
                // reading, but it gives the file a single top element.
                xtw.WriteStartElement("MPlayerSettings");

                #region autoMSN
                //Write details to file
                xtw.WriteStartElement("AutoMSN");
                //Also update the config file
                if (chkStartWLMMusic.Checked)
                {
                    // "Yes" and "No" are the exact tokens the Load handler compares against, so
                    // changing their spelling here breaks reading.
                    xtw.WriteString("Yes");
                    xtw.WriteEndElement();
                }
                else
                {
                    xtw.WriteString("No");
                    xtw.WriteEndElement();
                }
                #endregion

                #region autoSkype
                xtw.WriteStartElement("AutoSkype");
                //Also update the config file
                if (chkStartSkypeMusic.Checked)
                {
                    xtw.WriteString("Yes");
                    xtw.WriteEndElement();
                }
                else
                {
                    xtw.WriteString("No");
                    xtw.WriteEndElement();
                }
                #endregion

                #region autoHide
                xtw.WriteStartElement("AutoHide");
                //Also update the config file
                if (chkHideMPlayer.Checked)
                {
                    xtw.WriteString("Yes");
                    xtw.WriteEndElement();
                }
                else
                {
                    xtw.WriteString("No");
                    xtw.WriteEndElement();
                }
                #endregion

                #region autoWebNavigate
                xtw.WriteStartElement("AutoWebNavigate");
                //Also update the config file
                if (chkAutoNavigateWebPages.Checked)
                {
                    // Unlike the messenger, Skype and hide options, which only go to the file,
                    // this value is also set on MusicSettings at save time.
                    MusicSettings.AutoNavigateLinks = true;
                    xtw.WriteString("Yes");
                    xtw.WriteEndElement();
                }
                else
                {
                    MusicSettings.AutoNavigateLinks = false;
                    xtw.WriteString("No");
                    xtw.WriteEndElement();
                }
                #endregion

                #region autoTrackNavigate
                xtw.WriteStartElement("AutoTrackNavigate");
                //Also update the config file
                if (chkAutoNavigateEditedTrack.Checked)
                {
                    // Mirrors the web option: the static MusicSettings flag is set alongside the
                    // "Yes"/"No" text.
                    MusicSettings.AutoSelectSavedTrack = true;
                    xtw.WriteString("Yes");
                    xtw.WriteEndElement();
                }
                else
                {
                    MusicSettings.AutoSelectSavedTrack = false;
                    xtw.WriteString("No");
                    xtw.WriteEndElement();
                }
                #endregion

                #region autoPlaylist
                xtw.WriteStartElement("AutoPlaylistPath");
                if (chkPlaylistStartUp.Checked)
                {
                    // The path is written as text, and the writer escapes any reserved characters.
                    // A path spelled exactly "No" would read back as the option being off.
                    xtw.WriteString(txtPlaylistLocation.Text);
                    xtw.WriteEndElement();
                }
                else
                {
                    xtw.WriteString("No");
                    xtw.WriteEndElement();
                }
                #endregion

                // Closes the root element. Flush pushes buffered output to the file before the
                // success message is shown.
                xtw.WriteEndElement();
                xtw.Flush();

                MessageBox.Show("Settings saved!", "M-Player", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception xex) when (xex is XmlException || xex is IOException || xex is UnauthorizedAccessException)
            {
                // Only XML, I/O and access-denied errors are caught and shown here; other
                // exception types propagate out of the handler.
                MessageBox.Show(xex.Message, "M-Player",MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The writer is null only when Create itself threw, for example because the file
                // was locked or its folder was missing.
                if(xtw != null)
                    xtw.Close();
            }
            // The form closes even after an error has been shown. It stays open only when
            // the playlist check above returns early.
            Close();
        }
        #endregion

        /// <summary>
        /// used to select a playlist
        /// </summary>
        #region playlistSelect
        private void btnSelectPlaylist_Click(object sender, EventArgs e)
        {
            // The directory is taken from MusicSettings on every click, replacing the designer's
            // initial value.
            ctrlOpenDialog.Filter = "XML Files (*.xml)|*.xml;)";
            ctrlOpenDialog.InitialDirectory = MusicSettings.GetPlaylistLocation();
            ctrlOpenDialog.Title = "Find Playlists";
            ctrlOpenDialog.Multiselect = false;

            // Only an OK result replaces the path; cancelling keeps whatever was shown before.
            if (ctrlOpenDialog.ShowDialog() == DialogResult.OK)
                txtPlaylistLocation.Text = ctrlOpenDialog.FileName;
        }  
        #endregion

        /// <summary>
        /// enables and disables selecting a playlist
        /// </summary>
        #region checkChanged
        private void chkPlaylistStartUp_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the Select button's state matching the checkbox. Unticking leaves the path
            // text in place, but Save writes "No" whenever the box is unticked.
            if (chkPlaylistStartUp.Checked)
                btnSelectPlaylist.Enabled = true;
            else
                btnSelectPlaylist.Enabled = false;
        }
        #endregion

        /// <summary>
        /// event used to locate a file on the machine
        /// </summary>
        #region fileLocate
        private void btnLocateLibrary_Click(object sender, EventArgs e)
        {
            // Existence is checked again because the file may have been moved since Load.
            // Explorer's /select option opens the folder with the file highlighted, and the quotes
            // keep paths with spaces together.
            if(File.Exists(txtLibraryLocation.Text))
                Process.Start("explorer.exe", "/select,\"" + txtLibraryLocation.Text + "\"");
        }
        #endregion
    }
}
