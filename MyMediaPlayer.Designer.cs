using System;

namespace talviRa
{
    public partial class MyMediaPlayer
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMediaPlayer));
            this.axWindowsMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.timerBuffering = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            Boolean realAudioLoaded = false;
            try
            {
                this.axRealAudio = new AxRealAudioObjects.AxRealAudio();
                realAudioLoaded = true;
            }
            catch (Exception)
            {
                this.axRealAudio = null;
            }
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).BeginInit();
            if (realAudioLoaded)
                ((System.ComponentModel.ISupportInitialize)(this.axRealAudio)).BeginInit();
            this.SuspendLayout();
            //
            // axWindowsMediaPlayer
            //
            this.axWindowsMediaPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axWindowsMediaPlayer.Enabled = true;
            this.axWindowsMediaPlayer.Location = new System.Drawing.Point(3, 74);
            this.axWindowsMediaPlayer.Name = "axWindowsMediaPlayer";
            this.axWindowsMediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer.OcxState")));
            this.axWindowsMediaPlayer.Size = new System.Drawing.Size(208, 93);
            this.axWindowsMediaPlayer.TabIndex = 3;
            this.axWindowsMediaPlayer.Buffering += new AxWMPLib._WMPOCXEvents_BufferingEventHandler(this.axWindowsMediaPlayer_Buffering);
            this.axWindowsMediaPlayer.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer_PlayStateChange);
            //
            // timerBuffering
            //
            this.timerBuffering.Interval = 1000;
            this.timerBuffering.Tick += new System.EventHandler(this.timerBuffering_Tick);
            //
            // timer1
            //
            this.timer1.Interval = 1000;
            //
            // axRealAudio
            //
            if (realAudioLoaded)
            {
                this.axRealAudio.Enabled = true;
                this.axRealAudio.Location = new System.Drawing.Point(3, 3);
                this.axRealAudio.Name = "axRealAudio";
                this.axRealAudio.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axRealAudio.OcxState")));
                this.axRealAudio.Size = new System.Drawing.Size(208, 65);
                this.axRealAudio.TabIndex = 4;
                this.axRealAudio.OnStateChange += new AxRealAudioObjects.DRealAudioEvents_OnStateChangeEventHandler(this.axRealAudio_OnStateChange);
                this.axRealAudio.OnBuffering += new AxRealAudioObjects.DRealAudioEvents_OnBufferingEventHandler(this.axRealAudio_OnBuffering);
            }
            //
            // MyMediaPlayer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            if (realAudioLoaded)
                this.Controls.Add(this.axRealAudio);
            this.Controls.Add(this.axWindowsMediaPlayer);
            this.Name = "MyMediaPlayer";
            this.Size = new System.Drawing.Size(215, 174);
            try
            {
                ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).EndInit();
            }
            catch (Exception)
            {
                if (realAudioLoaded)
                {
                    realAudioLoaded = false;
                    this.Controls.RemoveAt(0);
                    this.axRealAudio = null;
                }
                ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).EndInit();
            }
            if (realAudioLoaded)
                ((System.ComponentModel.ISupportInitialize)(this.axRealAudio)).EndInit();
            this.ResumeLayout(false);
        } 
        #endregion

        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer;
        private System.Windows.Forms.Timer timerBuffering;
        private System.Windows.Forms.Timer timer1;
        private AxRealAudioObjects.AxRealAudio axRealAudio;
    }
}
