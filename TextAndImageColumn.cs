/*
 * A grid column whose cells draw an image to the left of their text. A cell uses its own image, or
 * falls back to its column's Image when it has none. Both Clone overrides copy the image field,
 * because the grid creates columns and cells by cloning, and base Clone does not know about that
 * field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace talviRa
{
    /// <summary>
    /// 文字前带图片（分组三角、缩进）的列。列的Image是单元格的缺省图片。
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        private Image image;

        public TextAndImageColumn()
        {
            // New rows copy this template, so every cell in the column becomes a TextAndImageCell.
            this.CellTemplate = new TextAndImageCell();
        }

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        public override object Clone()
        {
            // Without this copy, a cloned column would lose the default image that its cells fall
            // back to.
            TextAndImageColumn column = (TextAndImageColumn)base.Clone();
            column.image = this.image;
            return column;
        }
    }

    /// <summary>
    /// 文字前画图片的单元格
    /// </summary>
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image image;

        public Image Image
        {
            get
            {
                // A null cell image falls back to the column image. The result is null only if
                // both are unset or the cell sits in another column type.
                if (image == null && this.OwningColumn is TextAndImageColumn)
                {
                    return ((TextAndImageColumn)this.OwningColumn).Image;
                }
                return image;
            }
            set { image = value; }
        }

        public override object Clone()
        {
            TextAndImageCell cell = (TextAndImageCell)base.Clone();
            cell.image = this.image;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Read once so the padding and the drawing use the same image.
            Image img = this.Image;
            if (img != null)
            {
                // 文字右移图片的宽度
                cellStyle.Padding = new Padding(img.Width + 2, cellStyle.Padding.Top, cellStyle.Padding.Right, cellStyle.Padding.Bottom);
            }
            // The padding set above keeps the other three sides. For example, a 16-pixel-wide
            // image gives a left padding of 18, so the text starts past the image.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (img != null)
            {
                // The image goes 1 pixel in from the left edge and is centred vertically. For
                // example, a 22-pixel-high cell with a 16-pixel image puts it 3 pixels below the
                // top. It is drawn after base.Paint so the cell background does not cover it.
                graphics.DrawImage(img, cellBounds.Left + 1, cellBounds.Top + (cellBounds.Height - img.Height) / 2, img.Width, img.Height);
            }
        }
    }
}
