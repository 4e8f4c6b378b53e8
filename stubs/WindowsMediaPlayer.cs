// Stand-in for Windows Media Player's ActiveX control (AxWMPLib / WMPLib), which does not exist under Mono.
// It is not a player: it renders no media and paints only its file name and play state.
// Its state follows the calls (play: playing, pause: paused, stop: stopped), and PlayStateChange is raised on
// each change. Since nothing is rendered, a playing medium ends after a fixed 3 seconds of play (mediaEnded).
// Only the members that StudioLive calls, under the control's own names and types.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8
    }

    public interface IWMPSettings
    {
        bool autoStart { get; set; }
        bool mute { get; set; }
    }

    public interface IWMPControls
    {
        void play();
        void pause();
        void stop();
    }
}

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public class AxWindowsMediaPlayer : Control, WMPLib.IWMPSettings, WMPLib.IWMPControls
    {
        const int playTime = 3000;

        Timer mediaTimer = new Timer();
        string url = "";
        WMPLib.WMPPlayState state = WMPLib.WMPPlayState.wmppsUndefined;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            mediaTimer.Interval = playTime;
            mediaTimer.Tick += delegate { setState(WMPLib.WMPPlayState.wmppsMediaEnded); };
        }

        public string uiMode { get; set; }

        public bool stretchToFit { get; set; }

        public bool autoStart { get; set; }

        public bool mute { get; set; }

        public WMPLib.IWMPSettings settings
        {
            get { return this; }
        }

        public WMPLib.IWMPControls Ctlcontrols
        {
            get { return this; }
        }

        public WMPLib.WMPPlayState playState
        {
            get { return state; }
        }

        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                setState(WMPLib.WMPPlayState.wmppsStopped);
                if (autoStart)
                {
                    play();
                }
            }
        }

        public void play()
        {
            if (url != "")
            {
                setState(WMPLib.WMPPlayState.wmppsPlaying);
            }
        }

        public void pause()
        {
            if (state == WMPLib.WMPPlayState.wmppsPlaying)
            {
                setState(WMPLib.WMPPlayState.wmppsPaused);
            }
        }

        public void stop()
        {
            setState(WMPLib.WMPPlayState.wmppsStopped);
        }

        void setState(WMPLib.WMPPlayState newState)
        {
            state = newState;
            mediaTimer.Enabled = newState == WMPLib.WMPPlayState.wmppsPlaying;
            Invalidate();
            if (PlayStateChange != null)
            {
                PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent((int)newState));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(Path.GetFileName(url) + " - " + state, Font, Brushes.White, 10, 10);
        }
    }
}
