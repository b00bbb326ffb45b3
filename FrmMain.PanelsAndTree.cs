/*
 * Drives the main window's sliding side panels, corner resizing, the list tree and the station
 * grid with its custom scrollbars. The tree is built from treemenu.xml, and each node's Tag is a
 * list id. Clicking a node saves the outgoing list's sort, selection and open groups in
 * _rlInfoMap. SetMainListById then reloads the grid from the matching radiolist file and restores
 * any state saved for that list. Tree and grid scroll through outer panels and custom scrollbars
 * whose values are pixel offsets, which these handlers convert into tree positions or visible-row
 * indexes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using Common;
using System.IO;
using CustomControls;

namespace talviRa
{
    public partial class FrmMain : Form
    {
        #region 左侧信息栏关闭
        /// <summary>
        /// Slides the left info panel closed or open in 5-pixel steps. Application.DoEvents lets
        /// the panel repaint at each step, so the change is animated; a height of 100 would take 21
        /// steps. The flag is flipped first, and SetLeftInfoSkin then applies the skin for the new
        /// state.
        /// </summary>
        private void btnLeftInfoCtl_Click(object sender, EventArgs e)
        {
            if (_bLeftInfoFlg)
            {
                _bLeftInfoFlg = false;
                for (int i = Constants.LEFT_INFO_HEIGHT; i >= 0; i = i - 5)
                {
                    pnlLeftInfo.Height = i;
                    Application.DoEvents();
                }
            }
            else
            {
                _bLeftInfoFlg = true;
                for (int i = 0; i <= Constants.LEFT_INFO_HEIGHT; i = i + 5)
                {
                    pnlLeftInfo.Height = i;
                    Application.DoEvents();
                }
            }
            SetLeftInfoSkin();
        }
        #endregion


        #region 右侧广告栏关闭
        /// <summary>
        /// Same sliding for the interaction panel, in 5-pixel steps of height, followed by the
        /// matching skin.
        /// </summary>
        private void btnRightInteractionCtl_Click(object sender, EventArgs e)
        {
            if (_bRightInteractionFlg)
            {
                _bRightInteractionFlg = false;
                for (int i = Constants.INTERACTION_HEIGHT; i >= 0; i = i - 5)
                {
                    pnlInteraction.Height = i;
                    Application.DoEvents();
                }
            }
            else
            {
                // The bottom browser is navigated to _interactiveUrl only while it still shows the
                // blank page (AbsolutePath "blank"), so the page loads on the first opening and is
                // kept on later ones.
                if (webBrowserBottom.Url.AbsolutePath.Equals("blank"))
                {
                    webBrowserBottom.Navigate(_interactiveUrl);
                }

                _bRightInteractionFlg = true;
                for (int i = 0; i <= Constants.INTERACTION_HEIGHT; i = i + 5)
                {
                    pnlInteraction.Height = i;
                    Application.DoEvents();
                }
            }
            SetRightInteractionSkin();
        }
        #endregion


        #region 右侧信息栏关闭
        /// <summary>
        /// The right pad slides horizontally in 10-pixel steps of width and lazy-loads _padUrl on
        /// first opening, like the interaction panel.
        /// </summary>
        private void btnRightInfoCtl_Click(object sender, EventArgs e)
        {
            if (_bRightPADFlg)
            {
                _bRightPADFlg = false;
                for (int i = Constants.RIGHT_INFO_WIDTH; i >= 0; i = i - 10)
                {
                    pnlPAD.Width = i;
                    Application.DoEvents();
                }
            }
            else
            {
                if (webBrowserPad.Url.AbsolutePath.Equals("blank"))
                {
                    webBrowserPad.Navigate(_padUrl);
                }

                _bRightPADFlg = true;
                for (int i = 0; i <= Constants.RIGHT_INFO_WIDTH; i = i + 10)
                {
                    pnlPAD.Width = i;
                    Application.DoEvents();
                }
            }
            SetRightPADSkin();
        }
        #endregion

        #region 窗口尺寸变化

        private void FrmMain_Resize(object sender, EventArgs e)
        {
        }


        #endregion

        #region 窗口关闭
        /// <summary>
        /// 窗口关闭前的处理  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Playback is stopped before the settings are saved.
            myMediaPlayer.Stop();
            SaveSettings();
        }
        #endregion

        #region  窗体大小调整
        /// <summary>
        /// Starts a window resize from the bottom-right grip, for a single left click only. After
        /// ReleaseCapture, a WM_SYSCOMMAND is sent with the pointer's screen position packed into
        /// one int: Y in the high 16 bits and X in the low 16 bits. For the point (300, 200), that
        /// is (200 &lt;&lt; 16) + 300 = 13107500.
        /// </summary>
        private void pnlBottomRightCorner_MouseDown(object sender, MouseEventArgs e)
        {
            _bResize = false;
            if (e.Clicks == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ReleaseCapture();
                    Point p = pnlBottomRightCorner.PointToScreen(new Point(e.X, e.Y));
                    int result = p.Y;
                    result = result << 16;
                    result = result + p.X;
                    // SendMessage is synchronous, so _bResize stays true while the message is
                    // handled, which keeps MouseLeave from resetting the cursor meanwhile.
                    _bResize = true;
                    SendMessage(this.Handle, WM_SYSCOMMAND, 0xF008, result);
                    _bResize = false;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void pnlBottomRightCorner_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeNWSE;
        }

        private void pnlBottomRightCorner_MouseLeave(object sender, EventArgs e)
        {
            // While a resize is in progress, the sizing cursor is kept even though the pointer
            // leaves the grip.
            if (!_bResize)
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Tree关联的控件Resize事件

        /// <summary>
        /// Expanding, collapsing or resizing changes how much room the tree needs, so each of these
        /// events recomputes the sizes through SetTreeScroll.
        /// </summary>
        private void treeViewList_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            SetTreeScroll();
        }

        private void treeViewList_AfterExpand(object sender, TreeViewEventArgs e)
        {
            SetTreeScroll();
        }

        private void pnlTreeOuter1_Resize(object sender, EventArgs e)
        {
            SetTreeScroll();
        }

        /// <summary>
        /// 获取该现实节点数  
        /// </summary>
        /// <param name="nd"></param>
        /// <returns></returns>
        private int GetDisplayNodeCount(TreeNode nd)
        {
            // Counts the node itself plus, recursively, every node under an expanded parent;
            // children of collapsed nodes are not counted. For a root expanded with three
            // children, one of which is expanded with two, the result is 1 + 3 + 2 = 6.
            int result = 1;
            if (nd.IsExpanded)
            {
                for (int i = 0; i < nd.Nodes.Count; i++)
                {
                    result += GetDisplayNodeCount(nd.Nodes[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// 滚动条设定
        /// </summary>
        private void SetTreeScroll()
        {
            if (treeViewList.Nodes.Count == 0)
            {
                return;
            }

            // The tree is made tall enough for every visible node plus two spare rows, so it never
            // scrolls itself and pnlTreeOuter3 scrolls it instead. With ItemHeight 20 and 6
            // visible nodes, the height is 160.
            int count = GetDisplayNodeCount(treeViewList.Nodes[0]);
            treeViewList.Height = treeViewList.ItemHeight * (count + 2);
            pnlTreeOuter3.Width = pnlTreeOuter1.Width;

            // When the outer panel needs vertical scrolling, the custom scrollbar is shown and the
            // tree and its panel are narrowed by its width plus 2 pixels. The scrollbar's range is
            // the tree height and its page is the visible panel height. Its value comes from
            // AutoScrollPosition.Y, which reads as negative, hence Math.Abs.
            if (pnlTreeOuter3.VerticalScroll.Visible)
            {
                pnlTreeOuter2.Width = pnlTreeOuter1.Width - customScrollbarTree.Width - 2;
                treeViewList.Width = pnlTreeOuter1.Width - customScrollbarTree.Width - 2;
                customScrollbarTree.Visible = true;
                customScrollbarTree.Minimum = 0;
                customScrollbarTree.Maximum = treeViewList.Height;
                customScrollbarTree.LargeChange = pnlTreeOuter3.Height;
                customScrollbarTree.SmallChange = 20;
                customScrollbarTree.Value = Math.Abs(pnlTreeOuter3.AutoScrollPosition.Y);
            }
            else
            {
                pnlTreeOuter2.Width = pnlTreeOuter1.Width;
                treeViewList.Width = pnlTreeOuter1.Width;
                customScrollbarTree.Visible = false;
            }
        }


        #endregion

        #region scroll滚动条
        private void customScrollbarTree_Scroll(object sender, EventArgs e)
        {
            // Setting AutoScrollPosition takes a positive offset even though reading it returns a
            // negative one, so the scrollbar value is passed as it is.
            pnlTreeOuter3.AutoScrollPosition = new Point(0, customScrollbarTree.Value);
            customScrollbarTree.Invalidate();
            Application.DoEvents();
        }

        /// <summary>
        /// Wheel scrolling over the tree moves one node height per event. Down adds ItemHeight and
        /// is clamped at Maximum minus the panel height; up subtracts it and is clamped at 0. With
        /// Maximum 400, panel height 150, value 240 and ItemHeight 20, scrolling down gives 260,
        /// which exceeds 250, so the value becomes 250.
        /// </summary>
        private void Panel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                int current = customScrollbarTree.Value + treeViewList.ItemHeight;
                if (current > (customScrollbarTree.Maximum - pnlTreeOuter3.Height))
                {
                    customScrollbarTree.Value = customScrollbarTree.Maximum - pnlTreeOuter3.Height;
                }
                else
                {
                    customScrollbarTree.Value = current;
                }
            }
            else
            {
                int current = customScrollbarTree.Value - treeViewList.ItemHeight;
                if (current > 0)
                {
                    customScrollbarTree.Value = current;
                }
                else
                {
                    customScrollbarTree.Value = 0;
                }
            }
            pnlTreeOuter3.AutoScrollPosition = new Point(0, customScrollbarTree.Value);
            customScrollbarTree.Invalidate();
            Application.DoEvents();
        }
        #endregion

        #region TreeView节点设定
        /// <summary>
        /// TreeView节点上的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewList_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Level == 0) //父节点用于展现,不允许选中
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// 树节点的设置，循环递归
        /// </summary>
        /// <param name="xnl"></param>
        /// <param name="nodes"></param>
        private void SetTreeViewNodes(XmlNodeList xnl, TreeNodeCollection nodes)
        {
            TreeNode tn;
            XmlElement xe;
            XmlNodeList cxnl;

            // Each element becomes a node: its name attribute is the text, icon_none and
            // icon_select are the image keys, and id goes into Tag to name the radiolist file. The
            // node matching the saved app.Default.radiolistId is selected while building, and the
            // element's children are added beneath it by recursion.
            foreach (XmlNode xn in xnl)
            {
                xe = (XmlElement)xn;
                tn = nodes.Add(xe.GetAttribute("name"));

                tn.BackColor = Color.FromArgb(0xD9, 0xDE, 0xE7);
                tn.ForeColor = Color.Black;

                tn.ImageKey = xe.GetAttribute("icon_none");
                tn.SelectedImageKey = xe.GetAttribute("icon_select");
                tn.Tag = xe.GetAttribute("id");

                if (app.Default.radiolistId.Equals(xe.GetAttribute("id")))
                {
                    treeViewList.SelectedNode = tn;
                }

                cxnl = xe.ChildNodes;
                SetTreeViewNodes(cxnl, tn.Nodes);
            }
        }

        /// <summary>
        /// 设置树节点
        /// </summary>
        private void SetTreeViewList()
        {
            treeViewList.ImageList = imageListTree;

            String treeConfigPath = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\treemenu.xml");
            if (File.Exists(treeConfigPath))
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(treeConfigPath);

                XmlNode xn = xd.SelectSingleNode("treemenu");
                XmlNodeList xnl = xn.ChildNodes;

                SetTreeViewNodes(xnl, treeViewList.Nodes);
                // 保存的列表已不在树中时，选中第一个列表
                if (treeViewList.SelectedNode == null && treeViewList.Nodes.Count > 0)
                {
                    // The first child is used because level-0 nodes are display-only and
                    // BeforeSelect cancels their selection.
                    treeViewList.SelectedNode = treeViewList.Nodes[0].FirstNode;
                }
            }

            //初期化
            if (treeViewList.SelectedNode != null)
            {
                // _rlInfoMap is recreated with a single entry for the starting list. That entry
                // records the grid's second column sorted ascending, the first row selected,
                // PlayIndex -1 and no open groups, so SetMainListById sorts and selects from this
                // state.
                string listId = treeViewList.SelectedNode.Tag.ToString();

                ModelRadioListInfo radioListInfo = new ModelRadioListInfo();
                _rlInfoMap = new Dictionary<string, ModelRadioListInfo>();
                _rlInfoMap.Add(listId, radioListInfo);

                // 设置dgv排序规则
                _dgvColumnSort = dataGridViewMain.Columns[1];
                _dgvColumnSort.HeaderCell.SortGlyphDirection = SortOrder.Ascending;

                if (_dgvColumnSort != null)
                {
                    radioListInfo.SortOrder = _dgvColumnSort.HeaderCell.SortGlyphDirection;
                    radioListInfo.SortColumn = _dgvColumnSort.Name;
                }
                radioListInfo.TreeId = listId;
                radioListInfo.SelectedIndex = 0;
                radioListInfo.PlayIndex = -1;
                if (radioListInfo.OpenGroupList == null)
                {
                    radioListInfo.OpenGroupList = new List<string>();
                }
                radioListInfo.OpenGroupList.Clear();

                SetMainListById(listId);
            }

            treeViewList.ExpandAll();
        }

        #region 画Tree节点

        /// <summary>
        /// Owner-draws selected nodes. A focused selection is filled with the tree_bg_focus texture
        /// and an unfocused one with tree_bg_lfocus, both across the whole tree width rather than
        /// just the text bounds. Text is drawn 3 pixels lower with 10 extra pixels of width, and a
        /// 16×16 icon is placed 19 pixels left of the text. Unselected nodes use default drawing.
        /// </summary>
        private void treeViewList_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if ((e.State & TreeNodeStates.Selected) != 0 && (e.State & TreeNodeStates.Focused) != 0)
            {
                Bitmap bm = (Bitmap)_rm.GetObject("tree_bg_focus");
                TextureBrush brush =
                    new TextureBrush(bm, new Rectangle(0, 0, bm.Width, bm.Height));

                e.Graphics.FillRectangle(
                    brush, 0, e.Bounds.Location.Y, treeViewList.Width, e.Bounds.Height);
                brush.Dispose();
                bm.Dispose();

                Font nodeFont = e.Node.NodeFont;
                // NodeFont is null unless a font was set on the node itself, so the tree's font is
                // used instead.
                if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                Rectangle rectangle = e.Node.Bounds;
                rectangle.Y += 3;
                rectangle.Width += 10;
                e.Graphics.DrawString(e.Node.Text, nodeFont,
                    Brushes.Black, rectangle);

                int left = e.Node.Bounds.Left - 2 - 17;
                int top = e.Node.Bounds.Top + 2;

                Image img = imageListTree.Images[e.Node.SelectedImageKey];
                if (img == null)
                {
                    img = imageListTree.Images[treeViewList.SelectedImageIndex];
                }
                e.Graphics.DrawImage(img, new Rectangle(left, top, 16, 16));

            }
            else if ((e.State & TreeNodeStates.Selected) != 0 && (e.State & TreeNodeStates.Focused) == 0)
            {
                Bitmap bm = (Bitmap)_rm.GetObject("tree_bg_lfocus");
                TextureBrush brush =
                    new TextureBrush(bm, new Rectangle(0, 0, bm.Width, bm.Height));

                e.Graphics.FillRectangle(
                    brush, 0, e.Bounds.Location.Y, treeViewList.Width, e.Bounds.Height);
                brush.Dispose();
                bm.Dispose();

                Font nodeFont = e.Node.NodeFont;
                if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                Rectangle rectangle = e.Node.Bounds;
                rectangle.Y += 3;
                rectangle.Width += 10;
                e.Graphics.DrawString(e.Node.Text, nodeFont,
                    Brushes.Black, rectangle);
                int image_left = e.Node.Bounds.Left - 2 - 17;
                int image_top = e.Node.Bounds.Top + 2;

                Image img = imageListTree.Images[e.Node.SelectedImageKey];
                // Falls back to the tree's SelectedImageIndex when the node's key has no image,
                // and draws no icon if neither yields one.
                if (img == null && treeViewList.SelectedImageIndex >= 0)
                {
                    img = imageListTree.Images[treeViewList.SelectedImageIndex];
                }
                if (img != null)
                {
                    e.Graphics.DrawImage(img, new Rectangle(image_left, image_top, 16, 16));
                }
            }
            else
            {
                e.DrawDefault = true;
            }

            // The add-to-list submenu is rebuilt on the next paint after treeChanged is set;
            // clearing the flag keeps later paints from rebuilding it again.
            if (treeChanged)
            {
                SetList2CustomMenu();
                treeChanged = false;
            }
        }
        #endregion

        #endregion

        #region DataGridView节点
        /// <summary>
        /// 电台列表生成处理
        /// </summary>
        /// <param name="tagId">当前TagId</param>
        private void SetMainListById(string tagId)
        {
            // _mainListId is set before the early return, so a list without a file still becomes
            // the current one and the grid stays empty.
            _mainListId = tagId;

            // 初始化列表
            this.dataGridViewMain.Rows.Clear();

            String datpath = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\radios.dat");

            String xmlpath = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\radiolist_" + tagId + ".xml");
            if (!File.Exists(xmlpath))
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            List<ModelRadioInfo> radioList = DALRadioList.SelectRadioList(xmlpath);

            // Group rows get the closed-triangle image and an open flag of "0". Station rows with
            // a non-empty GroupId start hidden and indented with the space8 image, so every group
            // loads collapsed.
            Image img = (Image)_rm.GetObject("triangle_closed_none");
            foreach (ModelRadioInfo info in radioList)
            {
                if (info.GroupFlg.Equals(Constants.GROUP_FLG_GROUP))
                {
                    int index = this.dataGridViewMain.Rows.Add();
                    DataGridViewRow row = dataGridViewMain.Rows[index];
                    // 设置值
                    ((TextAndImageCell)row.Cells["colName"]).Image = img;
                    row.Cells["colName"].Value = info.Name;
                    row.Cells["colId"].Value = info.Id;
                    row.Cells["colGroupFlg"].Value = Constants.GROUP_FLG_GROUP;
                    row.Cells["colOpenCloseFlg"].Value = "0";
                    row.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_DEFAULT;
                    row.Cells["colGroupName"].Value = info.Name;
                }
                else
                {
                    int index = this.dataGridViewMain.Rows.Add();
                    DataGridViewRow row = dataGridViewMain.Rows[index];
                    if (!info.GroupId.Equals(""))
                    {
                        row.Visible = false;
                        ((TextAndImageCell)(row.Cells["colName"])).Image = (Image)_rm.GetObject("space8");
                    }

                    row.Cells["colPlay"].Value = null;
                    row.Cells["colName"].Value = info.Name;
                    row.Cells["colStreamrate"].Value = info.Streamrate;
                    row.Cells["colInfo"].Value = info.Info;
                    row.Cells["colId"].Value = info.Id;
                    row.Cells["colUrl"].Value = info.Url;
                    row.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_DEFAULT;
                    row.Cells["colGroupFlg"].Value = Constants.GROUP_FLG_MEDIA;
                    row.Cells["colPlayCount"].Value = info.PlayCnt;
                    row.Cells["colPlayTime"].Value = info.PlayTime;
                    row.Cells["colGroupId"].Value = info.GroupId;
                    row.Cells["colGroupName"].Value = info.GroupName;
                    row.Cells["colCountry"].Value = info.Country;
                    row.Cells["colProvince"].Value = info.Province;
                    row.Cells["colCatalog"].Value = info.Catalog;
                    row.Cells["colLanguage"].Value = info.Language;
                    row.Cells["colFrequency"].Value = info.Frequency;
                    // A rating above 0 shows its COMMENT_START text and anything else shows an
                    // empty cell, while colCommentVal keeps the number itself.
                    if (info.Comment > 0)
                    {
                        row.Cells["colComment"].Value = Constants.COMMENT_START[info.Comment];
                    }
                    else
                    {
                        row.Cells["colComment"].Value = "";
                    }
                    row.Cells["colCommentVal"].Value = info.Comment;
                }
            }

            // Restores the state saved for this list, if any: sort, open groups, selected row and
            // the play icon of the playing station.
            ModelRadioListInfo listInfo = null;
            if (_rlInfoMap != null && _rlInfoMap.ContainsKey(_mainListId))
            {
                _rlInfoMap.TryGetValue(_mainListId, out listInfo);
            }
            if (listInfo != null && dataGridViewMain.RowCount > 0)
            {
                // 设置排序
                if (listInfo.SortColumn != null)
                {
                    // Lists whose first row is a group header are sorted with RowComparer over the
                    // saved column; flat lists use the grid's built-in column sort.
                    if (dataGridViewMain.Rows[0].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
                    {
                        dataGridViewMain.Sort(new RowComparer(listInfo.SortOrder, dataGridViewMain.Columns[listInfo.SortColumn].Index));
                    }
                    else
                    {
                        dataGridViewMain.Sort(dataGridViewMain.Columns[listInfo.SortColumn]
                            , SortOrder_to_ListSortDirection(listInfo.SortOrder));
                    }
                }
                // 设置张合
                if (listInfo.OpenGroupList != null && listInfo.OpenGroupList.Count > 0)
                {
                    // Open groups are reopened by row index only after sorting, because sorting
                    // changes row positions; they are matched by the ids saved in OpenGroupList.
                    for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
                    {
                        if (listInfo.OpenGroupList.Contains(dataGridViewMain.Rows[i].Cells["colId"].Value.ToString()))
                        {
                            OpenCloseGroup(i);
                        }
                    }
                }
                // 设置选择行
                if (listInfo.SelectedIndex != -1)
                {
                    // Earlier selections are cleared first, so only the saved row stays selected.
                    for (int i = 0; i < dataGridViewMain.SelectedRows.Count; i++)
                    {
                        dataGridViewMain.SelectedRows[i].Selected = false;
                    }
                    dataGridViewMain.Rows[listInfo.SelectedIndex].Selected = true;
                }

                // 读取播放数据
                DataGridViewRow playOrStopDgvr = GetPlayDgvr();
                if (playOrStopDgvr != null)
                {
                    playOrStopDgvr.Cells["colPlayStatus"].Value = _playingRadioInfo.PlayStatus;
                    if (playOrStopDgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_PREPARE) ||
                        playOrStopDgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_STOP))
                    {
                        if ((playOrStopDgvr.State & DataGridViewElementStates.Selected) != 0)
                        {
                            playOrStopDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_off_selected");
                        }
                        else
                        {
                            playOrStopDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_off");
                        }
                    }
                    else if (playOrStopDgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_PLAYING))
                    {
                        if ((playOrStopDgvr.State & DataGridViewElementStates.Selected) == 0)
                        {
                            playOrStopDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_on");
                        }
                        else
                        {
                            playOrStopDgvr.Cells["colPlay"].Value = _rm.GetObject("speaker_on_selected");
                        }
                    }
                }
            }
            else
            {
                // Without saved state, the list is sorted by name ascending, again using
                // RowComparer when the first row is a group header.
                if (dataGridViewMain.RowCount > 0)
                {
                    if (dataGridViewMain.Rows[0].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
                    {
                        dataGridViewMain.Sort(new RowComparer(SortOrder.Ascending
                            , dataGridViewMain.Columns["colName"].Index));
                    }
                    else
                    {
                        dataGridViewMain.Sort(dataGridViewMain.Columns["colName"]
                            , SortOrder_to_ListSortDirection(SortOrder.Ascending));
                    }
                }
            }
            this.Cursor = Cursors.Default;

            // The custom scrollbars are recomputed after rows, visibility and sort are final.
            SetListScroll();
        }

        /// <summary>
        /// SortOrder.None maps to Ascending, the same as Ascending itself.
        /// </summary>
        private ListSortDirection SortOrder_to_ListSortDirection(SortOrder so)
        {
            if (so == SortOrder.Descending)
            {
                return ListSortDirection.Descending;
            }
            return ListSortDirection.Ascending;
        }
        #endregion

        #region TreeView事件处理
        /// <summary>
        /// Switches the grid to another list. Clicks on a root or on the already selected list are
        /// ignored, and search mode is left. Before loading, the outgoing list's sort column and
        /// order, first selected row and open group ids are stored in _rlInfoMap under _mainListId.
        /// SetMainListById reads them back when that list is shown again.
        /// </summary>
        private void treeViewList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null) return;

            if (e.Node.Level == 0) return;

            string currentId = e.Node.Tag.ToString();

            // 判断，如果现在选择节点的ID与当前ID相同的话，则退出
            if (treeViewList.SelectedNode.Tag.Equals(currentId)) return;
            if (e.Node.Level == 0) return;

            treeViewList.SelectedNode = e.Node;
            _bSearchMode = false;

            ModelRadioListInfo radioListInfo;
            if (_rlInfoMap.ContainsKey(_mainListId))
            {
                _rlInfoMap.TryGetValue(_mainListId, out radioListInfo);
            }
            else
            {
                radioListInfo = new ModelRadioListInfo();
                _rlInfoMap.Add(_mainListId, radioListInfo);
            }
            if (_dgvColumnSort != null)
            {
                radioListInfo.SortOrder = _dgvColumnSort.HeaderCell.SortGlyphDirection;
                radioListInfo.SortColumn = _dgvColumnSort.Name;
                // Clearing _dgvColumnSort means the next switch records a sort only if a sort
                // column is assigned again.
                _dgvColumnSort = null;
            }

            radioListInfo.TreeId = currentId;

            if (dataGridViewMain.SelectedRows.Count > 0)
            {
                radioListInfo.SelectedIndex = dataGridViewMain.SelectedRows[0].Index;
            }
            else
            {
                radioListInfo.SelectedIndex = -1;
            }

            if (radioListInfo.OpenGroupList == null)
            {
                radioListInfo.OpenGroupList = new List<string>();
            }
            radioListInfo.OpenGroupList.Clear();
            // Open groups are collected only when the first row is a group header; a
            // colOpenCloseFlg of "1" marks a group as open.
            if (dataGridViewMain.Rows.Count > 0 && dataGridViewMain.Rows[0].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
            {
                for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
                {
                    if (dataGridViewMain.Rows[i].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP)
                        && dataGridViewMain.Rows[i].Cells["colOpenCloseFlg"].Value.Equals("1"))
                    {
                        radioListInfo.OpenGroupList.Add(dataGridViewMain.Rows[i].Cells["colId"].Value.ToString());
                    }
                }
            }


            SetMainListById(currentId);
        }
        #endregion

        #region 列表滚动条设定

        /// <summary>
        /// Wheel scrolling moves the vertical scrollbar one row height per event, clamped between 0
        /// and Maximum minus LargeChange. That pixel value is then turned into a visible-row number
        /// and mapped to the real row index, skipping hidden rows. With a row height of 22 and a
        /// value of 66, visible row 3 is shown first: the fourth row whose Visible is true.
        /// </summary>
        private void dataGridViewMain_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                int current = customScrollbarVList.Value + dataGridViewMain.RowTemplate.Height;
                if (current > customScrollbarVList.Maximum - customScrollbarVList.LargeChange)
                {
                    customScrollbarVList.Value = customScrollbarVList.Maximum - customScrollbarVList.LargeChange;
                }
                else
                {
                    customScrollbarVList.Value = current;
                }
            }
            else
            {
                int current = customScrollbarVList.Value - dataGridViewMain.RowTemplate.Height;
                if (current > 0)
                {
                    customScrollbarVList.Value = current;
                }
                else
                {
                    customScrollbarVList.Value = 0;
                }
            }

            int displayRowIndex = customScrollbarVList.Value / dataGridViewMain.RowTemplate.Height;
            int index = GetRowIndex(displayRowIndex);

            // GetRowIndex returns -1 when there are fewer visible rows than the computed number;
            // the first displayed row is then left unchanged.
            if (index >= 0)
            {
                dataGridViewMain.FirstDisplayedScrollingRowIndex = index;
            }
        }

        /// <summary>
        /// Returns true when an even number of visible rows come before rowIndex, whether or not
        /// that row is itself visible. With rows 0 and 2 visible and row 1 hidden, index 2 has one
        /// visible row before it and gives false. An index past the end gives the parity of all
        /// visible rows.
        /// </summary>
        private bool IsEvenDisplayRow(int rowIndex)
        {
            bool displayFlg = true;
            for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
            {
                if (i == rowIndex)
                {
                    return displayFlg;
                }
                if (dataGridViewMain.Rows[i].Visible)
                {
                    if (displayFlg)
                    {
                        displayFlg = false;
                    }
                    else
                    {
                        displayFlg = true;
                    }
                }
            }
            return displayFlg;
        }

        private void dataGridViewMain_Resize(object sender, EventArgs e)
        {
            // colInfo is set back to Fill so it takes the width left over by the other columns.
            dataGridViewMain.Columns["colInfo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Maps a zero-based position among visible rows to the row's real index, or -1 if there
        /// are not that many visible rows.
        /// </summary>
        private int GetRowIndex(int rowIndex)
        {
            int displayRowIndex = -1;
            for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
            {
                if (dataGridViewMain.Rows[i].Visible)
                {
                    displayRowIndex++;
                    if (displayRowIndex == rowIndex)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private void customScrollbarVList_Scroll(object sender, EventArgs e)
        {
            // Same pixel-to-row mapping as the wheel handler, applied directly to the scrollbar
            // value.
            int displayRowIndex = customScrollbarVList.Value / dataGridViewMain.RowTemplate.Height;
            dataGridViewMain.FirstDisplayedScrollingRowIndex = GetRowIndex(displayRowIndex);
        }

        private void customScrollbarHList_Scroll(object sender, EventArgs e)
        {
            // The horizontal scrollbar value is used directly as the grid's pixel offset.
            dataGridViewMain.HorizontalScrollingOffset = customScrollbarHList.Value;
        }

        private void pnlListOuter1_Resize(object sender, EventArgs e)
        {
            // Resizing the outer panel reapplies Fill to colInfo and recomputes the custom
            // scrollbars.
            dataGridViewMain.Columns["colInfo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            SetListScroll();
        }

        /// <summary>
        /// Counts rows whose Visible is set, so members of collapsed groups are excluded.
        /// </summary>
        private int GetDisplayRowCount()
        {
            int displayRowCount = 0;
            for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
            {
                if (dataGridViewMain.Rows[i].Visible)
                {
                    displayRowCount++;
                }
            }
            return displayRowCount;
        }
        #endregion
    }
}
