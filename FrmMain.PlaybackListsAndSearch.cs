/*
 * Plays stations from the main grid, keeps play counts and listening time, edits the user-defined
 * lists in the tree, and filters or searches the station grid, all within the main form. Play
 * resolves a group header to its first child, marks the row as preparing and hands its URL to the
 * media player. The player's state events then call playstart and playstop, which update the row
 * icon, record the play and add the elapsed seconds through addTime. The shared _playingRadioInfo
 * holds the tree id, row index, station id and status, so GetPlayDgvr can find the playing row
 * again after the grid is refilled. Tree and list edits write treemenu.xml and the per-list
 * radiolist_<id>.xml files under CURRENT_DATA_DIR, and search either filters the rows already
 * shown or replaces them with DALRadios results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Net.Sockets;
using System.IO;
using System.Xml;
using CustomControls;
using Common;

namespace talviRa
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Starts playback of a grid row. A group header stands for the row right after it. Nothing
        /// plays when the header is the last row, or when the next row's colGroupId differs from
        /// the header's colId.
        /// </summary>
        private void Play(DataGridViewRow dgvRowToPlay)
        {
            if (dgvRowToPlay.Cells["colGroupFlg"].Value != null
                && dgvRowToPlay.Cells["colGroupFlg"].Value.ToString().Equals(Constants.GROUP_FLG_GROUP))
            {
                if (dataGridViewMain.Rows.Count > dgvRowToPlay.Index + 1)
                {
                    // A colOpenCloseFlg of "0" marks a collapsed group, so it is opened before its
                    // first child is used.
                    if (dgvRowToPlay.Cells["colOpenCloseFlg"].Value != null
                        && dgvRowToPlay.Cells["colOpenCloseFlg"].Value.ToString().Equals("0"))
                    {
                        OpenCloseGroup(dgvRowToPlay.Index);
                    }
                    if (dataGridViewMain.Rows[dgvRowToPlay.Index + 1].Cells["colGroupId"].Value.Equals(dgvRowToPlay.Cells["colId"].Value))
                    {
                        dgvRowToPlay = dataGridViewMain.Rows[dgvRowToPlay.Index + 1];
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            } 
            
            // A hidden row lies inside a collapsed group. The loop walks up to row 0 and opens
            // every collapsed header it meets, not just the nearest one.
            if (!dgvRowToPlay.Visible)
            {
                for (int i = dgvRowToPlay.Index - 1; i >= 0; i--)
                {
                    if (dataGridViewMain.Rows[i].Cells["colGroupFlg"].Value != null
                        && dataGridViewMain.Rows[i].Cells["colGroupFlg"].Value.ToString().Equals(Constants.GROUP_FLG_GROUP)
                        && dataGridViewMain.Rows[i].Cells["colOpenCloseFlg"].Value != null
                        && dataGridViewMain.Rows[i].Cells["colOpenCloseFlg"].Value.ToString().Equals("0")
                        )
                    {
                        OpenCloseGroup(i);
                    }
                }
            }
            

            // Clears the icon on the station that was playing before. This must run before
            // _playingRadioInfo is overwritten below; after that, GetPlayDgvr would return the new
            // row instead.
            DataGridViewRow dgvr = GetPlayDgvr();
            if (dgvr != null)
            {
                dgvr.Cells["colPlay"].Value = null;
            }

            // Search results belong to no tree node, so "-1" stands for them. GetPlayDgvr tests
            // for the same value.
            if (this._bSearchMode)
            {
                this._playingRadioInfo.TreeId = "-1";
            }
            else
            {
                // Outside search mode the playing list is whichever tree node is selected now, so
                // the selected node's Tag must not be null here.
                this._playingRadioInfo.TreeId = treeViewList.SelectedNode.Tag.ToString();
            }

            // Id is what GetPlayDgvr and playstart use to find this row again. PlayIndex is only
            // the position at start.
            this._playingRadioInfo.PlayIndex = dgvRowToPlay.Index;
            this._playingRadioInfo.Id = dgvRowToPlay.Cells["colId"].Value.ToString();

            // Called only after the new tree id, index and id have been stored.
            SetPlayCtl();

            // The row shows PREPARE and a speaker_off icon until the player reports PLAYING;
            // playstart then switches them to PLAYING and speaker_on.
            dgvRowToPlay.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_PREPARE;
            this._playingRadioInfo.PlayStatus = Constants.PLAY_STATUS_PREPARE;

            // The selected-row variant of the icon is chosen from the row's Selected state bit.
            if ((dgvRowToPlay.State & DataGridViewElementStates.Selected) != 0)
            {
                dgvRowToPlay.Cells["colPlay"].Value = this._rm.GetObject("speaker_off_selected");
            }
            else
            {
                dgvRowToPlay.Cells["colPlay"].Value = this._rm.GetObject("speaker_off");
            }

            SetPlayerCtlPlaySkin(false);
            this.lblPlayInfo2.Text = dgvRowToPlay.Cells["colName"].Value.ToString();
            // From here on, StateChangeEvent and BufferingEvent from the player drive the labels
            // and the play bookkeeping.
            this.myMediaPlayer.Play(dgvRowToPlay.Cells["colUrl"].Value.ToString());
        }

        /// <summary>
        /// Returns the playing station's row only when the grid shows the list it was started from.
        /// In search mode that is tree id "-1"; otherwise it is the selected node's Tag. The first
        /// row whose colId equals the stored id wins. The result is null when the list differs or
        /// the id is not in the grid.
        /// </summary>
        private DataGridViewRow GetPlayDgvr()
        {
            if ((this._bSearchMode && this._playingRadioInfo.TreeId.Equals("-1"))
                || (!this._bSearchMode && this._playingRadioInfo.TreeId.Equals(this.treeViewList.SelectedNode.Tag.ToString())))
            {
                for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
                {
                    if (dataGridViewMain.Rows[i].Cells["colId"].Value != null
                        && dataGridViewMain.Rows[i].Cells["colId"].Value.Equals(this._playingRadioInfo.Id))
                    {
                        return dataGridViewMain.Rows[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Runs when the player reports PLAYING. The row status and icon are updated only if
        /// GetPlayDgvr finds the row. The start time and id are recorded and AddRadio2Zuijinbofang
        /// is called even when another list is on screen.
        /// </summary>
        private void playstart()
        {
            DataGridViewRow dgvr = GetPlayDgvr();
            if (dgvr != null)
            {
                dgvr.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_PLAYING;
                this._playingRadioInfo.PlayStatus = Constants.PLAY_STATUS_PLAYING;

                if ((dgvr.State & DataGridViewElementStates.Selected) != 0)
                {
                    dgvr.Cells["colPlay"].Value = this._rm.GetObject("speaker_on_selected");
                }
                else
                {
                    dgvr.Cells["colPlay"].Value = this._rm.GetObject("speaker_on");
                }
            }

            // _playTime and _playid are the starting point that playstop later measures from.
            this._playTime = System.DateTime.Now;
            this._playid = _playingRadioInfo.Id;
            DALRadioList.AddRadio2Zuijinbofang(this._playid);
        }

        /// <summary>
        /// Runs when the player reports STOPPED. Nothing is recorded while _playid is still empty,
        /// which is the case when no station has reached PLAYING.
        /// </summary>
        private void playstop()
        {
            if (!this._playid.Equals(""))
            {
                DateTime lastTime = System.DateTime.Now;
                TimeSpan ts = lastTime - this._playTime;
                // The cast cuts off the fraction, so 95.8 seconds of listening counts as 95.
                int timeCnt = (int)ts.TotalSeconds;

                addTime(this._playid, timeCnt);
            }
        }

        /// <summary>
        /// Reloads the station record, adds one to PlayCnt and timeCnt to PlayTime, and writes it
        /// back. It mirrors both values into the grid and appends a line to data\pl.dat. For
        /// example, PlayCnt 4, PlayTime 300 and timeCnt 95 become 5 and 395, and the line written
        /// is "id,5,395" followed by CRLF.
        /// </summary>
        private void addTime(string id, int timeCnt)
        {
            ModelRadioInfo mRadioInfo = DALRadios.SelectRadioInfoById(id);
            mRadioInfo.PlayCnt = mRadioInfo.PlayCnt + 1;
            mRadioInfo.PlayTime = mRadioInfo.PlayTime + timeCnt;
            DALRadios.UpdateRadioUserInfoById(mRadioInfo);

            // Only the first row with this id is updated. The loop finds nothing when the grid
            // shows a different list.
            for (int i = 0; i < this.dataGridViewMain.Rows.Count; i++)
            {
                if (this.dataGridViewMain.Rows[i].Cells["colId"].Value != null
                    && this.dataGridViewMain.Rows[i].Cells["colId"].Value.Equals(id))
                {
                    this.dataGridViewMain.Rows[i].Cells["colPlayCount"].Value = mRadioInfo.PlayCnt;
                    this.dataGridViewMain.Rows[i].Cells["colPlayTime"].Value = mRadioInfo.PlayTime;
                    break;
                }
            }

            // FileMode.Append creates pl.dat if it is missing and always writes at its end, so
            // each stop adds one record.
            string filePath = System.IO.Path.Combine(Constants.CURRENT_DATA_DIR, "data\\pl.dat");
            FileStream fs = new FileStream(filePath, FileMode.Append);
            string content = id + "," + mRadioInfo.PlayCnt + "," + mRadioInfo.PlayTime + "\r\n";
            byte[] byteContent = new UTF8Encoding().GetBytes(content);
            fs.Write(byteContent, 0, byteContent.Length);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// Shows the buffering percentage reported by the player.
        /// </summary>
        private void myMediaPlayer_BufferingEvent(object sender, BufferingEventArgs e)
        {
            this.lblPlayInfo.Text = "正在缓冲(" + e.LPercentage.ToString() + "%)";
        }

        private void myMediaPlayer_StateChangeEvent(object sender, StateChangeEventArgs e)
        {
            // Every state change first stops the bandwidth timer and hides the wait picture. Only
            // PLAYING starts the timer again, and only BUFFERING and CONTACTING show the picture
            // again.
            this.timerPlayBandWidth.Enabled = false;
            this.waitPic.Visible = false;

            switch (e.State)
            {
                case MyMediaPlayerState.FAILED:
                    this.lblPlayInfo.Text = "播放失败";
                    break;
                case MyMediaPlayerState.SEEKING:
                    this.lblPlayInfo.Text = "";
                    break;
                case MyMediaPlayerState.PLAYING:
                    this.timerPlayBandWidth.Enabled = true;
                    // playstart runs before the label changes, so the row icon and play record are
                    // set on the first PLAYING event.
                    playstart();
                    this.lblPlayInfo.Text = "正在播放";
                    break;
                case MyMediaPlayerState.BUFFERING:
                    this.lblPlayInfo.Text = "正在缓冲";
                    this.waitPic.Visible = true;
                    break;
                case MyMediaPlayerState.CONTACTING:
                    this.lblPlayInfo.Text = "正在连接...";
                    this.waitPic.Visible = true;
                    break;
                case MyMediaPlayerState.STOPPED:
                    // STOPPED is the only state that records listening time; FAILED updates only
                    // the label.
                    playstop();
                    this.lblPlayInfo.Text = "播放停止";
                    break;
                case MyMediaPlayerState.PAUSED:
                    // PAUSED leaves the label as it was, though the timer and wait picture have
                    // already been turned off above.
                    break;
            }
        }

        private void timerPlayBandWidth_Tick(object sender, EventArgs e)
        {
            // Runs only while PLAYING has enabled the timer. It shows the player's bandwidth
            // divided by 1000 with a Kb/s suffix.
            this.lblPlayInfo.Text = "正在播放 " + (this.myMediaPlayer.GetBandwidth() / 1000).ToString() + "Kb/s";
        }

        //treemenu
        private void treeViewList_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Only nodes whose parent is tagged RADIOLIST_ID_ZIDINGYI can be renamed; all others
            // cancel the edit. The old text is kept in _tmpNodeText and the node is blanked, so
            // the edit box starts empty and AfterLabelEdit can restore the text.
            if (e.Node.Parent.Tag.Equals(Constants.RADIOLIST_ID_ZIDINGYI))
            {
                _tmpNodeText = e.Node.Text;
                e.Node.Text = "";
            }
            else
            {
                e.CancelEdit = true;
            }
        }

        private void treeViewList_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // An empty label means the user cleared the text. The old text is restored, the edit
            // cancelled, and the method returns before treeChanged is set.
            if (e.Label != null && e.Label.Length == 0)
            {
                e.Node.Text = _tmpNodeText;
                e.CancelEdit = true;
                return;
            }
            else if (e.Label != null)
            {
                // A non-empty label is saved as the name attribute of the matching element in
                // treemenu.xml. The on-screen node keeps the label through the normal edit commit.
                string filePath = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\treemenu.xml");
                if (File.Exists(filePath))
                {
                    XmlDocument xDom = new XmlDocument();
                    xDom.Load(filePath);

                    XmlNode xNodeRoot = xDom.SelectSingleNode("treemenu");
                    // User lists are read from the last child of the first element under treemenu,
                    // which matches the tree's Nodes[0].LastNode. The first element whose id
                    // equals the node's Tag is renamed and the file saved.
                    XmlNodeList xNodeList = xNodeRoot.ChildNodes[0].LastChild.ChildNodes;
                    foreach (XmlNode xNode in xNodeList)
                    {
                        XmlElement xElement = (XmlElement)xNode;
                        if (xElement.GetAttribute("id").Equals(e.Node.Tag.ToString()))
                        {
                            xElement.SetAttribute("name", e.Label);
                            xDom.Save(filePath);
                            break;
                        }
                    }
                }
            }
            else if (e.Label == null)
            {
                // A null label means the edit was abandoned, so the blanked text is put back.
                e.Node.Text = _tmpNodeText;
            }
            // Runs for both a rename and an abandoned edit, so either one marks the tree as
            // changed.
            e.Node.EndEdit(false);
            this.treeChanged = true;
        }

        private void menuItemTreeEdit_Click(object sender, EventArgs e)
        {
            // BeginEdit raises BeforeLabelEdit, which rejects nodes outside the user-defined
            // folder.
            treeViewList.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Adds a new list under Nodes[0].LastNode with default text. It then appends a matching
        /// radiolist element in treemenu.xml and opens label editing so the user names it.
        /// </summary>
        private void btnAddList_Click(object sender, EventArgs e)
        {
            TreeNode root = treeViewList.Nodes[0].LastNode;
            string nodeText = "未命名";
            TreeNode treenoderadiolist = root.Nodes.Add(nodeText);
            treenoderadiolist.ImageKey = "rlwangluo_1";
            treenoderadiolist.SelectedImageKey = "rlwangluo_2";
            root.ExpandAll();

            SetTreeScroll();

            string newId = "";
            treeViewList.ImageList = imageListTree;

            string filePath = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\treemenu.xml");
            if (File.Exists(filePath))
            {
                XmlDocument xDom = new XmlDocument();
                xDom.Load(filePath);

                XmlNode xNodeRoot = xDom.SelectSingleNode("treemenu");
                // The parent element is found by its id RADIOLIST_ID_ZIDINGYI among the children
                // of the first element; rename and delete reach the same parent through LastChild
                // instead.
                XmlNodeList xNodeList = xNodeRoot.ChildNodes[0].ChildNodes;
                foreach (XmlNode xNode in xNodeList)
                {
                    XmlElement xElement = (XmlElement)xNode;
                    if (xElement.GetAttribute("id").Equals(Constants.RADIOLIST_ID_ZIDINGYI))
                    {
                        int tmpId;
                        // The new number is the last child's id after its first four characters,
                        // plus one. If the last id ends in 7 after that prefix, the new id gets 8.
                        // Only the last element is read. An empty folder starts at 1.
                        if (xElement.ChildNodes.Count > 0)
                        {
                            XmlElement xelelast = (XmlElement)xElement.ChildNodes[xElement.ChildNodes.Count - 1];
                            tmpId = int.Parse(xelelast.GetAttribute("id").Substring(4)) + 1;
                        }
                        else
                        {
                            tmpId = 1;
                        }
                        // The id is the prefix constant followed by the number, which is why other
                        // handlers test the first four characters of a Tag against it.
                        newId = Constants.RADIOLIST_ID_ZIDINGYI + tmpId;

                        XmlElement xEle = xDom.CreateElement("radiolist");
                        xEle.SetAttribute("id", newId);
                        xEle.SetAttribute("name", nodeText);
                        xEle.SetAttribute("icon_none", "rlwangluo_1");
                        xEle.SetAttribute("icon_select", "rlwangluo_2");
                        xElement.AppendChild(xEle);
                        xDom.Save(filePath);
                        break;
                    }
                }
            }

            // If treemenu.xml is missing or has no such element, newId stays empty and the node's
            // Tag is the empty string.
            treenoderadiolist.Tag = newId;
            // LabelEdit is enabled before BeginEdit. The name typed then goes through
            // BeforeLabelEdit and AfterLabelEdit, which write it to treemenu.xml.
            treeViewList.LabelEdit = true;
            treeViewList.SelectedNode = treenoderadiolist;
            treeViewList.Select();
            treenoderadiolist.BeginEdit();
        }

        /// <summary>
        /// The tree's context menu opens only on user lists. Ids of four characters or fewer are
        /// cancelled, as is any id whose first four characters differ from RADIOLIST_ID_ZIDINGYI.
        /// </summary>
        private void contextMenuStripTree_Opening(object sender, CancelEventArgs e)
        {
            string treeMenuId = treeViewList.SelectedNode.Tag.ToString();
            if (treeMenuId == null || treeMenuId.Length <= 4)
            {
                e.Cancel = true;
            }

            if (!treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_ZIDINGYI))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Deletes the selected list. It removes the tree node and selects Nodes[0].LastNode,
        /// removes the element from treemenu.xml, deletes radiolist_&lt;id&gt;.xml and clears the
        /// grid. The id is read before Remove, because the selected node changes afterwards.
        /// </summary>
        private void DeleteRadioList()
        {
            string treeMenuId = treeViewList.SelectedNode.Tag.ToString();
            treeViewList.SelectedNode.Remove();
            // 删除后选中自定义列表（Mono不会像Windows那样自动选中相邻节点）
            treeViewList.SelectedNode = treeViewList.Nodes[0].LastNode;

            string filePath = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\treemenu.xml");
            if (File.Exists(filePath))
            {
                XmlDocument xDom = new XmlDocument();
                xDom.Load(filePath);

                XmlNode xNodeRoot = xDom.SelectSingleNode("treemenu");
                // Uses the same element path as the rename in AfterLabelEdit. Only the first
                // element with a matching id is removed.
                XmlNodeList xNodeList = xNodeRoot.ChildNodes[0].LastChild.ChildNodes;
                foreach (XmlNode xNode in xNodeList)
                {
                    XmlElement xElement = (XmlElement)xNode;
                    if (xElement.GetAttribute("id").Equals(treeMenuId))
                    {
                        xNodeRoot.ChildNodes[0].LastChild.RemoveChild(xElement);
                        xDom.Save(filePath);
                        break;
                    }
                }
            }

            // The list's own station file is deleted only if it exists.
            string radioListFile = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\radiolist_" + treeMenuId + ".xml");
            if (File.Exists(radioListFile))
            {
                File.Delete(radioListFile);
            }
            // The grid showed the deleted list, so its rows are dropped.
            this.dataGridViewMain.Rows.Clear();
        }

        private void menuItemDeleteTreeNode_Click(object sender, EventArgs e)
        {
            this.treeChanged = true;
            DeleteRadioList();
        }

        private void treeViewList_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes the selected list when its id is a user list (longer than
            // four characters with the RADIOLIST_ID_ZIDINGYI prefix) or begins with
            // RADIOLIST_ID_WODESHOUCANG.
            if (e.KeyCode == Keys.Delete)
            {
                string treeMenuId = treeViewList.SelectedNode.Tag.ToString();

                if ((treeMenuId.Length > 4 && treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_ZIDINGYI))
                    || treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_WODESHOUCANG))
                {
                    DeleteRadioList();
                }
            }
        }

        /// <summary>
        /// Accepts only a DataGridViewSelectedRowCollection, which dataGridViewMain_CellMouseMove
        /// places in the drag. The drop point comes in screen coordinates and is converted before
        /// GetNodeAt. The target must pass the same id test as in DragOver before the rows go to
        /// AddList2Folder.
        /// </summary>
        private void treeViewList_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DataGridViewSelectedRowCollection)))
            {
                Point screenPoint = new Point(e.X, e.Y);
                Point clientPoint = treeViewList.PointToClient(screenPoint);

                TreeNode node = treeViewList.GetNodeAt(clientPoint);
                if (node != null)
                {
                    string treeMenuId = node.Tag.ToString();
                    if ((treeMenuId.Length > 4 && treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_ZIDINGYI))
                    || treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_WODESHOUCANG))
                    {
                        DataGridViewSelectedRowCollection tmpdgvRowCollection = (DataGridViewSelectedRowCollection)e.Data.GetData(typeof(DataGridViewSelectedRowCollection));
                        AddList2Folder(treeMenuId, tmpdgvRowCollection);
                    }
                }
            }
        }

        private void treeViewList_DragOver(object sender, DragEventArgs e)
        {
            // The effect is reset on every move. It becomes Copy only over a node that passes the
            // same list-id test as DragDrop, so the two tests must stay in sync.
            e.Effect = DragDropEffects.None;
            if (e.Data.GetDataPresent(typeof(DataGridViewSelectedRowCollection)))
            {
                Point screenPoint = new Point(e.X, e.Y);
                Point clientPoint = treeViewList.PointToClient(screenPoint);
                TreeNode node = treeViewList.GetNodeAt(clientPoint);
                if (node != null)
                {
                    string treeMenuId = node.Tag.ToString();
                    if ((treeMenuId.Length > 4 && treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_ZIDINGYI))
                    || treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_WODESHOUCANG))
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                }
            }
        }

        //list
        private void dataGridViewMain_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A drag starts when the mouse moves over a data row with the right button held;
            // RowIndex -1 is the header. The grid's SelectedRows collection becomes the drag
            // payload.
            if (e.RowIndex > -1 && (e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                dataGridViewMain.DoDragDrop(dataGridViewMain.SelectedRows, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link | DragDropEffects.Scroll);
            }
        }

        /// <summary>
        /// On editable lists (user lists or RADIOLIST_ID_WODESHOUCANG), Add is always enabled and
        /// Delete and Edit need a selected row; the favourite and custom items are left unchanged.
        /// On other lists, those three items are disabled, and Add to favourite or custom need a
        /// selection and no group rows.
        /// </summary>
        private void contextMenuStripRadioList_Opening(object sender, CancelEventArgs e)
        {
            string treeMenuId = treeViewList.SelectedNode.Tag.ToString();

            if ((treeMenuId.Length > 4 && treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_ZIDINGYI))
                    || treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_WODESHOUCANG))
            {
                menuItemRadioListAdd.Enabled = true;
                if (dataGridViewMain.SelectedRows.Count == 0)
                {
                    menuItemRadioListDelete.Enabled = false;
                    menuItemRadioListEdit.Enabled = false;
                }
                else
                {
                    menuItemRadioListDelete.Enabled = true;
                    menuItemRadioListEdit.Enabled = true;
                }
            }
            else
            {
                menuItemRadioListAdd.Enabled = false;
                menuItemRadioListDelete.Enabled = false;
                menuItemRadioListEdit.Enabled = false;
                if (dataGridViewMain.SelectedRows.Count == 0 || GridHasGroup())
                {
                    menuItemAddFavorite.Enabled = false;
                    menuItemAddCustom.Enabled = false;
                }
                else
                {
                    menuItemAddFavorite.Enabled = true;
                    menuItemAddCustom.Enabled = true;
                }
            }

            // Commenting is disabled whenever the grid contains group rows, whichever list is
            // shown.
            if (GridHasGroup())
            {
                menuItemComment.Enabled = false;
            }
            else
            {
                menuItemComment.Enabled = true;
            }
        }

        /// <summary>
        /// Opens FrmStationInfo for the selected list. On OK, the returned station's id is added to
        /// that list's radiolist_&lt;id&gt;.xml and a row is appended with every column filled from
        /// the returned record.
        /// </summary>
        private void menuItemRadioListAdd_Click(object sender, EventArgs e)
        {
            string editRadioListId = treeViewList.SelectedNode.Tag.ToString();
            FrmStationInfo fri = new FrmStationInfo(editRadioListId);
            if (fri.ShowDialog() == DialogResult.OK)
            {
                ModelRadioInfo mRadioInfo = fri.GetRadioInfo();

                string filePath = System.IO.Path.Combine(Constants.CURRENT_DATA_DIR, "data\\radiolist_" + editRadioListId + ".xml");

                ArrayList tmpArrayList = new ArrayList();
                tmpArrayList.Add(mRadioInfo.Id);
                DALRadioList.AddRadiosById(filePath, tmpArrayList);

                int rowIndex = this.dataGridViewMain.Rows.Add();
                DataGridViewRow dgvRow = this.dataGridViewMain.Rows[rowIndex];
                dgvRow.Cells["colPlay"].Value = null;
                dgvRow.Cells["colName"].Value = mRadioInfo.Name;
                dgvRow.Cells["colStreamrate"].Value = mRadioInfo.Streamrate;
                dgvRow.Cells["colInfo"].Value = mRadioInfo.Info;
                dgvRow.Cells["colId"].Value = mRadioInfo.Id;
                dgvRow.Cells["colUrl"].Value = mRadioInfo.Url;
                dgvRow.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_DEFAULT;
                dgvRow.Cells["colGroupFlg"].Value = Constants.GROUP_FLG_MEDIA;

                dgvRow.Cells["colPlayCount"].Value = mRadioInfo.PlayCnt;
                dgvRow.Cells["colPlayTime"].Value = mRadioInfo.PlayTime;
                dgvRow.Cells["colGroupId"].Value = mRadioInfo.GroupId;

                dgvRow.Cells["colCountry"].Value = mRadioInfo.Country;
                dgvRow.Cells["colProvince"].Value = mRadioInfo.Province;
                dgvRow.Cells["colCatalog"].Value = mRadioInfo.Catalog;
                dgvRow.Cells["colLanguage"].Value = mRadioInfo.Language;
                dgvRow.Cells["colFrequency"].Value = mRadioInfo.Frequency;

                // A Comment above zero is shown as the entry at that index of COMMENT_START, so it
                // must be inside the array. Zero or less shows an empty string, while
                // colCommentVal always keeps the raw number.
                if (mRadioInfo.Comment > 0)
                {
                    dgvRow.Cells["colComment"].Value = Constants.COMMENT_START[mRadioInfo.Comment];
                }
                else
                {
                    dgvRow.Cells["colComment"].Value = "";
                }
                dgvRow.Cells["colCommentVal"].Value = mRadioInfo.Comment;
            }
        }

        private void menuItemTreeRadioListAdd_Click(object sender, EventArgs e)
        {
            // The tree menu reuses the grid menu's Add handler through PerformClick.
            this.menuItemRadioListAdd.PerformClick();
        }

        /// <summary>
        /// Edits the first entry of SelectedRows. The record is reloaded by id, shown in the
        /// dialog, and the returned values are written back to that row. colPlayStatus is reset to
        /// default, but the colPlay icon is left unchanged.
        /// </summary>
        private void menuItemRadioListEdit_Click(object sender, EventArgs e)
        {
            string _radioId = dataGridViewMain.SelectedRows[0].Cells["colId"].Value.ToString();
            ModelRadioInfo mRadioInfo = DALRadios.SelectRadioInfoById(_radioId);
            FrmStationInfo fri = new FrmStationInfo(mRadioInfo);
            if (fri.ShowDialog() == DialogResult.OK)
            {
                ModelRadioInfo radioInfo = fri.GetRadioInfo();
                DataGridViewRow dgvRow = dataGridViewMain.SelectedRows[0];
                dgvRow.Cells["colName"].Value = radioInfo.Name;
                dgvRow.Cells["colStreamrate"].Value = radioInfo.Streamrate;
                dgvRow.Cells["colInfo"].Value = radioInfo.Info;
                dgvRow.Cells["colId"].Value = radioInfo.Id;
                dgvRow.Cells["colUrl"].Value = radioInfo.Url;
                dgvRow.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_DEFAULT;
                dgvRow.Cells["colGroupFlg"].Value = Constants.GROUP_FLG_MEDIA;

                dgvRow.Cells["colPlayCount"].Value = radioInfo.PlayCnt;
                dgvRow.Cells["colPlayTime"].Value = radioInfo.PlayTime;
                dgvRow.Cells["colGroupId"].Value = radioInfo.GroupId;

                dgvRow.Cells["colCountry"].Value = radioInfo.Country;
                dgvRow.Cells["colProvince"].Value = radioInfo.Province;
                dgvRow.Cells["colCatalog"].Value = radioInfo.Catalog;
                dgvRow.Cells["colLanguage"].Value = radioInfo.Language;
                dgvRow.Cells["colFrequency"].Value = radioInfo.Frequency;
                if (radioInfo.Comment > 0)
                {
                    dgvRow.Cells["colComment"].Value = Constants.COMMENT_START[radioInfo.Comment];
                }
                else
                {
                    dgvRow.Cells["colComment"].Value = "";
                }
                dgvRow.Cells["colCommentVal"].Value = radioInfo.Comment;
            }
        }

        private void menuItemRadioListDelete_Click(object sender, EventArgs e)
        {
            DeleteRadiosFromList();
        }

        /// <summary>
        /// Removes selected rows only on editable lists. Each pass reads SelectedRows again, and
        /// the collection shrinks as rows are removed, so counting down from the end keeps i in
        /// range. The collected ids are then removed from the list's file in one call.
        /// </summary>
        private void DeleteRadiosFromList()
        {
            string treeMenuId = treeViewList.SelectedNode.Tag.ToString();

            if ((treeMenuId.Length > 4 && treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_ZIDINGYI))
                || treeMenuId.Substring(0, 4).Equals(Constants.RADIOLIST_ID_WODESHOUCANG))
            {
                ArrayList deleteIds = new ArrayList();
                for (int i = dataGridViewMain.SelectedRows.Count - 1; i >= 0; i--)
                {
                    DataGridViewRow dgvr = dataGridViewMain.SelectedRows[i];
                    deleteIds.Add(dgvr.Cells["colId"].Value);
                    dataGridViewMain.Rows.Remove(dgvr);
                }

                // The file name is built from the same selected node Tag as treeMenuId.
                string filePath = System.IO.Path.Combine(Constants.CURRENT_DATA_DIR, "data\\radiolist_" + treeViewList.SelectedNode.Tag.ToString() + ".xml");
                DALRadioList.DeleteRadiosById(filePath, deleteIds);
            }
        }

        private void dataGridViewMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Non-editable lists are ignored inside DeleteRadiosFromList itself.
                DeleteRadiosFromList();
            }
        }

        //search list
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // The search box skin follows focus: on when entered, off when left.
            SetSearchBoxSkin(true);
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            SetSearchBoxSkin(false);
        }

        /// <summary>
        /// Replaces the grid with database search results. Blank input leaves the grid empty and
        /// returns before the play icon, SetPlayCtl and SetListScroll are refreshed.
        /// </summary>
        private void SearchList()
        {
            this.dataGridViewMain.Rows.Clear();

            string keyword = txtSearch.Text.Trim();
            // Splitting on single spaces turns "a  b" into "a", "" and "b"; the empty entry is
            // passed on as it stands. A trimmed empty text gives one empty entry, which the second
            // check catches.
            string[] keywords = keyword.Split(' ');

            if (keywords.Length == 0)
            {
                return;
            }
            if (keywords.Length == 1 && keywords[0].Trim().Length == 0)
            {
                return;
            }

            // The wait cursor covers the query and the row filling; it is reset after the loop.
            this.Cursor = Cursors.WaitCursor;

            List<ModelRadioInfo> list = DALRadios.SelectRadios(keywords);

            foreach (ModelRadioInfo mri in list)
            {
                int rowIndex = this.dataGridViewMain.Rows.Add();
                DataGridViewRow dgvRow = this.dataGridViewMain.Rows[rowIndex];
                dgvRow.Cells["colId"].Value = mri.Id;
                dgvRow.Cells["colPlay"].Value = null;
                dgvRow.Cells["colName"].Value = mri.Name;
                dgvRow.Cells["colStreamrate"].Value = mri.Streamrate;
                dgvRow.Cells["colInfo"].Value = mri.Info;
                dgvRow.Cells["colId"].Value = mri.Id;
                dgvRow.Cells["colUrl"].Value = mri.Url;
                dgvRow.Cells["colPlayStatus"].Value = Constants.PLAY_STATUS_DEFAULT;
                dgvRow.Cells["colGroupFlg"].Value = Constants.GROUP_FLG_MEDIA;
                dgvRow.Cells["colPlayCount"].Value = mri.PlayCnt;
                dgvRow.Cells["colPlayTime"].Value = mri.PlayTime;
                dgvRow.Cells["colGroupId"].Value = mri.GroupId;
                dgvRow.Cells["colGroupName"].Value = mri.GroupName;
                dgvRow.Cells["colCountry"].Value = mri.Country;
                dgvRow.Cells["colProvince"].Value = mri.Province;
                dgvRow.Cells["colCatalog"].Value = mri.Catalog;
                dgvRow.Cells["colLanguage"].Value = mri.Language;
                dgvRow.Cells["colFrequency"].Value = mri.Frequency;
                if (mri.Comment > 0)
                {
                    dgvRow.Cells["colComment"].Value = Constants.COMMENT_START[mri.Comment];
                }
                else
                {
                    dgvRow.Cells["colComment"].Value = "";
                }
                dgvRow.Cells["colCommentVal"].Value = mri.Comment;
            }
            this.Cursor = Cursors.Default;

            // The rows are new objects, so the playing station's status is copied back from
            // _playingRadioInfo. In search mode GetPlayDgvr matches tree id "-1". PREPARE or STOP
            // get speaker_off, PLAYING gets speaker_on, and any other status gets no icon.
            DataGridViewRow tmpdgvr = GetPlayDgvr();
            if (tmpdgvr != null)
            {
                tmpdgvr.Cells["colPlayStatus"].Value = _playingRadioInfo.PlayStatus;
                if (tmpdgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_PREPARE)
                    || tmpdgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_STOP))
                {
                    if ((tmpdgvr.State & DataGridViewElementStates.Selected) != 0)
                    {
                        tmpdgvr.Cells["colPlay"].Value = this._rm.GetObject("speaker_off_selected");
                    }
                    else
                    {
                        tmpdgvr.Cells["colPlay"].Value = this._rm.GetObject("speaker_off");
                    }
                }
                else if (tmpdgvr.Cells["colPlayStatus"].Value.ToString().Equals(Constants.PLAY_STATUS_PLAYING))
                {
                    if ((tmpdgvr.State & DataGridViewElementStates.Selected) != 0)
                    {
                        tmpdgvr.Cells["colPlay"].Value = this._rm.GetObject("speaker_on_selected");
                    }
                    else
                    {
                        tmpdgvr.Cells["colPlay"].Value = this._rm.GetObject("speaker_on");
                    }
                }
            }
            SetPlayCtl();
            SetListScroll();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Unless "search all" is checked, typing only filters the rows already in the grid.
            // Otherwise search mode is turned on and the whole database is queried on each change.
            if (!this.menuItemSearchAll.Checked)
            {
                this.FilterMainList();
                return;
            }
            this._bSearchMode = true;
            this.SearchList();
        }
        
        /// <summary>
        /// Walks the rows in order. Each group header sets itemGroupOpen, true only when its
        /// colOpenCloseFlg is "1", and that value covers the media rows after it until the next
        /// header. Every non-empty keyword must match for a row to count as a hit. IndexOf here is
        /// case- and culture-sensitive.
        /// </summary>
        private void FilterMainList()
        {
            string keyword = txtSearch.Text.Trim();
            string[] keywords = keyword.Split(' ');

            bool itemGroupOpen = true;
            for (int i = 0; i < dataGridViewMain.Rows.Count; i++)
            {
                DataGridViewRow dgvr = dataGridViewMain.Rows[i];

                // The cell value must equal the group constant itself; a null colGroupFlg cannot
                // be tested this way.
                if (dgvr.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
                {
                    if (dgvr.Cells["colOpenCloseFlg"].Value == null
                        || !dgvr.Cells["colOpenCloseFlg"].Value.ToString().Equals("1"))
                    {
                        itemGroupOpen = false;
                    }
                    else
                    {
                        itemGroupOpen = true;
                    }
                }
                else
                {
                    bool bVisible = true;
                    // List mode: every non-empty keyword must appear in at least one of name,
                    // country, province, catalog or language. With keywords "x" and "y", a row
                    // with "x" in its name but no "y" anywhere is hidden.
                    if (menuItemSearchList.Checked)
                    {
                        for (int j = 0; j < keywords.Length; j++)
                        {
                            if (!keywords[j].Equals(""))
                            {
                                if ((dgvr.Cells["colName"].Value == null || dgvr.Cells["colName"].Value.ToString().IndexOf(keywords[j]) < 0)
                                        && (dgvr.Cells["colCountry"].Value == null || dgvr.Cells["colCountry"].Value.ToString().IndexOf(keywords[j]) < 0)
                                        && (dgvr.Cells["colProvince"].Value == null || dgvr.Cells["colProvince"].Value.ToString().IndexOf(keywords[j]) < 0)
                                        && (dgvr.Cells["colCatalog"].Value == null || dgvr.Cells["colCatalog"].Value.ToString().IndexOf(keywords[j]) < 0)
                                        && (dgvr.Cells["colLanguage"].Value == null || dgvr.Cells["colLanguage"].Value.ToString().IndexOf(keywords[j]) < 0))
                                {
                                    bVisible = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (menuItemSearchName.Checked)
                    {
                        // The name, country, catalog and language modes do not skip empty
                        // keywords. IndexOf("") returns 0, so an empty entry from a double space
                        // matches any non-null value.
                        for (int j = 0; j < keywords.Length; j++)
                        {
                            if (dgvr.Cells["colName"].Value == null || dgvr.Cells["colName"].Value.ToString().IndexOf(keywords[j]) < 0)
                            {
                                bVisible = false;
                                break;
                            }
                        }
                    }
                    else if (menuItemSearchCountry.Checked)
                    {
                        // Country mode also accepts a keyword found in the province column.
                        for (int j = 0; j < keywords.Length; j++)
                        {
                            if (dgvr.Cells["colCountry"].Value == null || dgvr.Cells["colCountry"].Value.ToString().IndexOf(keywords[j]) < 0)
                            {
                                if (dgvr.Cells["colProvince"].Value == null || dgvr.Cells["colProvince"].Value.ToString().IndexOf(keywords[j]) < 0)
                                {
                                    bVisible = false;
                                    break;
                                }
                            }
                        }
                    }
                    else if (menuItemSearchCatalog.Checked)
                    {
                        for (int j = 0; j < keywords.Length; j++)
                        {
                            if (dgvr.Cells["colCatalog"].Value == null || dgvr.Cells["colCatalog"].Value.ToString().IndexOf(keywords[j]) < 0)
                            {
                                bVisible = false;
                                break;
                            }
                        }
                    }
                    else if (menuItemSearchLanguage.Checked)
                    {
                        for (int j = 0; j < keywords.Length; j++)
                        {
                            if (dgvr.Cells["colLanguage"].Value == null || dgvr.Cells["colLanguage"].Value.ToString().IndexOf(keywords[j]) < 0)
                            {
                                bVisible = false;
                                break;
                            }
                        }
                    }

                    // A matching row becomes visible only inside an open group. A match in a
                    // closed group keeps its current visibility, while a non-matching row is
                    // always hidden.
                    if (bVisible)
                    {
                        if (itemGroupOpen)
                        {
                            dgvr.Visible = true;
                        }
                    }
                    else
                    {
                        dgvr.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The search-mode items act as one choice: each click checks its own item and clears the
        /// others, including "search all". The handlers only change check marks, and the new mode
        /// takes effect on the next text change.
        /// </summary>
        private void menuItemSearchList_Click(object sender, EventArgs e)
        {
            this.menuItemSearchList.Checked = true;
            this.menuItemSearchName.Checked = false;
            this.menuItemSearchCountry.Checked = false;
            this.menuItemSearchCatalog.Checked = false;
            this.menuItemSearchLanguage.Checked = false;
            this.menuItemSearchAll.Checked = false;
        }

        private void menuItemSearchName_Click(object sender, EventArgs e)
        {
            this.menuItemSearchList.Checked = false;
            this.menuItemSearchName.Checked = true;
            this.menuItemSearchCountry.Checked = false;
            this.menuItemSearchCatalog.Checked = false;
            this.menuItemSearchLanguage.Checked = false;
            this.menuItemSearchAll.Checked = false;
        }

        private void menuItemSearchCountry_Click(object sender, EventArgs e)
        {
            this.menuItemSearchList.Checked = false;
            this.menuItemSearchName.Checked = false;
            this.menuItemSearchCountry.Checked = true;
            this.menuItemSearchCatalog.Checked = false;
            this.menuItemSearchLanguage.Checked = false;
            this.menuItemSearchAll.Checked = false;
        }
    }
}
