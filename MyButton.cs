/*
 * A Button that swaps its BackgroundImage among four optional images as the mouse enters, leaves,
 * presses and releases, and as Enabled changes. Every swap goes through SetBackgroundImage, which
 * ignores null. An image left unset therefore keeps whatever was shown last, instead of clearing
 * the background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talviRa
{
    /// <summary>
    /// 状态图片按钮：鼠标悬停时显示StateHover，按下时显示StatePressed，禁用时显示StateDisabled（已设置时），其它时候显示StateNone。
    /// </summary>
    public class MyButton : Button
    {
        #region 图片
        private Image stateNone;
        [Description("设置缺省的图片")]
        public Image StateNone
        {
            get { return stateNone; }
            set { stateNone = value; }
        }

        private Image stateHover;
        [Description("设置鼠标悬停时的图片")]
        public Image StateHover
        {
            get { return stateHover; }
            set { stateHover = value; }
        }

        private Image statePressed;
        [Description("设置按下时的图片")]
        public Image StatePressed
        {
            get { return statePressed; }
            set { statePressed = value; }
        }

        private Image stateDisabled;
        [Description("设置禁用时的图片")]
        public Image StateDisabled
        {
            get { return stateDisabled; }
            set { stateDisabled = value; }
        }
        #endregion

        /// <summary>
        /// 设置背景图片（未设置的状态图片不替换当前背景）
        /// </summary>
        public void SetBackgroundImage(Image image)
        {
            // For example, with StatePressed unset, pressing the button keeps the hover image.
            if (image != null)
            {
                this.BackgroundImage = image;
            }
        }

        #region 鼠标事件
        protected override void OnMouseEnter(EventArgs e)
        {
            // The base handler runs first, so subscribers to the event see it before the image
            // changes.
            base.OnMouseEnter(e);
            SetBackgroundImage(this.stateHover);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetBackgroundImage(this.stateNone);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button shows the pressed image; a right press leaves the current
            // image.
            if (e.Button == MouseButtons.Left)
            {
                SetBackgroundImage(this.statePressed);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // On release, the hover image is shown if the pointer is still inside the client area,
            // otherwise the normal image. For example, pressing and dragging off the button before
            // releasing gives StateNone.
            SetBackgroundImage(this.ClientRectangle.Contains(e.Location) ? this.stateHover : this.stateNone);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // When the button is disabled but StateDisabled is unset, StateNone is passed instead.
            // Passing null would leave a hover or pressed image showing on a disabled button.
            SetBackgroundImage(this.Enabled || this.stateDisabled == null ? this.stateNone : this.stateDisabled);
        }
        #endregion
    }
}
