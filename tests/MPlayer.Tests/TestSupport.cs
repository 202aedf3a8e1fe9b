/*
 * Helpers for xUnit tests of the music player: they build tagged MP3 files, reset the program's
 * data folder, write a library file that MusicLibraryScan then fills, and reach frmMain's private
 * fields and handlers through reflection. OpenMain starts a timer that closes every open form
 * other than frmMain, recording message box texts. That timer only ticks while messages are
 * pumped, which is what WaitFor and Application.DoEvents do. The assembly attribute runs tests one
 * at a time, because they share static settings such as MusicSettings.sMusicStorageFolder and one
 * data folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using musicPlayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MPlayer.Tests
{
    /// <summary>
    /// Makes tagged MP3 files, a clean data folder, and reaches frmMain's controls and handlers.
    /// </summary>
    static class TestSupport
    {
        /// <summary>
        /// Writes silent MPEG-1 Layer III frames (128 kbps, 44.1 kHz) for at least the given seconds
        /// and tags them with TagLib.
        /// </summary>
        public static string MakeMp3(string sFolder, string sName, string sTitle, string sArtist, string sAlbum,
            string sGenre = "Rock", uint iTrack = 1, double dSeconds = 2, bool bPicture = false)
        {
            Directory.CreateDirectory(sFolder);
            string sFile = Path.Combine(sFolder, sName);
            byte[] frame = new byte[417];
            // Only the four header bytes are set; the other 413 bytes of each frame stay zero.
            frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90; frame[3] = 0x00;
            using (FileStream stream = File.Create(sFile))
            {
                // At 128 kbps a second is 16000 bytes, so the default 2 seconds needs
                // ceiling(32000 / 417) = 77 frames, or 32109 bytes, slightly over the asked
                // length.
                for (int i = 0; i < Math.Ceiling(dSeconds * 16000 / frame.Length); i++)
                {
                    stream.Write(frame, 0, frame.Length);
                }
            }

            using (TagLib.File tagFile = TagLib.File.Create(sFile))
            {
                tagFile.Tag.Title = sTitle;
                // Only performers are written, so frmTrackProperties.SetArtistTag also writes the
                // artist to performers for these files.
                tagFile.Tag.Performers = new[] { sArtist };
                tagFile.Tag.Album = sAlbum;
                tagFile.Tag.Genres = new[] { sGenre };
                tagFile.Tag.Track = iTrack;
                // Every generated file gets the same year, whatever its other tags.
                tagFile.Tag.Year = 2001;
                if (bPicture)
                {
                    using (Bitmap bitmap = new Bitmap(40, 30))
                    using (MemoryStream png = new MemoryStream())
                    {
                        bitmap.Save(png, ImageFormat.Png);
                        // The picture is a blank 40 by 30 PNG held only in memory and embedded in
                        // the tag.
                        tagFile.Tag.Pictures = new TagLib.IPicture[] { new TagLib.Picture(new TagLib.ByteVector(png.ToArray())) };
                    }
                }
                tagFile.Save();
            }
            return sFile;
        }

        /// <summary>
        /// Empties the program's data folder and returns a new empty music folder.
        /// </summary>
        public static string CleanData()
        {
            // The settings path is turned to forward slashes before it is used, and the whole
            // folder is deleted so no earlier library survives.
            string sData = MusicSettings.GetApplicationDataLocation().Replace('\\', '/');
            if (Directory.Exists(sData))
            {
                Directory.Delete(sData, true);
            }
            Directory.CreateDirectory(sData);
            // A new Guid gives each call its own music folder, so files from other tests never
            // reach the scan.
            string sMusic = Path.Combine(Path.GetTempPath(), "mplayer-music-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sMusic);
            return sMusic;
        }

        /// <summary>
        /// A library file as the generator and the scan write it, built by MusicLibraryScan.
        /// </summary>
        public static void ScanLibrary(string sMusicFolder)
        {
            File.WriteAllText(MusicSettings.GetLibraryFile().Replace('\\', '/'),
                "<MPlayer Folder=\"" + sMusicFolder + "\" />");
            // The folder must be set before StartScanning, which scans
            // MusicSettings.sMusicStorageFolder.
            MusicSettings.sMusicStorageFolder = sMusicFolder;
            MusicLibraryScan.StartScanning();
        }

        public static T Get<T>(object form, string sName)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null and
            // the call throws.
            return (T)form.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Calls a private handler or method of the form.
        /// </summary>
        public static object Call(object form, string sName, params object[] args)
        {
            MethodInfo method = form.GetType().GetMethod(sName, BindingFlags.Instance | BindingFlags.NonPublic);
            // A method with two parameters is taken as an event handler, so Call(main,
            // "btnPlay_Click") passes the form as sender and EventArgs.Empty.
            if (args.Length == 0 && method.GetParameters().Length == 2)
            {
                args = new object[] { form, EventArgs.Empty };
            }
            return method.Invoke(form, args);
        }

        /// <summary>
        /// Shows a new main window, closing every message box it opens and keeping their texts.
        /// </summary>
        public static frmMain OpenMain(List<string> messages = null)
        {
            Timer dismiss = new Timer();
            dismiss.Interval = 50;
            dismiss.Tick += delegate
            {
                // The forms are copied into a list first, because closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (!(form is frmMain))
                    {
                        if (messages != null)
                        {
                            // Mono's message box draws its text itself and keeps it in msgbox_text.
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            // Each entry reads as the window title, then the message box text when
                            // present, then the texts of all its controls.
                            messages.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form) + " ") + string.Join(" ", ControlTexts(form)));
                        }
                        form.Close();
                    }
                }
            };
            dismiss.Start();

            frmMain main = new frmMain();
            // Disposing the timer with the window stops it from closing forms that later tests
            // open.
            main.Disposed += delegate { dismiss.Dispose(); };
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// FormCollection is not generic; this wrapper lets it be copied into a List&lt;Form&gt;.
        /// </summary>
        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }

        public static string[] OrderBy(this string[] values)
        {
            // The array is cloned so the caller's order is left unchanged.
            string[] sorted = (string[])values.Clone();
            Array.Sort(sorted);
            return sorted;
        }

        public static object[] Cast(this ListBox.ObjectCollection items)
        {
            object[] values = new object[items.Count];
            items.CopyTo(values, 0);
            return values;
        }

        private static IEnumerable<string> ControlTexts(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control.Text;
                // Recursion lists a control's text before the texts of its children, depth first.
                foreach (string sText in ControlTexts(control))
                {
                    yield return sText;
                }
            }
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds or the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int iMilliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(iMilliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The condition is checked once more, so it returns true if the condition became true
            // just as time ran out.
            return condition();
        }
    }
}
