using System;
using System.Windows.Forms;

namespace talviRa
{
    /// <summary>
    /// 媒体播放器控件类，包含Windows Media Player和RealPlayer播放界面。
    /// 默认隐藏WMP和Real的控制面板及其它组件，由用户自己的程序来自定义播放和停止界面。
    /// 播放时调用Play()方法播放mediaFileName路径下的音频或视频文件，停止播放调用Stop()方法。
    /// 设置音量调用SetVolume()方法。
    /// 通过BufferingEvent和StateChangeEvent事件进行缓冲监视和状态改变。
    /// </summary>
    public partial class MyMediaPlayer : UserControl
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public MyMediaPlayer()
        {
            // If axRealAudio cannot be created or initialized, InitializeComponent leaves it null
            // and adds only the WMP control, which is why later code checks axRealAudio for null.
            InitializeComponent();
        }

        /// <summary>
        /// 设置音量
        /// </summary>
        /// <param name="volume">音量[0, 100]</param>
        public void SetVolume(int volume)
        {
            // Volume is set on both engines whichever one is playing, so the level carries over
            // when Play switches engines; the RealAudio control takes a short, so the int is
            // narrowed by a cast.
            if (axRealAudio != null)
            {
                axRealAudio.SetVolume((short)volume);
            }
            axWindowsMediaPlayer.settings.volume = volume;
        }

        /// <summary>
        /// 媒体文件播放类型（1--本地或http网络媒体文件   2--rtsp形式的网络媒体文件）
        ///                     1--WMP支持   2--RealPlayer支持
        /// </summary>
        private string _mediaType = "";
        /// <summary>
        /// 播放媒体文件（根据路径的形式判断是由WMP还是RealPlayer进行播放）
        /// </summary>
        /// <param name="mediaFileName">媒体文件的绝对路径</param>
        public void Play(string mediaFileName)
        {
            // Stop runs first with the previous _mediaType, so a stream on the other engine is
            // halted before the new one starts; null or empty input still stops playback, then
            // returns without changing _mediaType.
            Stop();
            if (mediaFileName == null || mediaFileName.Equals(""))
            {
                return;
            }

            string pathHead = mediaFileName.Length >= 7 ? mediaFileName.Substring(0, 7) : mediaFileName;
            if (pathHead.Equals("rtsp://"))
            {//RealPlayer才支持rtsp形式的URL
                // _mediaType is set before the null check, so later Stop and GetBandwidth calls
                // take the RealAudio branch even when axRealAudio is null.
                this._mediaType = "2";
                if (axRealAudio != null)
                {
                    axRealAudio.Source = mediaFileName;
                    axRealAudio.DoPlay();
                }
                else
                {
                    MessageBox.Show("播放遇到问题了，请重新安装本程序！");
                }
            }
            else
            {
                // Every other address, including local paths and http URLs, goes to WMP: URL is
                // set first, then play is called.
                this._mediaType = "1";
                axWindowsMediaPlayer.URL = mediaFileName;
                axWindowsMediaPlayer.Ctlcontrols.play();
            }
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        public void Stop()
        {
            // Acts on the engine chosen by the last Play; while _mediaType is still empty because
            // Play has never run, nothing is stopped.
            if (_mediaType.Equals("2"))
            {
                if (axRealAudio != null)
                {
                    // DoStop is called only when the RealAudio control reports it can stop.
                    if (axRealAudio.CanStop())
                    {
                        axRealAudio.DoStop();
                    }
                }
                else
                {
                    MessageBox.Show("播放遇到问题了，请重新安装本程序！");
                }
            }
            else if (_mediaType.Equals("1"))
            {
                axWindowsMediaPlayer.Ctlcontrols.stop();
            }
        }

        /// <summary>
        /// 获取当前带宽值
        /// </summary>
        /// <returns></returns>
        public int GetBandwidth()
        {
            // Stays 0 when no engine has been used, when axRealAudio is null, or when WMP is not
            // playing; otherwise it holds the active engine's figure, the average bandwidth for
            // RealAudio or network bitRate for WMP.
            int result = 0;
            if (_mediaType.Equals("2"))
            {
                if (axRealAudio != null)
                {
                    result = axRealAudio.GetBandwidthAverage();
                }
            }
            else if (_mediaType.Equals("1"))
            {
                if (axWindowsMediaPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    result = axWindowsMediaPlayer.network.bitRate;
                }
            }

            return result;
        }

        #region 事件BufferingEvent
        /// <summary>
        /// 订阅者可订阅的BufferingEvent事件。
        /// </summary>
        public event BufferingEventHandler BufferingEvent;
        /// <summary>
        /// 抛出事件BufferingEvent
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnBufferingEvent(BufferingEventArgs e)
        {
            if (BufferingEvent != null)
                BufferingEvent(this, e);
        }

        /// <summary>
        /// 相应RealPlayer控件的axRealAudio_OnBuffering事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axRealAudio_OnBuffering(object sender, AxRealAudioObjects.DRealAudioEvents_OnBufferingEvent e)
        {
            // RealAudio supplies the buffering percentage itself, so it is passed straight to
            // subscribers.
            BufferingEventArgs bae = new BufferingEventArgs(e.lPercentage);
            OnBufferingEvent(bae);
        }

        /// <summary>
        /// 相应Windows Media Player控件的axWindowsMediaPlayer_Buffering事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axWindowsMediaPlayer_Buffering(object sender,
            AxWMPLib._WMPOCXEvents_BufferingEvent e)
        {
            // WMP signals only the start and end of buffering, so progress is sampled by
            // timerBuffering (1000 ms interval) between those two signals.
            if (e.start)
            {
                //等待缓冲检测Timer启用
                timerBuffering.Enabled = true;
            }
            else
            {
                //禁用缓冲检测Timer
                timerBuffering.Enabled = false;
            }
        }

        #region //缓冲检测Timer Tick 事件处理
        private void timerBuffering_Tick(object sender, EventArgs e)
        {
            // Each tick reads WMP's current bufferingProgress and raises BufferingEvent, so
            // subscribers get about one progress report per second while buffering lasts.
            BufferingEventArgs bae = new BufferingEventArgs(
                axWindowsMediaPlayer.network.bufferingProgress);
            OnBufferingEvent(bae);
        }
        #endregion
        #endregion

        #region 事件StateChangeEvent
        /// <summary>
        /// 订阅者可订阅的StateChangeEvent事件。
        /// </summary>
        public event StateChangeEventHandler StateChangeEvent;
        /// <summary>
        /// 抛出事件StateChangeEvent。
        /// </summary>
        /// <param name="e"></param>
        protected virtual void  OnStateChangeEvent(StateChangeEventArgs e)
        {
            if (StateChangeEvent != null)
                StateChangeEvent(this, e);
        }

        /// <summary>
        /// 相应RealPlayer控件的axRealAudio_OnStateChange事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axRealAudio_OnStateChange(object sender,
            AxRealAudioObjects.DRealAudioEvents_OnStateChangeEvent e)
        {
            if (axRealAudio != null)
            {
                StateChangeEventArgs sae = null;
                // The play state is read from the control, not from the event arguments; codes 0
                // to 5 map to STOPPED, CONTACTING, BUFFERING, PLAYING, PAUSED and SEEKING, and any
                // other code raises no event.
                switch (axRealAudio.GetPlayState())
                {
                    case 5:
                        sae = new StateChangeEventArgs(MyMediaPlayerState.SEEKING);
                        OnStateChangeEvent(sae);
                        break;
                    case 4:
                        sae = new StateChangeEventArgs(MyMediaPlayerState.PAUSED);
                        OnStateChangeEvent(sae);
                        break;
                    case 3:
                        sae = new StateChangeEventArgs(MyMediaPlayerState.PLAYING);
                        OnStateChangeEvent(sae);
                        break;
                    case 2:
                        sae = new StateChangeEventArgs(MyMediaPlayerState.BUFFERING);
                        OnStateChangeEvent(sae);
                        break;
                    case 1:
                        sae = new StateChangeEventArgs(MyMediaPlayerState.CONTACTING);
                        OnStateChangeEvent(sae);
                        break;
                    case 0:
                        sae = new StateChangeEventArgs(MyMediaPlayerState.STOPPED);
                        OnStateChangeEvent(sae);
                        break;
                }
            }
            else
            {
                MessageBox.Show("播放遇到问题了，请重新安装本程序！");
            }
        }

        /// <summary>
        /// 相应Windows Media Player控件的axWindowsMediaPlayer_PlayStateChange事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axWindowsMediaPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            StateChangeEventArgs sae = null;
            // The state is read from playState rather than from e; only six WMP states are
            // translated, wmppsReady is reported as FAILED, and every other state raises nothing.
            switch (axWindowsMediaPlayer.playState)
            {
                case WMPLib.WMPPlayState.wmppsStopped://已停止
                    sae = new StateChangeEventArgs(MyMediaPlayerState.STOPPED);
                    OnStateChangeEvent(sae);
                    break;
                case WMPLib.WMPPlayState.wmppsPaused://暂停
                    sae = new StateChangeEventArgs(MyMediaPlayerState.PAUSED);
                    OnStateChangeEvent(sae);
                    break;
                case WMPLib.WMPPlayState.wmppsPlaying://播放中
                    sae = new StateChangeEventArgs(MyMediaPlayerState.PLAYING);
                    OnStateChangeEvent(sae);
                    break;
                case WMPLib.WMPPlayState.wmppsBuffering://正在缓冲下一段将要播放的媒体
                    sae = new StateChangeEventArgs(MyMediaPlayerState.BUFFERING);
                    OnStateChangeEvent(sae);
                    break;
                case WMPLib.WMPPlayState.wmppsTransitioning://转移到另一计算机
                    sae = new StateChangeEventArgs(MyMediaPlayerState.CONTACTING);
                    OnStateChangeEvent(sae);
                    break;
                case WMPLib.WMPPlayState.wmppsReady:
                    sae = new StateChangeEventArgs(MyMediaPlayerState.FAILED);
                    OnStateChangeEvent(sae);
                    break;
            }
        }
        #endregion
    }
}
