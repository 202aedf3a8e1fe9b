using System;
using System.Windows.Forms;

namespace musicPlayer
{
    /// <summary>
    /// Shows a track's file, duration and bit rate and edits its tags. The values come and go
    /// through Storage: frmMain fills it before opening, Save writes the tags to the file and
    /// hands the saved values back with bEditedTags set.
    /// </summary>
    public partial class frmTrackProperties : Form
    {
        public frmTrackProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the artist into the tag field the library scan reads it from: the album artists
        /// when the file has them, else the performers.
        /// </summary>
        internal static void SetArtistTag(TagLib.Tag tag, string sArtist)
        {
            if (tag.AlbumArtists.Length > 0)
            {
                tag.AlbumArtists = new string[] { sArtist };
            }
            else
            {
                tag.Performers = new string[] { sArtist };
            }
        }

        private void frmTrackProperties_Load(object sender, EventArgs e)
        {
            Storage storage = new Storage();
            MusicTrack track = new MusicTrack();
            track.setFilename(storage.EditedFilename);
            MusicLibraryScan.GetTrackDetails(track);

            txtFile.Text = storage.EditedFilename;
            lblDurationValue.Text = track.getTrackDuration();
            lblBitRateValue.Text = track.getBitRate() + " kbps";
            txtTitle.Text = storage.PTitle;
            txtArtist.Text = storage.PArtist;
            txtAlbum.Text = storage.PAlbum;
            txtGenre.Text = storage.PGenre;
            txtYear.Text = storage.PYear;
            txtTrackNumber.Text = storage.PTrackNumber;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            uint iYear;
            uint iTrackNumber;
            uint.TryParse(txtYear.Text, out iYear);
            uint.TryParse(txtTrackNumber.Text, out iTrackNumber);

            Storage storage = new Storage();
            storage.PTitle = txtTitle.Text;
            storage.PArtist = txtArtist.Text;
            storage.PAlbum = txtAlbum.Text;
            storage.PGenre = txtGenre.Text;
            storage.PYear = iYear.ToString();
            storage.PTrackNumber = iTrackNumber.ToString();

            using (TagLib.File tagFile = TagLib.File.Create(storage.EditedFilename))
            {
                tagFile.Tag.Title = storage.PTitle;
                SetArtistTag(tagFile.Tag, storage.PArtist);
                tagFile.Tag.Album = storage.PAlbum;
                tagFile.Tag.Genres = new string[] { storage.PGenre };
                tagFile.Tag.Year = iYear;
                tagFile.Tag.Track = iTrackNumber;
                tagFile.Save();
            }
            storage.bEditedTags = true;
            Close();
        }
    }
}
