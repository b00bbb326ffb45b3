// Stand-in for the RealPlayer ActiveX control (AxRealAudioObjects interop): a plain control, not an
// AxHost, with only the members that MyMediaPlayer calls. It plays nothing: an rtsp:// source is
// tried as a TCP connection to its host and port, and the play state follows what that gives
// (0 stopped, 1 contacting, 3 playing).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MediaPlayers;

namespace AxRealAudioObjects
{
    public class DRealAudioEvents_OnBufferingEvent
    {
        public int lPercentage;

        public DRealAudioEvents_OnBufferingEvent(int lPercentage)
        {
            this.lPercentage = lPercentage;
        }
    }

    public class DRealAudioEvents_OnStateChangeEvent
    {
    }

    public delegate void DRealAudioEvents_OnBufferingEventHandler(object sender, DRealAudioEvents_OnBufferingEvent e);

    public delegate void DRealAudioEvents_OnStateChangeEventHandler(object sender, DRealAudioEvents_OnStateChangeEvent e);

    public class AxRealAudio : Control, ISupportInitialize
    {
        private StreamSource _source;
        private int _playState;
        private short _volume;

        public event DRealAudioEvents_OnBufferingEventHandler OnBuffering;
        public event DRealAudioEvents_OnStateChangeEventHandler OnStateChange;

        /// <summary>
        /// OcxState is only stored here, while on AxHost setting it hands the saved state to the
        /// ActiveX control.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public string Source { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public int GetPlayState()
        {
            return _playState;
        }

        public bool CanStop()
        {
            return _playState != 0;
        }

        public int GetBandwidthAverage()
        {
            return _playState == 3 ? _source.BitRate : 0;
        }

        /// <summary>
        /// The value is kept but never read, so the volume does not change, unlike the RealPlayer
        /// control, whose SetVolume sets the output level.
        /// </summary>
        public void SetVolume(short volume)
        {
            _volume = volume;
        }

        public void DoPlay()
        {
            DoStop();
            StreamSource source = StreamSource.ForRtsp(Source);
            source.Opened += delegate
            {
                if (OnBuffering != null)
                {
                    OnBuffering(this, new DRealAudioEvents_OnBufferingEvent(100));
                }
                SetState(3);
            };
            source.Failed += delegate { SetState(0); };
            source.Ended += delegate { SetState(0); };
            _source = source;
            SetState(1);
            source.Start();
        }

        public void DoStop()
        {
            if (_source != null)
            {
                _source.Stop();
            }
            if (_playState != 0)
            {
                SetState(0);
            }
        }

        private void SetState(int state)
        {
            _playState = state;
            if (OnStateChange != null)
            {
                OnStateChange(this, new DRealAudioEvents_OnStateChangeEvent());
            }
        }
    }
}
