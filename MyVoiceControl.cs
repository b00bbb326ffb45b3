/*
 * Converts between the knob's horizontal position on the track and a volume from 0 to 100.
 * Dragging moves the knob pixel by pixel and sets the volume field directly, while clicks on the
 * track, the filled bar or the end panels go through the Volume setter, which moves the knob
 * again. Every path keeps the filled bar's width equal to the knob's left edge and raises
 * VolumChangeEvent. On load the knob is clipped to the opaque pixels of its image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talviRa
{
    public partial class MyVoiceControl : UserControl
    {
        /// <summary>
        /// Set by a left press on the knob and cleared on any release; MouseMove drags only while
        /// it is set.
        /// </summary>
        private bool _bVoiceCtl;
        /// <summary>
        /// Last cursor position in track coordinates; each drag step moves the knob by the cursor's
        /// change from this point.
        /// </summary>
        private System.Drawing.Point _ptVoice = Point.Empty;
        /// <summary>
        /// Subtracted from the track width to give the largest knob left, so a 70 px track gives a
        /// range of 0 to 61.
        /// </summary>
        private int _leftV = 9;

        #region 设置音量大小
        private int volume;
        [Description("设置音量大小0-100")]
        public int Volume
        {
            get
            {
                return volume;
            }
            set
            {
                // The setter raises the event on every assignment, even when the value has not
                // changed.
                volume = value;
                SetVoiceBall();
                VolumChangeEventArgs e = new VolumChangeEventArgs(volume);
                this.OnVolumChangeEvent(e);
            }
        }
        #endregion
        

        #region 计算Control的轮廓
        /// <summary>
        /// 计算Control的轮廓
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            // The top-left pixel's colour counts as transparent, and every pixel of that colour is
            // left out of the path.
            Color colorTransparent = bitmap.GetPixel(0, 0);
            int colOpaquePixel = 0;
            for (int row = 0; row < bitmap.Height; ++row)
            {
                colOpaquePixel = 0;
                for (int col = 0; col < bitmap.Width; ++col)
                {
                    if (bitmap.GetPixel(col, row) != colorTransparent)
                    {
                        colOpaquePixel = col;
                        int colNext = colOpaquePixel;
                        for (colNext = colOpaquePixel; colNext < bitmap.Width; ++colNext)
                        {
                            if (bitmap.GetPixel(colNext, row) == colorTransparent)
                                break;
                        }

                        // Each run of opaque pixels becomes a rectangle one pixel high, so a row
                        // reading T O O T adds (1, row, 2, 1).
                        graphicsPath.AddRectangle(new Rectangle(colOpaquePixel, row, colNext - colOpaquePixel, 1));
                        // Skipping to the run's end is safe because the pixel that ended it is
                        // transparent, and the loop's increment steps past it.
                        col = colNext;
                    }
                }
            }
            return graphicsPath;
        }
        #endregion

        #region 图片
        private Bitmap bmpStateNone;
        [Description("设置缺省的图片")]
        public Bitmap StateNone
        {
            get
            {
                return bmpStateNone;
            }
            set
            {
                bmpStateNone = value;
            }
        }

        private Bitmap bmpStatePressed;
        [Description("设置按下时的图片")]
        public Bitmap StatePressed
        {
            get
            {
                return bmpStatePressed;
            }
            set
            {
                bmpStatePressed = value;
            }
        }

        
        #endregion

        public MyVoiceControl()
        {
            InitializeComponent();
        }

        #region 鼠标点击事件

        private void picVoiceBall_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.pnlVoiceBall.BackgroundImage = StatePressed;
                this._bVoiceCtl = true;
                // Taking the point through screen coordinates makes it relative to the track,
                // which stays fixed while the knob moves.
                this._ptVoice = this.pnlSliderBar.PointToClient(this.pnlVoiceBall.PointToScreen(e.Location));
            }
        }

        private void picVoiceBall_MouseUp(object sender, MouseEventArgs e)
        {
            this.pnlVoiceBall.BackgroundImage = this.bmpStateNone;
            this._bVoiceCtl = false;
        }

        private void picVoiceBall_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && _bVoiceCtl)
            {
                Point ptCur = this.pnlSliderBar.PointToClient(this.pnlVoiceBall.PointToScreen(e.Location));
                // Limits the knob's left edge to 0 through track width minus _leftV. With the knob
                // left at 5, the last X at 10 and the cursor at 2, the new left would be -3, so X
                // becomes 5 and the knob stops at 0.
                if (this.pnlVoiceBall.Left + ptCur.X - _ptVoice.X < 0)
                {
                    ptCur.X = _ptVoice.X - pnlVoiceBall.Left;
                }
                if (this.pnlVoiceBall.Left + ptCur.X - _ptVoice.X > this.pnlSliderBar.Width - _leftV)
                {
                    ptCur.X = _ptVoice.X - pnlVoiceBall.Left + this.pnlSliderBar.Width - _leftV;
                }
                this.pnlVoiceBall.Left += ptCur.X - _ptVoice.X;
                _ptVoice = ptCur;
                this.pnlVoiceBarLeft.Width = this.pnlVoiceBall.Left;

                // The field is set instead of the property, so SetVoiceBall does not move the knob
                // back to a position rounded from the volume.
                volume = GetVoice();
                VolumChangeEventArgs ve = new VolumChangeEventArgs(volume);
                this.OnVolumChangeEvent(ve);
            }
        }

        private int GetVoice()
        {
            // Rounds up, so any nonzero left gives at least 1. A left of 30 on a 70 px track gives
            // 30 / 61 * 100 = 49.18, which becomes 50.
            return (int)Math.Ceiling(1.0 * this.pnlVoiceBall.Left / (this.pnlSliderBar.Width - _leftV) * 100);
        }
        private void SetVoiceBall()
        {
            // Truncates, so volume 50 gives 30.5 and becomes 30, and GetVoice turns 30 back into
            // 50.
            this.pnlVoiceBall.Left = (int)(1.0 * this.volume * (this.pnlSliderBar.Width - this._leftV) / 100);
            this.pnlVoiceBarLeft.Width = this.pnlVoiceBall.Left;
        }
        private void pnlSliderBar_Resize(object sender, EventArgs e)
        {
            // The knob is placed again from the stored volume, so resizing leaves the volume
            // unchanged.
            SetVoiceBall();
        }

        private void btnVoiceMax_Click(object sender, EventArgs e)
        {
            this.Volume = 100;
        }

        private void btnVoiceMin_Click(object sender, EventArgs e)
        {
            this.Volume = 0;
        }

        private void pnlSliderBar_MouseClick(object sender, MouseEventArgs e)
        {
            // The knob is moved to the click point first, kept within its range, so GetVoice can
            // read the volume from it; the setter then places the knob from that volume.
            this.pnlVoiceBall.Left = Math.Min(e.X, this.pnlSliderBar.Width - _leftV);
            this.pnlVoiceBarLeft.Width = this.pnlVoiceBall.Left;
            this.Volume = GetVoice();
        }

        private void pnlVoiceBarLeft_MouseClick(object sender, MouseEventArgs e)
        {
            // Here e.X is measured from the filled bar's own left edge.
            this.pnlVoiceBall.Left = e.X;
            this.pnlVoiceBarLeft.Width = this.pnlVoiceBall.Left;
            this.Volume = GetVoice();
        }

        #endregion
        public event VolumChangeEventHandler VolumChangeEvent;
        protected virtual void OnVolumChangeEvent(VolumChangeEventArgs e)
        {
            if (VolumChangeEvent != null)
                VolumChangeEvent(this, e);
        }

        private void MyVoiceControl_Load(object sender, EventArgs e)
        {
            
            // shape the voice ball to its background image
            System.Drawing.Drawing2D.GraphicsPath graphicsPath;
            // The region comes from the knob's background image at load time, which must be a
            // Bitmap; later swaps to StateNone or StatePressed leave the region unchanged.
            graphicsPath = CalculateControlGraphicsPath((System.Drawing.Bitmap)this.pnlVoiceBall.BackgroundImage);
            this.pnlVoiceBall.Region = new Region(graphicsPath);
            graphicsPath.Dispose();
            

        }
    }
}
