// Stand-in for the Windows Media Player ActiveX control (AxWMPLib/WMPLib interop): a plain control,
// not an AxHost, with only the members that MyMediaPlayer calls. It decodes and plays nothing: it
// reads the source and moves through the play states that the source really gives.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MediaPlayers;

namespace WMPLib
{
    /// <summary>
    /// These are the WMPLib numbers, but WMPLib also has ScanForward 4, ScanReverse 5, Waiting 7
    /// and Reconnecting 11, and none of those can occur here.
    /// </summary>
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsBuffering = 6,
        wmppsMediaEnded = 8,
        wmppsTransitioning = 9,
        wmppsReady = 10
    }

    public class WMPSettings
    {
        /// <summary>
        /// This is only stored and nothing reads it, whereas the real settings.volume, from 0 to
        /// 100, sets the output level.
        /// </summary>
        public int volume { get; set; }
    }

    public class WMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer _player;

        internal WMPControls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            _player = player;
        }

        public void play()
        {
            _player.Play();
        }

        public void stop()
        {
            _player.Stop();
        }
    }

    public class WMPNetwork
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer _player;

        internal WMPNetwork(AxWMPLib.AxWindowsMediaPlayer player)
        {
            _player = player;
        }

        public int bitRate
        {
            get { return _player.BitRate; }
        }

        public int bufferingProgress
        {
            // This gives only 0 or 100, while the real property counts the buffered percentage up
            // during buffering.
            get { return _player.playState == WMPPlayState.wmppsTransitioning ? 0 : 100; }
        }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    public class _WMPOCXEvents_BufferingEvent
    {
        public bool start;

        public _WMPOCXEvents_BufferingEvent(bool start)
        {
            this.start = start;
        }
    }

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_BufferingEventHandler(object sender, _WMPOCXEvents_BufferingEvent e);

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private StreamSource _source;
        private WMPPlayState _playState = WMPPlayState.wmppsUndefined;

        public AxWindowsMediaPlayer()
        {
            settings = new WMPSettings();
            Ctlcontrols = new WMPControls(this);
            network = new WMPNetwork(this);
        }

        public event _WMPOCXEvents_BufferingEventHandler Buffering;
        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxHost.State OcxState { get; set; }
        public string URL { get; set; }
        public WMPSettings settings { get; private set; }
        public WMPControls Ctlcontrols { get; private set; }
        public WMPNetwork network { get; private set; }

        public WMPPlayState playState
        {
            get { return _playState; }
        }

        internal int BitRate
        {
            get { return _playState == WMPPlayState.wmppsPlaying ? _source.BitRate : 0; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void Play()
        {
            StopSource();
            StreamSource source = StreamSource.ForUrl(URL);
            source.Opened += delegate
            {
                // Both events fire back to back when the source opens, whereas the real control
                // raises start true when a buffering period begins and false when it ends.
                RaiseBuffering(true);
                RaiseBuffering(false);
                SetState(WMPPlayState.wmppsPlaying);
            };
            source.Failed += delegate { SetState(WMPPlayState.wmppsReady); };
            source.Ended += delegate
            {
                SetState(WMPPlayState.wmppsMediaEnded);
                SetState(WMPPlayState.wmppsStopped);
            };
            _source = source;
            SetState(WMPPlayState.wmppsTransitioning);
            source.Start();
        }

        internal void Stop()
        {
            if (_playState == WMPPlayState.wmppsTransitioning || _playState == WMPPlayState.wmppsBuffering
                || _playState == WMPPlayState.wmppsPlaying)
            {
                StopSource();
                SetState(WMPPlayState.wmppsStopped);
            }
        }

        private void StopSource()
        {
            if (_source != null)
            {
                _source.Stop();
            }
        }

        private void RaiseBuffering(bool start)
        {
            if (Buffering != null)
            {
                Buffering(this, new _WMPOCXEvents_BufferingEvent(start));
            }
        }

        private void SetState(WMPPlayState state)
        {
            _playState = state;
            if (PlayStateChange != null)
            {
                PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent((int)state));
            }
        }
    }
}
