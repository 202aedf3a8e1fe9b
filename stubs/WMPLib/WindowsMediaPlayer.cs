// Stand-in for Windows Media Player's automation object (WMPLib.WindowsMediaPlayer), with only
// the members frmMain calls. It makes no sound: the position runs on a clock from play, stops on
// pause and is set by a seek; the length is read from the file with TagLib; when the clock passes
// the length the state becomes media-ended.
using System;

namespace WMPLib
{
    public enum WMPPlayState
    {
        /// <summary>
        /// Only six play states are defined here; Windows Media Player's own enumeration also has
        /// scanning, buffering, waiting, transitioning and reconnecting states, which this stub
        /// never reports.
        /// </summary>
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8,
        wmppsReady = 10
    }

    public class WindowsMediaPlayer
    {
        private string url = "";
        private WMPPlayState state = WMPPlayState.wmppsUndefined;
        private double position;
        private DateTime playedFrom;
        private readonly WMPControls controlsObject;
        private readonly WMPSettings settingsObject = new WMPSettings();
        private WMPMedia media;

        public WindowsMediaPlayer()
        {
            controlsObject = new WMPControls(this);
        }

        public string URL
        {
            get { return url; }
            set
            {
                // Setting the URL leaves this stub ready and silent until play is called, while
                // Windows Media Player starts the new media by itself when settings.autoStart is
                // true, which is its default.
                url = value;
                position = 0;
                state = WMPPlayState.wmppsReady;
                media = new WMPMedia(value);
            }
        }

        public WMPControls controls { get { return controlsObject; } }
        public WMPSettings settings { get { return settingsObject; } }
        public WMPMedia currentMedia { get { return media; } }

        public WMPPlayState playState
        {
            get
            {
                if (state == WMPPlayState.wmppsPlaying && Position >= media.duration)
                {
                    position = media.duration;
                    state = WMPPlayState.wmppsMediaEnded;
                }
                return state;
            }
        }

        internal double Position
        {
            get
            {
                if (state == WMPPlayState.wmppsPlaying)
                {
                    return Math.Min(position + (DateTime.Now - playedFrom).TotalSeconds, media.duration);
                }
                return position;
            }
            set
            {
                position = value;
                playedFrom = DateTime.Now;
            }
        }

        internal void Play()
        {
            if (media == null) return;
            if (state == WMPPlayState.wmppsMediaEnded) position = 0;
            playedFrom = DateTime.Now;
            state = WMPPlayState.wmppsPlaying;
        }

        internal void Pause()
        {
            if (state != WMPPlayState.wmppsPlaying) return;
            position = Position;
            state = WMPPlayState.wmppsPaused;
        }

        internal void Stop()
        {
            position = 0;
            if (media != null) state = WMPPlayState.wmppsStopped;
        }
    }

    public class WMPControls
    {
        private readonly WindowsMediaPlayer player;

        internal WMPControls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public double currentPosition
        {
            get { return player.Position; }
            set { player.Position = value; }
        }

        public void play() { player.Play(); }
        public void pause() { player.Pause(); }
        public void stop() { player.Stop(); }
    }

    public class WMPSettings
    {
        private int iVolume = 50;

        public int volume
        {
            get { return iVolume; }
            set { iVolume = Math.Max(0, Math.Min(100, value)); }
        }
    }

    public class WMPMedia
    {
        private readonly double dDuration;

        internal WMPMedia(string file)
        {
            try
            {
                using (TagLib.File tagFile = TagLib.File.Create(file))
                {
                    dDuration = tagFile.Properties.Duration.TotalSeconds;
                }
            }
            catch (Exception)
            {
                dDuration = 0;
            }
        }

        public double duration { get { return dDuration; } }
    }
}
