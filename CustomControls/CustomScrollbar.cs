/*
 * Implements an image-skinned scrollbar whose geometry is computed along one axis, chosen by the
 * abstract Horizontal property. The vertical and horizontal subclasses only expose direction-named
 * properties that write into the shared protected image fields. Painting lays out a track between
 * two arrow areas and draws the thumb from five pieces. Mouse presses step Value by SmallChange or
 * LargeChange or start a thumb drag. Value is always clamped into Minimum..Maximum-LargeChange,
 * and Scroll is raised only when a mouse action actually changes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// 图片滚动条的共通部分：Minimum..Maximum的范围，箭头按SmallChange、滑道按LargeChange移动，滑块可拖动，
    /// Value保持在Minimum..Maximum-LargeChange之间。纵横两种只在滚动方向上不同。
    /// </summary>
    public abstract class CustomScrollbarBase : UserControl
    {
        /// <summary>
        /// A null image is simply not drawn; a null arrow image still reserves a square area of
        /// Thickness pixels.
        /// </summary>
        protected Image channelImage;
        protected Image arrowStartImage;
        protected Image arrowEndImage;
        protected Image thumbStartImage;
        protected Image thumbStartSpanImage;
        protected Image thumbMiddleImage;
        protected Image thumbEndSpanImage;
        protected Image thumbEndImage;

        private Color channelColor = Color.Empty;
        private int minimum = 0;
        private int maximum = 100;
        private int smallChange = 1;
        private int largeChange = 10;
        private int value = 0;

        /// <summary>
        /// 拖动中的滑块上按下的位置（距滑块起点）,未拖动时为-1
        /// </summary>
        private int _dragOffset = -1;

        /// <summary>
        /// Raised only from ScrollTo, so setting Value in code does not fire it.
        /// </summary>
        public event EventHandler Scroll;

        protected CustomScrollbarBase()
        {
            // Painting goes through an off-screen buffer, so the layered track, arrow and thumb
            // images appear in one step.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 横向滚动条时为true
        /// </summary>
        protected abstract bool Horizontal { get; }

        #region 属性
        [Description("滑道的颜色（无滑道图片时）")]
        public Color ChannelColor
        {
            get { return channelColor; }
            set { channelColor = value; Invalidate(); }
        }

        [Description("滑道的图片")]
        public Image ChannelImage
        {
            get { return channelImage; }
            set { channelImage = value; Invalidate(); }
        }

        public int Minimum
        {
            get { return minimum; }
            // Re-assigning Value re-runs the clamp so the current value stays inside the new
            // bounds.
            set { minimum = value; this.Value = this.value; }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; this.Value = this.value; }
        }

        public int SmallChange
        {
            get { return smallChange; }
            // No re-clamp is needed here because SmallChange does not affect the allowed range.
            set { smallChange = value; }
        }

        public int LargeChange
        {
            get { return largeChange; }
            set { largeChange = value; this.Value = this.value; }
        }

        public int Value
        {
            get { return value; }
            set
            {
                // Example: Minimum 0, Maximum 100, LargeChange 10 turns 95 into 90; if
                // Maximum-LargeChange is below Minimum, Math.Max settles on Minimum.
                this.value = Math.Max(minimum, Math.Min(value, maximum - largeChange));
                Invalidate();
            }
        }
        #endregion

        #region 滚动方向上的位置计算
        private int Length
        {
            // Length runs along the scroll direction and Thickness across it.
            get { return Horizontal ? this.Width : this.Height; }
        }

        private int Thickness
        {
            get { return Horizontal ? this.Height : this.Width; }
        }

        private int ImageLength(Image image)
        {
            // Returns 0 for a null image, so a missing thumb cap takes no space in the thumb.
            return image == null ? 0 : (Horizontal ? image.Width : image.Height);
        }

        private int ArrowLength(Image image)
        {
            return image == null ? Thickness : ImageLength(image);
        }

        private int TrackStart
        {
            get { return ArrowLength(arrowStartImage); }
        }

        private int TrackLength
        {
            // Clamped at 0 when the control is shorter than its two arrow areas together.
            get { return Math.Max(0, Length - TrackStart - ArrowLength(arrowEndImage)); }
        }

        private int ThumbLength
        {
            get
            {
                int range = maximum - minimum;
                // When the range is empty or one page covers it, the thumb fills the whole track.
                if (range <= 0 || largeChange >= range)
                {
                    return TrackLength;
                }
                // The thumb is proportional to one page but never thinner than the bar is thick;
                // e.g. track 272, LargeChange 10, range 100 gives 27, which is above a Thickness
                // of 15.
                return Math.Min(TrackLength, Math.Max(Thickness, TrackLength * largeChange / range));
            }
        }

        private int ThumbStart
        {
            get
            {
                int scrollRange = maximum - largeChange - minimum;
                if (scrollRange <= 0)
                {
                    return TrackStart;
                }
                // Computed in long so the product cannot overflow; e.g. TrackStart 15, track 272,
                // thumb 27, value 45, scroll range 90 gives 15 + 245*45/90 = 137.
                return TrackStart + (int)((long)(TrackLength - ThumbLength) * (value - minimum) / scrollRange);
            }
        }

        private Rectangle Span(int start, int length)
        {
            // Turns an axis position and length into a rectangle spanning the full thickness of
            // the bar.
            return Horizontal ? new Rectangle(start, 0, length, this.Height) : new Rectangle(0, start, this.Width, length);
        }
        #endregion

        #region 绘制
        private void DrawImage(Graphics g, Image image, Rectangle rect)
        {
            // Skips missing images and empty or negative rectangles, which occur when the control
            // is too small.
            if (image != null && rect.Width > 0 && rect.Height > 0)
            {
                g.DrawImage(image, rect);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            Rectangle track = Span(TrackStart, TrackLength);
            if (channelImage != null)
            {
                DrawImage(g, channelImage, track);
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(channelColor))
                {
                    g.FillRectangle(brush, track);
                }
            }
            DrawImage(g, arrowStartImage, Span(0, TrackStart));
            // The end arrow gets whatever is left after the track, so it still fits when
            // TrackLength was clamped to 0.
            DrawImage(g, arrowEndImage, Span(TrackStart + TrackLength, Length - TrackStart - TrackLength));

            // 滑块：两端图片、中间图片居中，其余用span图片填满
            int start = ThumbStart;
            int length = ThumbLength;
            // Each cap is limited to half the thumb and the middle image to what the caps leave.
            // Example: thumb 27, caps 4, middle 7 puts the middle at start+10, with 6-pixel span
            // pieces on both sides.
            int startLength = Math.Min(ImageLength(thumbStartImage), length / 2);
            int endLength = Math.Min(ImageLength(thumbEndImage), length / 2);
            int middleLength = Math.Min(ImageLength(thumbMiddleImage), length - startLength - endLength);
            int middleStart = start + (length - middleLength) / 2;
            DrawImage(g, thumbStartImage, Span(start, startLength));
            DrawImage(g, thumbStartSpanImage, Span(start + startLength, middleStart - start - startLength));
            DrawImage(g, thumbMiddleImage, Span(middleStart, middleLength));
            DrawImage(g, thumbEndSpanImage, Span(middleStart + middleLength, start + length - endLength - middleStart - middleLength));
            DrawImage(g, thumbEndImage, Span(start + length - endLength, endLength));
        }
        #endregion

        #region 鼠标操作
        private void ScrollTo(int newValue)
        {
            // Comparing against the clamped result means a click at either end raises no Scroll
            // event.
            int oldValue = this.value;
            this.Value = newValue;
            if (this.value != oldValue && Scroll != null)
            {
                Scroll(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            int p = Horizontal ? e.X : e.Y;
            // Hit order is start arrow, end arrow, track before the thumb, track after it, and
            // otherwise the thumb itself. A single press moves one step; holding the button does
            // not repeat it.
            if (p < TrackStart)
            {
                ScrollTo(this.value - smallChange);
            }
            else if (p >= TrackStart + TrackLength)
            {
                ScrollTo(this.value + smallChange);
            }
            else if (p < ThumbStart)
            {
                ScrollTo(this.value - largeChange);
            }
            else if (p >= ThumbStart + ThumbLength)
            {
                ScrollTo(this.value + largeChange);
            }
            else
            {
                // Remembers where on the thumb the press landed, so dragging keeps that point
                // under the cursor instead of jumping the thumb.
                _dragOffset = p - ThumbStart;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int free = TrackLength - ThumbLength;
            // A free length of 0 means the thumb fills the track; skipping this case avoids
            // dividing by zero.
            if (_dragOffset >= 0 && free > 0)
            {
                int p = (Horizontal ? e.X : e.Y) - _dragOffset - TrackStart;
                // This inverts the ThumbStart formula; e.g. p 122, free 245, scroll range 90 gives
                // 122*90/245 = 44. Positions past either end are clamped by Value.
                ScrollTo(minimum + (int)((long)p * (maximum - largeChange - minimum) / free));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Any button release ends the drag.
            _dragOffset = -1;
        }
        #endregion
    }

    /// <summary>
    /// 纵向图片滚动条
    /// </summary>
    public class CustomScrollbar : CustomScrollbarBase
    {
        protected override bool Horizontal
        {
            // Vertical, so Height is the scroll length and Width the thickness.
            get { return false; }
        }

        public Image UpArrowImage
        {
            get { return arrowStartImage; }
            // Each image property stores into a shared base field and repaints; the other vertical
            // image properties follow the same pattern.
            set { arrowStartImage = value; Invalidate(); }
        }

        public Image DownArrowImage
        {
            get { return arrowEndImage; }
            set { arrowEndImage = value; Invalidate(); }
        }

        public Image ThumbTopImage
        {
            get { return thumbStartImage; }
            set { thumbStartImage = value; Invalidate(); }
        }

        public Image ThumbTopSpanImage
        {
            get { return thumbStartSpanImage; }
            set { thumbStartSpanImage = value; Invalidate(); }
        }

        public Image ThumbMiddleImage
        {
            get { return thumbMiddleImage; }
            set { thumbMiddleImage = value; Invalidate(); }
        }

        public Image ThumbBottomSpanImage
        {
            get { return thumbEndSpanImage; }
            set { thumbEndSpanImage = value; Invalidate(); }
        }

        public Image ThumbBottomImage
        {
            get { return thumbEndImage; }
            set { thumbEndImage = value; Invalidate(); }
        }
    }

    /// <summary>
    /// 横向图片滚动条
    /// </summary>
    public class CustomScrollbarH : CustomScrollbarBase
    {
        protected override bool Horizontal
        {
            // Horizontal, so Width is the scroll length and Height the thickness.
            get { return true; }
        }

        public Image LeftArrowImage
        {
            get { return arrowStartImage; }
            // Each Left/Right property maps onto the same base field as the vertical Up/Top or
            // Down/Bottom counterpart.
            set { arrowStartImage = value; Invalidate(); }
        }

        public Image RightArrowImage
        {
            get { return arrowEndImage; }
            set { arrowEndImage = value; Invalidate(); }
        }

        public Image ThumbLeftImage
        {
            get { return thumbStartImage; }
            set { thumbStartImage = value; Invalidate(); }
        }

        public Image ThumbLeftSpanImage
        {
            get { return thumbStartSpanImage; }
            set { thumbStartSpanImage = value; Invalidate(); }
        }

        public Image ThumbMiddleHImage
        {
            get { return thumbMiddleImage; }
            set { thumbMiddleImage = value; Invalidate(); }
        }

        public Image ThumbRightSpanImage
        {
            get { return thumbEndSpanImage; }
            set { thumbEndSpanImage = value; Invalidate(); }
        }

        public Image ThumbRightImage
        {
            get { return thumbEndImage; }
            set { thumbEndImage = value; Invalidate(); }
        }
    }
}
