/*
 * A Panel whose ScrollToControl returns the current scroll position, so focusing a child never
 * scrolls the panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace talviRa
{
    /// <summary>
    /// Tree的滚动容器：滚动位置只由滚动条和滚轮决定，Tree获得焦点时不跳回顶端。
    /// </summary>
    public class MyPanel : Panel
    {
        protected override Point ScrollToControl(Control activeControl)
        {
            return this.AutoScrollPosition;
        }
    }
}
