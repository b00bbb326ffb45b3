/*
 * A DataGridView that paints an optional image, stretched to the grid area, over the normal
 * background; cells are painted on top afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace talviRa
{
    /// <summary>
    /// 带背景图的电台列表
    /// </summary>
    public class MyDataGridView : DataGridView
    {
        private Image backGroundImage;
        [Description("设置列表的背景图片")]
        public Image BackGroundImage
        {
            get { return backGroundImage; }
            set { backGroundImage = value; }
        }

        protected override void PaintBackground(Graphics graphics, Rectangle clipBounds, Rectangle gridBounds)
        {
            base.PaintBackground(graphics, clipBounds, gridBounds);
            if (this.backGroundImage != null)
            {
                // Drawn after the base background so the image covers the background colour.
                graphics.DrawImage(this.backGroundImage, gridBounds);
            }
        }
    }
}
