/*
 * Handles the main window's menus, tray-icon commands and background self-update. The search-mode
 * items act as a single-choice group. The add-to-list and rating submenus are rebuilt on demand,
 * and each item carries its target list id or rating index in Tag for a shared click handler. The
 * update runs on a worker thread started by timerAutoUpdater_Tick. ThreadProcAutoUpdate stores the
 * server base URL in the updateUrl field, fetches and compares the update lists, and calls
 * DownUpdateFile, which uses that field plus IsInsideFolder and CreateDirectory to save each file
 * under the update folder.
 */
namespace talviRa
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;
    using AxWMPLib;
    using Common;
    using WMPLib;

    public partial class FrmMain : Form
    {
        #region 搜索菜单

        /// <summary>
        /// Together with the other search-mode handlers, makes the clicked item the only checked
        /// one of the six search items, so exactly one search mode is checked after any click.
        /// </summary>
        private void menuItemSearchCatalog_Click(object sender, EventArgs e)
        {
            menuItemSearchList.Checked = false;
            menuItemSearchName.Checked = false;
            menuItemSearchCountry.Checked = false;
            menuItemSearchCatalog.Checked = true;
            menuItemSearchLanguage.Checked = false;
            menuItemSearchAll.Checked = false;
        }

        /// <summary>
        /// Same single-choice pattern: only the language item stays checked.
        /// </summary>
        private void menuItemSearchLanguage_Click(object sender, EventArgs e)
        {
            menuItemSearchList.Checked = false;
            menuItemSearchName.Checked = false;
            menuItemSearchCountry.Checked = false;
            menuItemSearchCatalog.Checked = false;
            menuItemSearchLanguage.Checked = true;
            menuItemSearchAll.Checked = false;
        }

        /// <summary>
        /// Same single-choice pattern: only the all-fields item stays checked.
        /// </summary>
        private void menuItemSearchAll_Click(object sender, EventArgs e)
        {
            menuItemSearchList.Checked = false;
            menuItemSearchName.Checked = false;
            menuItemSearchCountry.Checked = false;
            menuItemSearchCatalog.Checked = false;
            menuItemSearchLanguage.Checked = false;
            menuItemSearchAll.Checked = true;
        }
        
        /// <summary>
        /// e.Location is relative to pnlSearch, which is why the panel is passed as the anchor, so
        /// the menu opens at the pointer.
        /// </summary>
        private void pnlSearch_MouseDown(object sender, MouseEventArgs e)
        {
            contextMenuStripSearch.Show(pnlSearch, e.Location);
        }

        private void lblTitle_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Appends the selected stations to the list stored in data\radiolist_&lt;id&gt;.xml, for
        /// example data\radiolist_5.xml for id "5". Group header rows are skipped, so only station
        /// ids reach DALRadioList.AddRadiosById; a selection made only of group rows passes an
        /// empty list.
        /// </summary>
        private void AddList2Folder(string id, DataGridViewSelectedRowCollection dgRows)
        {
            string fileName = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\radiolist_" + id + ".xml");

            ArrayList alRadioIds = new ArrayList();

            foreach (DataGridViewRow dgRow in dgRows)
            {
                // Group header rows are not stored in the target list; only station rows
                // contribute their colId.
                if (dgRow.Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
                {
                    continue;
                }

                string radioId = dgRow.Cells["colId"].Value.ToString();
                alRadioIds.Add(radioId);
            }

            DALRadioList.AddRadiosById(fileName, alRadioIds);

        }

        /// <summary>
        /// Shared click handler for every item built by SetList2CustomMenu; the item's Tag holds
        /// the target list id copied from its tree node. Nothing is added when no grid row is
        /// selected.
        /// </summary>
        private void menuItemAddFavorite_Click(object sender, EventArgs e)
        {
            string listId = ((ToolStripMenuItem)sender).Tag.ToString();

            DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection = dataGridViewMain.SelectedRows;

            if (listId != null && dataGridViewSelectedRowCollection != null && dataGridViewSelectedRowCollection.Count > 0)
            {
                AddList2Folder(listId, dataGridViewSelectedRowCollection);
            }


        }


        /// <summary>
        /// Rebuilds the add-to-list submenu from the tree. It looks among the children of the first
        /// root for the node whose Tag equals RADIOLIST_ID_ZIDINGYI and turns each of that node's
        /// children into an item. A fresh ContextMenuStrip replaces the old dropdown on each call,
        /// so lists added to or removed from the tree appear after the next rebuild. If no such
        /// node exists, the previous dropdown is kept.
        /// </summary>
        private void SetList2CustomMenu()
        {
            TreeNode customList = null;

            // An empty tree has no Nodes[0] to search, so nothing is rebuilt.
            if (treeViewList.Nodes.Count <= 0) return;

            foreach (TreeNode tn in treeViewList.Nodes[0].Nodes)
            {
                if (tn.Tag.ToString().Equals(Constants.RADIOLIST_ID_ZIDINGYI))
                {
                    customList = tn;
                    break;
                }
            }


            if (customList != null)
            {

                ContextMenuStrip cms = new ContextMenuStrip();

                foreach (TreeNode tn in customList.Nodes)
                {
                    if (tn != null)
                    {
                        ToolStripMenuItem tsmi = new ToolStripMenuItem();
                        tsmi.Text = tn.Text;
                        tsmi.Tag = tn.Tag;
                        tsmi.Click += new EventHandler(menuItemAddFavorite_Click);
                        cms.Items.Add(tsmi);
                    }
                }

                cms.ShowImageMargin = false;

                menuItemAddCustom.DropDown = cms;
            }

        }


        /// <summary>
        /// Reports whether any selected grid row is a group header; a null group flag cell counts
        /// as a station row.
        /// </summary>
        private bool GridHasGroup()
        {
            foreach (DataGridViewRow row in dataGridViewMain.SelectedRows)
            {
                if (row.Cells["colGroupFlg"].Value != null && row.Cells["colGroupFlg"].Value.ToString().Equals(Constants.GROUP_FLG_GROUP))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the rating submenu with one item per COMMENT_START entry. The entry at checkNo
        /// gets a "√" prefix and the others two spaces, so the texts line up. Each item's Tag holds
        /// its index, which menuItemComment_Click parses back. With three entries and checkNo 1,
        /// the texts are two spaces + entry 0, "√" + entry 1 and two spaces + entry 2. An
        /// out-of-range checkNo leaves the previous dropdown in place.
        /// </summary>
        private void SetCommentMenu(int checkNo)
        {

            if (checkNo < 0 || checkNo > Constants.COMMENT_START.Length - 1)
            {
                return;
            }

            ContextMenuStrip cms = new ContextMenuStrip();

            for (int i = 0; i < Constants.COMMENT_START.Length; i++)
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();

                if (i == checkNo)
                {
                    toolStripMenuItem.Text = "√" + Constants.COMMENT_START[i];
                }
                else
                {
                    toolStripMenuItem.Text = "  " + Constants.COMMENT_START[i];
                }

                toolStripMenuItem.Tag = i;
                toolStripMenuItem.Click += new EventHandler(menuItemComment_Click);

                cms.Items.Add(toolStripMenuItem);
            }

            // Both margins are hidden because the check mark is drawn into the item text itself.
            cms.ShowCheckMargin = false;
            cms.ShowImageMargin = false;

            menuItemComment.DropDown = cms;

        }

        /// <summary>
        /// Stores the chosen rating for the first selected row. It loads the station record by
        /// colId, writes the new Comment through DALRadios.UpdateRadioUserInfoById, then updates
        /// the row in place so the grid matches without a reload. Index 0 shows an empty cell and
        /// any other index shows its COMMENT_START text. colCommentVal keeps the number that
        /// menuItemComment_MouseEnter reads next time.
        /// </summary>
        private void menuItemComment_Click(object sender, EventArgs e)
        {
            int comment = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());

            string radioId = dataGridViewMain.SelectedRows[0].Cells["colId"].Value.ToString();
            ModelRadioInfo tempModel = DALRadios.SelectRadioInfoById(radioId);


            tempModel.Comment = comment;
            DALRadios.UpdateRadioUserInfoById(tempModel);
            if (comment.Equals(0))
            {
                dataGridViewMain.SelectedRows[0].Cells["colComment"].Value = string.Empty;
            }
            else
            {
                dataGridViewMain.SelectedRows[0].Cells["colComment"].Value = Constants.COMMENT_START[comment];
            }
            dataGridViewMain.SelectedRows[0].Cells["colCommentVal"].Value = comment;
        }
        /// <summary>
        /// Prepares the rating submenu just before it opens, marking the row's current rating.
        /// Group header rows return early and get no rebuilt menu. An empty or unparsable
        /// colCommentVal falls back to 0, so the first entry is marked; a stored "3" marks the
        /// fourth entry.
        /// </summary>
        private void menuItemComment_MouseEnter(object sender, EventArgs e)
        {
            if (dataGridViewMain.SelectedRows[0].Cells["colGroupFlg"].Value.Equals(Constants.GROUP_FLG_GROUP))
            {
                return;
            }

            int checkedNO = 0;
            string commentVal = dataGridViewMain.SelectedRows[0].Cells["colCommentVal"].Value.ToString();

            if (string.IsNullOrEmpty(commentVal) == false)
            {
                try
                {
                    checkedNO = short.Parse(commentVal);
                }
                catch{}
            }

            SetCommentMenu(checkedNO);
        }


        #region 定时功能

        /// <summary>
        /// Fills ScheduleDgv from play_schedule.xml in the data directory, showing only the radio
        /// and time fields of the first table. If the file is missing, the method returns before
        /// any column is added.
        /// </summary>
        private void InitSchedule()
        {
            string addr = Path.Combine(Constants.CURRENT_DATA_DIR, "data\\play_schedule.xml");

            if (!File.Exists(addr))
            {
                return;
            }

            DataSet scheduleDs = new DataSet();
            scheduleDs.ReadXml(addr);

            DataGridViewColumn dgvColumn3 = new DataGridViewTextBoxColumn();
            dgvColumn3.Name = "radioColumn";
            dgvColumn3.HeaderText = "电台";
            dgvColumn3.DisplayIndex = 0;
            dgvColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvColumn3.DataPropertyName = "radio";
            dgvColumn3.Visible = true;
            dgvColumn3.ReadOnly = true;
            ScheduleDgv.Columns.Add(dgvColumn3);

            DataGridViewColumn dgvColumn4 = new DataGridViewTextBoxColumn();
            dgvColumn4.Name = "timeColumn";
            dgvColumn4.HeaderText = "时间";
            dgvColumn4.DisplayIndex = 1;
            dgvColumn4.Width = 70;
            dgvColumn4.DataPropertyName = "time";
            dgvColumn4.Visible = true;
            dgvColumn4.ReadOnly = true;
            ScheduleDgv.Columns.Add(dgvColumn4);

            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.AllowNew = false;
            // Binding to the table's DefaultView gives the BindingSource a view it can filter, so
            // the enable='1' filter hides schedule rows whose enable field is not "1".
            bindingSource1.DataSource = scheduleDs.Tables[0].DefaultView;
            bindingSource1.Filter = "enable='1'";

            // Turned off so the XML's other fields do not become extra columns beside the two
            // defined above.
            ScheduleDgv.AutoGenerateColumns = false;

            ScheduleDgv.DataSource = bindingSource1;
        }

        #endregion


        private void dataGridViewMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// When the window loses activation while one of the listed buttons holds focus, focus
        /// moves to the main grid, so a button is not left focused when the window returns.
        /// </summary>
        private void FrmMain_Deactivate(object sender, EventArgs e)
        {
            if (btnPrev.Focused || btnPlay.Focused || btnNext.Focused || btnSysClose.Focused || btnSysMax.Focused || btnSysMin.Focused || btnLeftInfoCtl.Focused || btnRightPAD.Focused || btnAddList.Focused || btnRightInteraction.Focused)
            {
                dataGridViewMain.Select();
            }
        }
        
        /// <summary>
        /// Toggles the window between minimized and normal from the tray menu; the item's text is
        /// set to the action the next click will perform.
        /// </summary>
        private void cmsNotifyIconDisplay_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                cmsNotifyIconDisplay.Text = "隐藏";
                normalForm();
            }
            else
            {
                cmsNotifyIconDisplay.Text = "显示";
                minForm();
            }
        }
        private void cmsNotifyIconClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the update timer's handler directly, which starts a new update thread and also
        /// disables the timer, so a manual check replaces the pending automatic one.
        /// </summary>
        private void cmsNotifyIconUpdate_Click(object sender, EventArgs e)
        {
            timerAutoUpdater_Tick(sender, e);
        }

        private void cmsNotifyIconHomepage_Click(object sender, EventArgs e)
        {
            Process.Start("http://radio.example");
        }

        private void cmsNotifyIconAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, cmsNotifyIconAbout.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }


        #region 自动更新
        /// <summary>
        /// Worker-thread body of the update check. It reads the base URL and application id from
        /// the local UpdateList.xml and downloads the server list into a temp folder. The server
        /// list is compared with update\UpdateList.xml when that file parses, otherwise with the
        /// base list. When CheckForUpdate reports a change, the listed files are downloaded. On
        /// success the server list replaces update\UpdateList.xml, so the next check compares
        /// against it; on failure the update folder is deleted. Failures reading or downloading the
        /// lists end the method silently.
        /// </summary>
        private void ThreadProcAutoUpdate()
        {
            string xmlFile = Path.Combine(Constants.CURRENT_DATA_DIR, "UpdateList.xml");

            XmlFiles xmlFiles = null;

            try
            {
                xmlFiles = new XmlFiles(xmlFile);
            }
            catch
            {
                // Without a readable local list there is no URL to query, so the check is
                // abandoned.
                return;
            }

            updateUrl = xmlFiles.GetNodeValue("//Url");

            AppUpdater autoUpdater = new AppUpdater();
            autoUpdater.UpdaterUrl = updateUrl + "/UpdateList.xml";

            //从服务器获取Update更新文件清单

            string downDir = String.Empty;
            try
            {
                // The temp folder name includes the applicationId attribute of the local list, so
                // each application id gets its own download folder.
                downDir = Environment.GetEnvironmentVariable("Temp") + "\\" + "_" + xmlFiles.FindNode("//Application").Attributes["applicationId"].Value + "_y_x_m_" +
                          "\\";
                autoUpdater.DownAutoUpdateFile(downDir);
            }
            catch { return; }

            string downFile = downDir + "\\" + "UpdateList.xml";

            // If the server list was not saved, there is nothing to compare against.
            if (!File.Exists(downFile))
            {
                return;
            }

            //检查本地是否有Update文件更新清单
            string updateListFile = Path.Combine(Constants.CURRENT_DATA_DIR, "update\\UpdateList.xml");

            Hashtable htUpdateFile = new Hashtable();
            
            // A missing or unreadable update\UpdateList.xml sets xmlFiles to null and removes the
            // update folder, so the comparison below falls back to the base list and leftovers
            // from an earlier run are cleared.
            if (File.Exists(updateListFile))
            {
                try
                {
                    xmlFiles = new XmlFiles(updateListFile);
                }
                catch
                {
                    try
                    {
                        xmlFiles = null;
                        if (Directory.Exists(Path.Combine(Constants.CURRENT_DATA_DIR, "update")))
                            Directory.Delete(Path.Combine(Constants.CURRENT_DATA_DIR, "update"), true);
                    }
                    catch { }
                }

            }
            else
            {
                try
                {
                    xmlFiles = null;
                    if (Directory.Exists(Path.Combine(Constants.CURRENT_DATA_DIR, "update")))
                        Directory.Delete(Path.Combine(Constants.CURRENT_DATA_DIR, "update"), true);
                }
                catch { }

            }

            // 版本自动更新判断
            if (xmlFiles != null)
            {
                // Only a result above zero triggers downloading; htUpdateFile is the table
                // DownUpdateFile then walks.
                if (autoUpdater.CheckForUpdate(downFile, updateListFile, out htUpdateFile) > 0)
                {
                    // 先下载file.list里面的所有清单到本地指定路径
                    if (DownUpdateFile(htUpdateFile))
                    {
                        try
                        {
                            File.Copy(downFile, updateListFile, true);
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            if (Directory.Exists(Path.Combine(Constants.CURRENT_DATA_DIR, "update")))
                                Directory.Delete(Path.Combine(Constants.CURRENT_DATA_DIR, "update"), true);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                // Without a usable previous update list, the server list is compared with the base
                // UpdateList.xml in the data directory.
                if (autoUpdater.CheckForUpdate(downFile, xmlFile, out htUpdateFile) > 0)
                {
                    // 先下载file.list里面的所有清单到本地指定路径
                    if (DownUpdateFile(htUpdateFile))
                    {
                        try
                        {
                            File.Copy(downFile, updateListFile, true);
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            if (Directory.Exists(Path.Combine(Constants.CURRENT_DATA_DIR, "update")))
                                Directory.Delete(Path.Combine(Constants.CURRENT_DATA_DIR, "update"), true);
                        }
                        catch { }
                    }
                }
            }

        }

        /// <summary>
        /// Downloads each entry of htUpdateFile into the update folder. The table is read with
        /// integer keys 0 to Count-1, each value a string array whose element 0 is the relative
        /// file name. The URL is updateUrl followed directly by that name. An entry whose resolved
        /// path leaves the update folder stops the batch with false, as does any WebException or
        /// IOException. Files already written stay on disk.
        /// </summary>
        private bool DownUpdateFile(Hashtable htUpdateFile)
        {
            WebClient myDown = new WebClient();
            for (int i = 0; i < htUpdateFile.Count; i++)
            {

                string[] sArrayFileInfo = (string[])htUpdateFile[i];

                string saveFileName = sArrayFileInfo[0];
                string savePath = Path.Combine(Constants.CURRENT_DATA_DIR, "update\\" + saveFileName);
                if (!IsInsideFolder(savePath, Path.Combine(Constants.CURRENT_DATA_DIR, "update")))
                {
                    return false;
                }
                string downFileName = updateUrl + sArrayFileInfo[0];
                //设置连接远程文件,并获取文件大小    
                long downSize = 0;
                WebResponse myWebResponse = null;
                FileStream myFile = null;
                try
                {
                    WebRequest myWebRequest = WebRequest.Create(downFileName);
                    //获取远程文件大小     
                    myWebResponse = myWebRequest.GetResponse();
                    downSize = myWebResponse.ContentLength;
                    //读取文件流     
                    Stream myLocalStream = myWebResponse.GetResponseStream();
                    StreamReader myFileTxt = new StreamReader(myLocalStream);
                    //建立本地下载缓存（大小不明时整个下载）
                    Byte[] buffer = downSize < 0 ? myDown.DownloadData(downFileName) : new Byte[downSize];
                    int readLength = buffer.Length;
                    //开始读文件     
                    int offset = 0;
                    int read = 0;
                    // The loop ends only when Read returns 0: at end of stream, or once readLength
                    // reaches zero because the buffer is full. For a 1000-byte file read in chunks
                    // of 600 and 400, offset becomes 1000 and readLength 0, and the next zero-byte
                    // Read returns 0.
                    while (downSize > 0)
                    {
                        // 模态对话框消息处理
                        Application.DoEvents();

                        read = myLocalStream.Read(buffer, offset, readLength);
                        if (read == 0)
                        {
                            break;
                        }
                        offset += read;
                        readLength -= read;
                    }

                    //将buffer缓存里的数据写到本地文件       
                    CreateDirectory(savePath);

                    myFile = new FileStream(savePath, FileMode.Create, System.IO.FileAccess.Write);


                    myFile.Write(buffer, 0, buffer.Length);
                    //关闭输入流       
                    myLocalStream.Close();
                    //关闭文本流     
                    myFileTxt.Close();
                    //本地文件流关闭     
                    myFile.Close();
                }
                catch (WebException)
                {
                    return false;
                }
                catch (IOException)
                {
                    return false;
                }
                finally
                {
                    // The response and file are also closed on the error paths that return false.
                    if (myWebResponse != null) myWebResponse.Close();
                    if (myFile != null) myFile.Close();
                }

            }
            return true;
        }


        private static bool IsInsideFolder(string path, string folder)
        {
            try
            {
                string fullPath = Path.GetFullPath(path);
                string basePath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the folder chain for a file path by splitting on backslashes and creating each
        /// prefix except the last segment, which is taken as the file name. For C:\a\b\f.dll it
        /// checks C:\, C:\a\ and C:\a\b\ in turn. Segments are trimmed before joining, and nothing
        /// is done if the file already exists.
        /// </summary>
        private void CreateDirectory(string path)
        {
            if (!File.Exists(path))
            {
                string[] sArray = path.Split(new char[] { '\\' });

                string tmpPath = string.Empty;

                for (int i = 0; i < sArray.Length - 1; i++)
                {
                    tmpPath += sArray[i].Trim() + "\\";

                    if (!Directory.Exists(tmpPath))
                    {
                        Directory.CreateDirectory(tmpPath);
                    }
                }
            }

        }

        #endregion

        /// <summary>
        /// The update runs on its own thread, and the timer is switched off, so each enabling of
        /// the timer yields at most one check.
        /// </summary>
        private void timerAutoUpdater_Tick(object sender, EventArgs e)
        {
            new Thread(new ThreadStart(ThreadProcAutoUpdate)).Start();

            timerAutoUpdater.Enabled = false;
        }

        /// <summary>
        /// Keeps the side browser hidden until a page has fully loaded and its title is "talviRa";
        /// once it is visible, later completions are ignored.
        /// </summary>
        private void webBrowserPad_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowserPad.Visible)
                return;

            if (webBrowserPad.ReadyState == WebBrowserReadyState.Complete
                && webBrowserPad.Document.Title.Equals("talviRa"))
            {
                webBrowserPad.Visible = true;
            }
        }

        /// <summary>
        /// Same rule for the bottom browser: it is shown only after a complete page titled
        /// "talviRa".
        /// </summary>
        private void webBrowserBottom_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowserBottom.Visible)
                return;

            if (webBrowserBottom.ReadyState == WebBrowserReadyState.Complete
                && webBrowserBottom.Document.Title.Equals("talviRa"))
            {
                webBrowserBottom.Visible = true;
            }
        }

        /// <summary>
        /// User info is sent once on a worker thread; the timer is disabled right after starting
        /// it.
        /// </summary>
        private void timerSendInfo_Tick(object sender, EventArgs e)
        {
            new Thread(new ThreadStart(SendUserInfo)).Start();

            timerSendInfo.Enabled = false;
        }

        private void cmsNotifyIconQuestion_Click(object sender, EventArgs e)
        {
            Process.Start("http://radio.example/bug.php");
        }

        /// <summary>
        /// Designer-style disposal: the components container is released only on explicit disposal,
        /// before the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
