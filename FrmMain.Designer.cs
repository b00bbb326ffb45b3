using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using Common;
using System.Resources;
using System.Configuration.Install;
using WMPLib;

namespace talviRa
{
    /// <summary>
    /// talviRa(爱听收音机)主窗体类
    /// </summary>
    public partial class FrmMain : System.Windows.Forms.Form
    {
        // 在设计器内部创建的控件
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.myVoiceControl = new talviRa.MyVoiceControl();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.waitPic = new System.Windows.Forms.PictureBox();
            this.lblPlayInfo2 = new System.Windows.Forms.Label();
            this.lblPlayInfo = new System.Windows.Forms.Label();
            this.pnlInfoRight = new System.Windows.Forms.Panel();
            this.pnlInfoLeft = new System.Windows.Forms.Panel();
            this.btnSysClose = new talviRa.MyButton();
            this.btnSysMax = new talviRa.MyButton();
            this.btnSysMin = new talviRa.MyButton();
            this.btnPrev = new talviRa.MyButton();
            this.btnPlay = new talviRa.MyButton();
            this.btnNext = new talviRa.MyButton();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnRightPAD = new talviRa.MyButton();
            this.btnRightInteraction = new talviRa.MyButton();
            this.btnLeftInfoCtl = new talviRa.MyButton();
            this.btnAddList = new talviRa.MyButton();
            this.pnlBottomRightCorner = new System.Windows.Forms.Panel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.pnlTreeOuter1 = new System.Windows.Forms.Panel();
            this.customScrollbarTree = new CustomControls.CustomScrollbar();
            this.pnlTreeOuter2 = new System.Windows.Forms.Panel();
            this.pnlTreeOuter3 = new talviRa.MyPanel();
            this.treeViewList = new System.Windows.Forms.TreeView();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemTreeRadioListAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemTreeEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDeleteTreeNode = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.pnlLeftInfo = new System.Windows.Forms.Panel();
            this.ScheduleDgv = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLeftInfoTitle = new System.Windows.Forms.Label();
            this.pnlListOuter1 = new System.Windows.Forms.Panel();
            this.dataGridViewMain = new talviRa.MyDataGridView();
            this.colPlay = new System.Windows.Forms.DataGridViewImageColumn();
            this.colName = new talviRa.TextAndImageColumn();
            this.colCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProvince = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCatalog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLanguage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStreamrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlayTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupFlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpenCloseFlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlayStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCommentVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripRadioList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemComment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRadioListAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRadioListEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRadioListDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemAddFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAddCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.customScrollbarHList = new CustomControls.CustomScrollbarH();
            this.customScrollbarVList = new CustomControls.CustomScrollbar();
            this.pnlInteraction = new System.Windows.Forms.Panel();
            this.webBrowserBottom = new System.Windows.Forms.WebBrowser();
            this.pnlPAD = new System.Windows.Forms.Panel();
            this.webBrowserPad = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNotifyIconHomepage = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNotifyIconUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNotifyIconQuestion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNotifyIconDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNotifyIconAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNotifyIconClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.timerPlayBandWidth = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStripSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemSearchList = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearchName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearchCountry = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearchCatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSearchLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemSearchAll = new System.Windows.Forms.ToolStripMenuItem();
            this.timerAutoUpdater = new System.Windows.Forms.Timer(this.components);
            this.timerSendInfo = new System.Windows.Forms.Timer(this.components);
            this.myMediaPlayer = new talviRa.MyMediaPlayer();
            this.pnlTop.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.tableLayoutPanelHeader.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitPic)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.pnlTreeOuter1.SuspendLayout();
            this.pnlTreeOuter2.SuspendLayout();
            this.pnlTreeOuter3.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            this.pnlLeftInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleDgv)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlListOuter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.contextMenuStripRadioList.SuspendLayout();
            this.pnlInteraction.SuspendLayout();
            this.pnlPAD.SuspendLayout();
            this.contextMenuStripNotifyIcon.SuspendLayout();
            this.contextMenuStripSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.Silver;
            this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage")));
            this.pnlTop.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.pnlSearch);
            this.pnlTop.Controls.Add(this.tableLayoutPanelHeader);
            this.pnlTop.Controls.Add(this.btnSysClose);
            this.pnlTop.Controls.Add(this.btnSysMax);
            this.pnlTop.Controls.Add(this.btnSysMin);
            this.pnlTop.Controls.Add(this.btnPrev);
            this.pnlTop.Controls.Add(this.btnPlay);
            this.pnlTop.Controls.Add(this.btnNext);
            this.pnlTop.Location = new System.Drawing.Point(1, 1);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(798, 70);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(375, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(51, 14);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "talviRa";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.BackgroundImage = global::talviRa.skin_default.txt_search_none;
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Location = new System.Drawing.Point(640, 31);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(140, 29);
            this.pnlSearch.TabIndex = 4;
            this.pnlSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSearch_MouseDown);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Location = new System.Drawing.Point(30, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(88, 13);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // tableLayoutPanelHeader
            // 
            this.tableLayoutPanelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelHeader.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelHeader.ColumnCount = 7;
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanelHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanelHeader.Controls.Add(this.myVoiceControl, 1, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.pnlInfo, 3, 0);
            this.tableLayoutPanelHeader.Location = new System.Drawing.Point(140, 0);
            this.tableLayoutPanelHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            this.tableLayoutPanelHeader.RowCount = 1;
            this.tableLayoutPanelHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeader.Size = new System.Drawing.Size(499, 70);
            this.tableLayoutPanelHeader.TabIndex = 1;
            this.tableLayoutPanelHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            // 
            // myVoiceControl
            // 
            this.myVoiceControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.myVoiceControl.BackColor = System.Drawing.Color.Transparent;
            this.myVoiceControl.Location = new System.Drawing.Point(9, 29);
            this.myVoiceControl.Margin = new System.Windows.Forms.Padding(0, 18, 0, 0);
            this.myVoiceControl.Name = "myVoiceControl";
            this.myVoiceControl.Size = new System.Drawing.Size(104, 30);
            this.myVoiceControl.StateNone = null;
            this.myVoiceControl.StatePressed = null;
            this.myVoiceControl.TabIndex = 5;
            this.myVoiceControl.Volume = 0;
            this.myVoiceControl.VolumChangeEvent += new talviRa.VolumChangeEventHandler(this.myVoiceControl_VolumChangeEvent);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInfo.BackgroundImage = global::talviRa.skin_default.infobar_middle;
            this.pnlInfo.Controls.Add(this.waitPic);
            this.pnlInfo.Controls.Add(this.lblPlayInfo2);
            this.pnlInfo.Controls.Add(this.lblPlayInfo);
            this.pnlInfo.Controls.Add(this.pnlInfoRight);
            this.pnlInfo.Controls.Add(this.pnlInfoLeft);
            this.pnlInfo.Location = new System.Drawing.Point(122, 21);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(274, 44);
            this.pnlInfo.TabIndex = 6;
            // 
            // waitPic
            // 
            this.waitPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.waitPic.Image = global::talviRa.Properties.Resources.wait_scrollbar;
            this.waitPic.Location = new System.Drawing.Point(13, 32);
            this.waitPic.Margin = new System.Windows.Forms.Padding(0);
            this.waitPic.Name = "waitPic";
            this.waitPic.Size = new System.Drawing.Size(248, 8);
            this.waitPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.waitPic.TabIndex = 3;
            this.waitPic.TabStop = false;
            this.waitPic.Visible = false;
            // 
            // lblPlayInfo2
            // 
            this.lblPlayInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlayInfo2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPlayInfo2.Location = new System.Drawing.Point(5, 16);
            this.lblPlayInfo2.Margin = new System.Windows.Forms.Padding(0);
            this.lblPlayInfo2.Name = "lblPlayInfo2";
            this.lblPlayInfo2.Size = new System.Drawing.Size(261, 15);
            this.lblPlayInfo2.TabIndex = 2;
            this.lblPlayInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPlayInfo
            // 
            this.lblPlayInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlayInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPlayInfo.Location = new System.Drawing.Point(5, 1);
            this.lblPlayInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblPlayInfo.Name = "lblPlayInfo";
            this.lblPlayInfo.Size = new System.Drawing.Size(261, 15);
            this.lblPlayInfo.TabIndex = 2;
            this.lblPlayInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlInfoRight
            // 
            this.pnlInfoRight.BackgroundImage = global::talviRa.skin_default.infobar_right;
            this.pnlInfoRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlInfoRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInfoRight.Location = new System.Drawing.Point(269, 0);
            this.pnlInfoRight.Name = "pnlInfoRight";
            this.pnlInfoRight.Size = new System.Drawing.Size(5, 44);
            this.pnlInfoRight.TabIndex = 1;
            // 
            // pnlInfoLeft
            // 
            this.pnlInfoLeft.BackgroundImage = global::talviRa.skin_default.infobar_left;
            this.pnlInfoLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlInfoLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInfoLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlInfoLeft.Name = "pnlInfoLeft";
            this.pnlInfoLeft.Size = new System.Drawing.Size(5, 44);
            this.pnlInfoLeft.TabIndex = 0;
            // 
            // btnSysClose
            // 
            this.btnSysClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSysClose.BackColor = System.Drawing.Color.Transparent;
            this.btnSysClose.BackgroundImage = global::talviRa.skin_default.btnClose_none;
            this.btnSysClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSysClose.FlatAppearance.BorderSize = 0;
            this.btnSysClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSysClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSysClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSysClose.Location = new System.Drawing.Point(749, 0);
            this.btnSysClose.Name = "btnSysClose";
            this.btnSysClose.Size = new System.Drawing.Size(43, 20);
            this.btnSysClose.StateDisabled = null;
            this.btnSysClose.StateHover = null;
            this.btnSysClose.StateNone = null;
            this.btnSysClose.StatePressed = null;
            this.btnSysClose.TabIndex = 3;
            this.btnSysClose.UseVisualStyleBackColor = true;
            this.btnSysClose.Click += new System.EventHandler(this.btnSysClose_Click);
            // 
            // btnSysMax
            // 
            this.btnSysMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSysMax.BackColor = System.Drawing.Color.Transparent;
            this.btnSysMax.BackgroundImage = global::talviRa.skin_default.btnBack_none;
            this.btnSysMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSysMax.FlatAppearance.BorderSize = 0;
            this.btnSysMax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSysMax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSysMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSysMax.Location = new System.Drawing.Point(724, 0);
            this.btnSysMax.Name = "btnSysMax";
            this.btnSysMax.Size = new System.Drawing.Size(25, 20);
            this.btnSysMax.StateDisabled = null;
            this.btnSysMax.StateHover = null;
            this.btnSysMax.StateNone = null;
            this.btnSysMax.StatePressed = null;
            this.btnSysMax.TabIndex = 3;
            this.btnSysMax.UseVisualStyleBackColor = true;
            this.btnSysMax.Click += new System.EventHandler(this.btnSysMax_Click);
            // 
            // btnSysMin
            // 
            this.btnSysMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSysMin.BackColor = System.Drawing.Color.Transparent;
            this.btnSysMin.BackgroundImage = global::talviRa.skin_default.btnMin_none;
            this.btnSysMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSysMin.FlatAppearance.BorderSize = 0;
            this.btnSysMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSysMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSysMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSysMin.Location = new System.Drawing.Point(699, 0);
            this.btnSysMin.Name = "btnSysMin";
            this.btnSysMin.Size = new System.Drawing.Size(25, 20);
            this.btnSysMin.StateDisabled = null;
            this.btnSysMin.StateHover = null;
            this.btnSysMin.StateNone = null;
            this.btnSysMin.StatePressed = null;
            this.btnSysMin.TabIndex = 3;
            this.btnSysMin.UseVisualStyleBackColor = true;
            this.btnSysMin.Click += new System.EventHandler(this.btnSysMin_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrev.BackgroundImage")));
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrev.Enabled = false;
            this.btnPrev.FlatAppearance.BorderSize = 0;
            this.btnPrev.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrev.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev.Location = new System.Drawing.Point(20, 28);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(34, 36);
            this.btnPrev.StateDisabled = null;
            this.btnPrev.StateHover = null;
            this.btnPrev.StateNone = null;
            this.btnPrev.StatePressed = null;
            this.btnPrev.TabIndex = 2;
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Transparent;
            this.btnPlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPlay.BackgroundImage")));
            this.btnPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPlay.Enabled = false;
            this.btnPlay.FlatAppearance.BorderSize = 0;
            this.btnPlay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPlay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlay.Location = new System.Drawing.Point(54, 24);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(41, 41);
            this.btnPlay.StateDisabled = null;
            this.btnPlay.StateHover = null;
            this.btnPlay.StateNone = null;
            this.btnPlay.StatePressed = null;
            this.btnPlay.TabIndex = 1;
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNext.Enabled = false;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(96, 28);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(34, 36);
            this.btnNext.StateDisabled = null;
            this.btnNext.StateHover = null;
            this.btnNext.StateNone = null;
            this.btnNext.StatePressed = null;
            this.btnNext.TabIndex = 0;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBottom.BackColor = System.Drawing.Color.Silver;
            this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
            this.pnlBottom.Controls.Add(this.btnRightPAD);
            this.pnlBottom.Controls.Add(this.btnRightInteraction);
            this.pnlBottom.Controls.Add(this.btnLeftInfoCtl);
            this.pnlBottom.Controls.Add(this.btnAddList);
            this.pnlBottom.Controls.Add(this.pnlBottomRightCorner);
            this.pnlBottom.Location = new System.Drawing.Point(1, 573);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(798, 26);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnRightPAD
            // 
            this.btnRightPAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRightPAD.BackColor = System.Drawing.Color.Transparent;
            this.btnRightPAD.BackgroundImage = global::talviRa.skin_default.btnRightInfoOpen_none;
            this.btnRightPAD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRightPAD.FlatAppearance.BorderSize = 0;
            this.btnRightPAD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRightPAD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRightPAD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightPAD.Location = new System.Drawing.Point(705, 3);
            this.btnRightPAD.Name = "btnRightPAD";
            this.btnRightPAD.Size = new System.Drawing.Size(40, 22);
            this.btnRightPAD.StateDisabled = null;
            this.btnRightPAD.StateHover = global::talviRa.skin_default.btnRightInfoOpen_none;
            this.btnRightPAD.StateNone = global::talviRa.skin_default.btnRightInfoOpen_none;
            this.btnRightPAD.StatePressed = global::talviRa.skin_default.btnRightInfoOpen_pressed;
            this.btnRightPAD.TabIndex = 2;
            this.btnRightPAD.UseVisualStyleBackColor = true;
            this.btnRightPAD.Click += new System.EventHandler(this.btnRightInfoCtl_Click);
            // 
            // btnRightInteraction
            // 
            this.btnRightInteraction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRightInteraction.BackColor = System.Drawing.Color.Transparent;
            this.btnRightInteraction.BackgroundImage = global::talviRa.skin_default.btnInteractionOpen_none;
            this.btnRightInteraction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRightInteraction.FlatAppearance.BorderSize = 0;
            this.btnRightInteraction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRightInteraction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRightInteraction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightInteraction.Location = new System.Drawing.Point(666, 3);
            this.btnRightInteraction.Name = "btnRightInteraction";
            this.btnRightInteraction.Size = new System.Drawing.Size(39, 22);
            this.btnRightInteraction.StateDisabled = null;
            this.btnRightInteraction.StateHover = ((System.Drawing.Image)(resources.GetObject("btnRightInteraction.StateHover")));
            this.btnRightInteraction.StateNone = ((System.Drawing.Image)(resources.GetObject("btnRightInteraction.StateNone")));
            this.btnRightInteraction.StatePressed = ((System.Drawing.Image)(resources.GetObject("btnRightInteraction.StatePressed")));
            this.btnRightInteraction.TabIndex = 1;
            this.btnRightInteraction.UseVisualStyleBackColor = true;
            this.btnRightInteraction.Click += new System.EventHandler(this.btnRightInteractionCtl_Click);
            // 
            // btnLeftInfoCtl
            // 
            this.btnLeftInfoCtl.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftInfoCtl.BackgroundImage = global::talviRa.skin_default.btnLeftInfoOpen_none;
            this.btnLeftInfoCtl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLeftInfoCtl.FlatAppearance.BorderSize = 0;
            this.btnLeftInfoCtl.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLeftInfoCtl.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLeftInfoCtl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftInfoCtl.Location = new System.Drawing.Point(79, 4);
            this.btnLeftInfoCtl.Name = "btnLeftInfoCtl";
            this.btnLeftInfoCtl.Size = new System.Drawing.Size(40, 22);
            this.btnLeftInfoCtl.StateDisabled = null;
            this.btnLeftInfoCtl.StateHover = ((System.Drawing.Image)(resources.GetObject("btnLeftInfoCtl.StateHover")));
            this.btnLeftInfoCtl.StateNone = ((System.Drawing.Image)(resources.GetObject("btnLeftInfoCtl.StateNone")));
            this.btnLeftInfoCtl.StatePressed = ((System.Drawing.Image)(resources.GetObject("btnLeftInfoCtl.StatePressed")));
            this.btnLeftInfoCtl.TabIndex = 2;
            this.btnLeftInfoCtl.UseVisualStyleBackColor = true;
            this.btnLeftInfoCtl.Click += new System.EventHandler(this.btnLeftInfoCtl_Click);
            // 
            // btnAddList
            // 
            this.btnAddList.BackColor = System.Drawing.Color.Transparent;
            this.btnAddList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddList.BackgroundImage")));
            this.btnAddList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddList.FlatAppearance.BorderSize = 0;
            this.btnAddList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddList.Location = new System.Drawing.Point(40, 4);
            this.btnAddList.Name = "btnAddList";
            this.btnAddList.Size = new System.Drawing.Size(39, 22);
            this.btnAddList.StateDisabled = null;
            this.btnAddList.StateHover = ((System.Drawing.Image)(resources.GetObject("btnAddList.StateHover")));
            this.btnAddList.StateNone = ((System.Drawing.Image)(resources.GetObject("btnAddList.StateNone")));
            this.btnAddList.StatePressed = ((System.Drawing.Image)(resources.GetObject("btnAddList.StatePressed")));
            this.btnAddList.TabIndex = 1;
            this.btnAddList.UseVisualStyleBackColor = true;
            this.btnAddList.Click += new System.EventHandler(this.btnAddList_Click);
            // 
            // pnlBottomRightCorner
            // 
            this.pnlBottomRightCorner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBottomRightCorner.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottomRightCorner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottomRightCorner.BackgroundImage")));
            this.pnlBottomRightCorner.Location = new System.Drawing.Point(786, 13);
            this.pnlBottomRightCorner.Name = "pnlBottomRightCorner";
            this.pnlBottomRightCorner.Size = new System.Drawing.Size(12, 13);
            this.pnlBottomRightCorner.TabIndex = 0;
            this.pnlBottomRightCorner.MouseLeave += new System.EventHandler(this.pnlBottomRightCorner_MouseLeave);
            this.pnlBottomRightCorner.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBottomRightCorner_MouseDown);
            this.pnlBottomRightCorner.MouseHover += new System.EventHandler(this.pnlBottomRightCorner_MouseHover);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(1, 71);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerMain.Panel1.Controls.Add(this.pnlTreeOuter1);
            this.splitContainerMain.Panel1.Controls.Add(this.pnlLeftInfo);
            this.splitContainerMain.Panel1MinSize = 150;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.AutoScroll = true;
            this.splitContainerMain.Panel2.Controls.Add(this.pnlListOuter1);
            this.splitContainerMain.Panel2.Controls.Add(this.pnlInteraction);
            this.splitContainerMain.Panel2.Controls.Add(this.pnlPAD);
            this.splitContainerMain.Size = new System.Drawing.Size(798, 502);
            this.splitContainerMain.SplitterDistance = 190;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 2;
            // 
            // pnlTreeOuter1
            // 
            this.pnlTreeOuter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(222)))), ((int)(((byte)(231)))));
            this.pnlTreeOuter1.Controls.Add(this.customScrollbarTree);
            this.pnlTreeOuter1.Controls.Add(this.pnlTreeOuter2);
            this.pnlTreeOuter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTreeOuter1.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeOuter1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTreeOuter1.Name = "pnlTreeOuter1";
            this.pnlTreeOuter1.Size = new System.Drawing.Size(190, 302);
            this.pnlTreeOuter1.TabIndex = 1;
            this.pnlTreeOuter1.Resize += new System.EventHandler(this.pnlTreeOuter1_Resize);
            // 
            // customScrollbarTree
            // 
            this.customScrollbarTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customScrollbarTree.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(3)))));
            this.customScrollbarTree.ChannelImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.ChannelImage")));
            this.customScrollbarTree.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.DownArrowImage")));
            this.customScrollbarTree.LargeChange = 10;
            this.customScrollbarTree.Location = new System.Drawing.Point(175, 0);
            this.customScrollbarTree.Margin = new System.Windows.Forms.Padding(0);
            this.customScrollbarTree.Maximum = 100;
            this.customScrollbarTree.Minimum = 0;
            this.customScrollbarTree.MinimumSize = new System.Drawing.Size(15, 98);
            this.customScrollbarTree.Name = "customScrollbarTree";
            this.customScrollbarTree.Size = new System.Drawing.Size(15, 302);
            this.customScrollbarTree.SmallChange = 1;
            this.customScrollbarTree.TabIndex = 1;
            this.customScrollbarTree.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.ThumbBottomImage")));
            this.customScrollbarTree.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.ThumbBottomSpanImage")));
            this.customScrollbarTree.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.ThumbMiddleImage")));
            this.customScrollbarTree.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.ThumbTopImage")));
            this.customScrollbarTree.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.ThumbTopSpanImage")));
            this.customScrollbarTree.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarTree.UpArrowImage")));
            this.customScrollbarTree.Value = 0;
            this.customScrollbarTree.Scroll += new System.EventHandler(this.customScrollbarTree_Scroll);
            // 
            // pnlTreeOuter2
            // 
            this.pnlTreeOuter2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTreeOuter2.BackColor = System.Drawing.Color.Silver;
            this.pnlTreeOuter2.Controls.Add(this.pnlTreeOuter3);
            this.pnlTreeOuter2.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeOuter2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTreeOuter2.Name = "pnlTreeOuter2";
            this.pnlTreeOuter2.Size = new System.Drawing.Size(200, 302);
            this.pnlTreeOuter2.TabIndex = 0;
            // 
            // pnlTreeOuter3
            // 
            this.pnlTreeOuter3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTreeOuter3.AutoScroll = true;
            this.pnlTreeOuter3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(222)))), ((int)(((byte)(231)))));
            this.pnlTreeOuter3.Controls.Add(this.treeViewList);
            this.pnlTreeOuter3.Location = new System.Drawing.Point(0, 0);
            this.pnlTreeOuter3.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTreeOuter3.Name = "pnlTreeOuter3";
            this.pnlTreeOuter3.Size = new System.Drawing.Size(200, 302);
            this.pnlTreeOuter3.TabIndex = 0;
            // 
            // treeViewList
            // 
            this.treeViewList.AllowDrop = true;
            this.treeViewList.BackColor = System.Drawing.Color.FromArgb(217, 222, 231);
            this.treeViewList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewList.ContextMenuStrip = this.contextMenuStripTree;
            this.treeViewList.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewList.HideSelection = false;
            this.treeViewList.ImageIndex = 3;
            this.treeViewList.ImageList = this.imageListTree;
            this.treeViewList.ItemHeight = 20;
            this.treeViewList.LabelEdit = true;
            this.treeViewList.Location = new System.Drawing.Point(0, 0);
            this.treeViewList.Margin = new System.Windows.Forms.Padding(0);
            this.treeViewList.Name = "treeViewList";
            this.treeViewList.Scrollable = false;
            this.treeViewList.SelectedImageIndex = 4;
            this.treeViewList.ShowLines = false;
            this.treeViewList.ShowPlusMinus = false;
            this.treeViewList.Size = new System.Drawing.Size(200, 302);
            this.treeViewList.TabIndex = 5;
            this.treeViewList.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewList_AfterCollapse);
            this.treeViewList.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewList_DragDrop);
            this.treeViewList.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeViewList_DrawNode);
            this.treeViewList.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewList_DragOver);
            this.treeViewList.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewList_AfterLabelEdit);
            this.treeViewList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewList_NodeMouseClick);
            this.treeViewList.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewList_BeforeLabelEdit);
            this.treeViewList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewList_BeforeSelect);
            this.treeViewList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewList_KeyDown);
            this.treeViewList.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewList_AfterExpand);
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemTreeRadioListAdd,
            this.toolStripSeparator1,
            this.menuItemTreeEdit,
            this.menuItemDeleteTreeNode});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            this.contextMenuStripTree.ShowImageMargin = false;
            this.contextMenuStripTree.Size = new System.Drawing.Size(130, 76);
            this.contextMenuStripTree.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTree_Opening);
            // 
            // menuItemTreeRadioListAdd
            // 
            this.menuItemTreeRadioListAdd.Name = "menuItemTreeRadioListAdd";
            this.menuItemTreeRadioListAdd.Size = new System.Drawing.Size(129, 22);
            this.menuItemTreeRadioListAdd.Text = "增加电台";
            this.menuItemTreeRadioListAdd.Click += new System.EventHandler(this.menuItemTreeRadioListAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // menuItemTreeEdit
            // 
            this.menuItemTreeEdit.Name = "menuItemTreeEdit";
            this.menuItemTreeEdit.Size = new System.Drawing.Size(129, 22);
            this.menuItemTreeEdit.Text = "编辑名称";
            this.menuItemTreeEdit.Click += new System.EventHandler(this.menuItemTreeEdit_Click);
            // 
            // menuItemDeleteTreeNode
            // 
            this.menuItemDeleteTreeNode.Name = "menuItemDeleteTreeNode";
            this.menuItemDeleteTreeNode.Size = new System.Drawing.Size(129, 22);
            this.menuItemDeleteTreeNode.Text = "删除收藏夹列表";
            this.menuItemDeleteTreeNode.Click += new System.EventHandler(this.menuItemDeleteTreeNode_Click);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "radiolist_1");
            this.imageListTree.Images.SetKeyName(1, "rldalu_1");
            this.imageListTree.Images.SetKeyName(2, "rldiyu_1");
            this.imageListTree.Images.SetKeyName(3, "rlgangao_1");
            this.imageListTree.Images.SetKeyName(4, "rloumei_1");
            this.imageListTree.Images.SetKeyName(5, "rlrihan_1");
            this.imageListTree.Images.SetKeyName(6, "rlshoucang_1");
            this.imageListTree.Images.SetKeyName(7, "rltaiwan_1");
            this.imageListTree.Images.SetKeyName(8, "rltuijian_1");
            this.imageListTree.Images.SetKeyName(9, "rlwangluo_1");
            this.imageListTree.Images.SetKeyName(10, "rlxingzhi_1");
            this.imageListTree.Images.SetKeyName(11, "rlzhongyan_1");
            this.imageListTree.Images.SetKeyName(12, "rlzidingyi_1");
            this.imageListTree.Images.SetKeyName(13, "rlzuijin_1");
            this.imageListTree.Images.SetKeyName(14, "rlzuijin_2");
            this.imageListTree.Images.SetKeyName(15, "rlshoucang_2");
            this.imageListTree.Images.SetKeyName(16, "rltuijian_2");
            this.imageListTree.Images.SetKeyName(17, "rlxingzhi_2");
            this.imageListTree.Images.SetKeyName(18, "rlzidingyi_2");
            this.imageListTree.Images.SetKeyName(19, "rlzhongyan_2");
            this.imageListTree.Images.SetKeyName(20, "rlwangluo_2");
            this.imageListTree.Images.SetKeyName(21, "rltaiwan_2");
            this.imageListTree.Images.SetKeyName(22, "rlrihan_2");
            this.imageListTree.Images.SetKeyName(23, "rloumei_2");
            this.imageListTree.Images.SetKeyName(24, "rlgangao_2");
            this.imageListTree.Images.SetKeyName(25, "rldalu_2");
            this.imageListTree.Images.SetKeyName(26, "rldiyu_2");
            // 
            // pnlLeftInfo
            // 
            this.pnlLeftInfo.BackColor = System.Drawing.Color.White;
            this.pnlLeftInfo.Controls.Add(this.ScheduleDgv);
            this.pnlLeftInfo.Controls.Add(this.panel1);
            this.pnlLeftInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLeftInfo.Location = new System.Drawing.Point(0, 302);
            this.pnlLeftInfo.Name = "pnlLeftInfo";
            this.pnlLeftInfo.Size = new System.Drawing.Size(190, 200);
            this.pnlLeftInfo.TabIndex = 0;
            // 
            // ScheduleDgv
            // 
            this.ScheduleDgv.AllowUserToAddRows = false;
            this.ScheduleDgv.AllowUserToDeleteRows = false;
            this.ScheduleDgv.AllowUserToResizeColumns = false;
            this.ScheduleDgv.AllowUserToResizeRows = false;
            this.ScheduleDgv.BackgroundColor = System.Drawing.Color.FromArgb(217, 222, 231);
            this.ScheduleDgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ScheduleDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ScheduleDgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScheduleDgv.Location = new System.Drawing.Point(0, 18);
            this.ScheduleDgv.Name = "ScheduleDgv";
            this.ScheduleDgv.RowHeadersVisible = false;
            this.ScheduleDgv.RowTemplate.Height = 23;
            this.ScheduleDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ScheduleDgv.Size = new System.Drawing.Size(190, 182);
            this.ScheduleDgv.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lblLeftInfoTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 18);
            this.panel1.TabIndex = 2;
            // 
            // lblLeftInfoTitle
            // 
            this.lblLeftInfoTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftInfoTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeftInfoTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLeftInfoTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLeftInfoTitle.Location = new System.Drawing.Point(0, 0);
            this.lblLeftInfoTitle.Name = "lblLeftInfoTitle";
            this.lblLeftInfoTitle.Size = new System.Drawing.Size(190, 18);
            this.lblLeftInfoTitle.TabIndex = 1;
            this.lblLeftInfoTitle.Text = "我的节目单";
            this.lblLeftInfoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlListOuter1
            // 
            this.pnlListOuter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pnlListOuter1.Controls.Add(this.dataGridViewMain);
            this.pnlListOuter1.Controls.Add(this.customScrollbarHList);
            this.pnlListOuter1.Controls.Add(this.customScrollbarVList);
            this.pnlListOuter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlListOuter1.Location = new System.Drawing.Point(0, 0);
            this.pnlListOuter1.Name = "pnlListOuter1";
            this.pnlListOuter1.Size = new System.Drawing.Size(436, 346);
            this.pnlListOuter1.TabIndex = 5;
            this.pnlListOuter1.Resize += new System.EventHandler(this.pnlListOuter1_Resize);
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.AllowUserToOrderColumns = true;
            this.dataGridViewMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(243, 247, 251);
            this.dataGridViewMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewMain.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMain.BackGroundImage = global::talviRa.skin_default.listbg;
            this.dataGridViewMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dataGridViewMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMain.ColumnHeadersHeight = 17;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPlay,
            this.colName,
            this.colCountry,
            this.colProvince,
            this.colCatalog,
            this.colLanguage,
            this.colFrequency,
            this.colStreamrate,
            this.colPlayCount,
            this.colPlayTime,
            this.colInfo,
            this.colComment,
            this.colId,
            this.colUrl,
            this.colGroupFlg,
            this.colOpenCloseFlg,
            this.colGroupId,
            this.colPlayStatus,
            this.colGroupName,
            this.colFilter,
            this.colCommentVal});
            this.dataGridViewMain.ContextMenuStrip = this.contextMenuStripRadioList;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMain.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewMain.GridColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.dataGridViewMain.Location = new System.Drawing.Point(-1, 0);
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.ReadOnly = true;
            this.dataGridViewMain.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(75, 149, 229);
            this.dataGridViewMain.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewMain.RowTemplate.Height = 17;
            this.dataGridViewMain.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMain.ShowCellToolTips = false;
            this.dataGridViewMain.Size = new System.Drawing.Size(406, 170);
            this.dataGridViewMain.TabIndex = 0;
            this.dataGridViewMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMain_MouseDown);
            this.dataGridViewMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMain_CellMouseDown);
            this.dataGridViewMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMain_KeyDown);
            this.dataGridViewMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMain_CellDoubleClick);
            this.dataGridViewMain.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMain_CellMouseMove);
            this.dataGridViewMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewMain_CellPainting);
            this.dataGridViewMain.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMain_CellMouseUp);
            this.dataGridViewMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMain_CellMouseClick);
            this.dataGridViewMain.Resize += new System.EventHandler(this.dataGridViewMain_Resize);
            this.dataGridViewMain.SelectionChanged += new System.EventHandler(this.dataGridViewMain_SelectionChanged);
            // 
            // colPlay
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = null;
            this.colPlay.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPlay.HeaderText = "";
            this.colPlay.Name = "colPlay";
            this.colPlay.ReadOnly = true;
            this.colPlay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPlay.Width = 20;
            // 
            // colName
            // 
            this.colName.HeaderText = "电台名称";
            this.colName.Image = null;
            this.colName.MinimumWidth = 2;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colName.Width = 150;
            // 
            // colCountry
            // 
            this.colCountry.HeaderText = "国家";
            this.colCountry.MinimumWidth = 2;
            this.colCountry.Name = "colCountry";
            this.colCountry.ReadOnly = true;
            this.colCountry.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCountry.Visible = false;
            this.colCountry.Width = 80;
            // 
            // colProvince
            // 
            this.colProvince.HeaderText = "省市";
            this.colProvince.MinimumWidth = 2;
            this.colProvince.Name = "colProvince";
            this.colProvince.ReadOnly = true;
            this.colProvince.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colProvince.Width = 80;
            // 
            // colCatalog
            // 
            this.colCatalog.HeaderText = "性质";
            this.colCatalog.MinimumWidth = 2;
            this.colCatalog.Name = "colCatalog";
            this.colCatalog.ReadOnly = true;
            this.colCatalog.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCatalog.Width = 80;
            // 
            // colLanguage
            // 
            this.colLanguage.HeaderText = "语言";
            this.colLanguage.MinimumWidth = 2;
            this.colLanguage.Name = "colLanguage";
            this.colLanguage.ReadOnly = true;
            this.colLanguage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLanguage.Width = 80;
            // 
            // colFrequency
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colFrequency.DefaultCellStyle = dataGridViewCellStyle7;
            this.colFrequency.HeaderText = "频率";
            this.colFrequency.MinimumWidth = 2;
            this.colFrequency.Name = "colFrequency";
            this.colFrequency.ReadOnly = true;
            this.colFrequency.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFrequency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colFrequency.Width = 80;
            // 
            // colStreamrate
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStreamrate.DefaultCellStyle = dataGridViewCellStyle8;
            this.colStreamrate.HeaderText = "比特率";
            this.colStreamrate.MinimumWidth = 2;
            this.colStreamrate.Name = "colStreamrate";
            this.colStreamrate.ReadOnly = true;
            this.colStreamrate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStreamrate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colStreamrate.Width = 80;
            // 
            // colPlayCount
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPlayCount.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPlayCount.HeaderText = "播放次数";
            this.colPlayCount.MinimumWidth = 2;
            this.colPlayCount.Name = "colPlayCount";
            this.colPlayCount.ReadOnly = true;
            this.colPlayCount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPlayCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPlayCount.Width = 80;
            // 
            // colPlayTime
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPlayTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPlayTime.HeaderText = "播放时间";
            this.colPlayTime.MinimumWidth = 2;
            this.colPlayTime.Name = "colPlayTime";
            this.colPlayTime.ReadOnly = true;
            this.colPlayTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPlayTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPlayTime.Width = 80;
            // 
            // colInfo
            // 
            this.colInfo.HeaderText = "注释";
            this.colInfo.MinimumWidth = 50;
            this.colInfo.Name = "colInfo";
            this.colInfo.ReadOnly = true;
            this.colInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInfo.Width = 200;
            // 
            // colComment
            // 
            this.colComment.HeaderText = "评价";
            this.colComment.Name = "colComment";
            this.colComment.ReadOnly = true;
            this.colComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            this.colId.HeaderText = "colId";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            // 
            // colUrl
            // 
            this.colUrl.HeaderText = "colUrl";
            this.colUrl.Name = "colUrl";
            this.colUrl.ReadOnly = true;
            this.colUrl.Visible = false;
            // 
            // colGroupFlg
            // 
            this.colGroupFlg.HeaderText = "colGroupFlg";
            this.colGroupFlg.Name = "colGroupFlg";
            this.colGroupFlg.ReadOnly = true;
            this.colGroupFlg.Visible = false;
            // 
            // colOpenCloseFlg
            // 
            this.colOpenCloseFlg.HeaderText = "colOpenCloseFlg";
            this.colOpenCloseFlg.Name = "colOpenCloseFlg";
            this.colOpenCloseFlg.ReadOnly = true;
            this.colOpenCloseFlg.Visible = false;
            // 
            // colGroupId
            // 
            this.colGroupId.HeaderText = "colGroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.ReadOnly = true;
            this.colGroupId.Visible = false;
            // 
            // colPlayStatus
            // 
            this.colPlayStatus.HeaderText = "colPlayStatus";
            this.colPlayStatus.Name = "colPlayStatus";
            this.colPlayStatus.ReadOnly = true;
            this.colPlayStatus.Visible = false;
            // 
            // colGroupName
            // 
            this.colGroupName.HeaderText = "colGroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.ReadOnly = true;
            this.colGroupName.Visible = false;
            // 
            // colFilter
            // 
            this.colFilter.HeaderText = "colFilter";
            this.colFilter.Name = "colFilter";
            this.colFilter.ReadOnly = true;
            this.colFilter.Visible = false;
            // 
            // colCommentVal
            // 
            this.colCommentVal.HeaderText = "colCommentVal";
            this.colCommentVal.Name = "colCommentVal";
            this.colCommentVal.ReadOnly = true;
            this.colCommentVal.Visible = false;
            // 
            // contextMenuStripRadioList
            // 
            this.contextMenuStripRadioList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemComment,
            this.toolStripSeparator5,
            this.menuItemRadioListAdd,
            this.menuItemRadioListEdit,
            this.toolStripSeparator2,
            this.menuItemRadioListDelete,
            this.toolStripSeparator4,
            this.menuItemAddFavorite,
            this.menuItemAddCustom});
            this.contextMenuStripRadioList.Name = "contextMenuStripRadioList";
            this.contextMenuStripRadioList.ShowImageMargin = false;
            this.contextMenuStripRadioList.Size = new System.Drawing.Size(118, 154);
            this.contextMenuStripRadioList.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripRadioList_Opening);
            // 
            // menuItemComment
            // 
            this.menuItemComment.Name = "menuItemComment";
            this.menuItemComment.Size = new System.Drawing.Size(117, 22);
            this.menuItemComment.Text = "评价";
            this.menuItemComment.MouseEnter += new System.EventHandler(this.menuItemComment_MouseEnter);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(114, 6);
            // 
            // menuItemRadioListAdd
            // 
            this.menuItemRadioListAdd.Name = "menuItemRadioListAdd";
            this.menuItemRadioListAdd.Size = new System.Drawing.Size(117, 22);
            this.menuItemRadioListAdd.Text = "增加电台";
            this.menuItemRadioListAdd.Click += new System.EventHandler(this.menuItemRadioListAdd_Click);
            // 
            // menuItemRadioListEdit
            // 
            this.menuItemRadioListEdit.Name = "menuItemRadioListEdit";
            this.menuItemRadioListEdit.Size = new System.Drawing.Size(117, 22);
            this.menuItemRadioListEdit.Text = "编辑电台";
            this.menuItemRadioListEdit.Click += new System.EventHandler(this.menuItemRadioListEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(114, 6);
            // 
            // menuItemRadioListDelete
            // 
            this.menuItemRadioListDelete.Name = "menuItemRadioListDelete";
            this.menuItemRadioListDelete.Size = new System.Drawing.Size(117, 22);
            this.menuItemRadioListDelete.Text = "移除电台";
            this.menuItemRadioListDelete.Click += new System.EventHandler(this.menuItemRadioListDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(114, 6);
            // 
            // menuItemAddFavorite
            // 
            this.menuItemAddFavorite.Name = "menuItemAddFavorite";
            this.menuItemAddFavorite.Size = new System.Drawing.Size(117, 22);
            this.menuItemAddFavorite.Tag = "0102";
            this.menuItemAddFavorite.Text = "添加到收藏夹";
            this.menuItemAddFavorite.Visible = false;
            this.menuItemAddFavorite.Click += new System.EventHandler(this.menuItemAddFavorite_Click);
            // 
            // menuItemAddCustom
            // 
            this.menuItemAddCustom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuItemAddCustom.Name = "menuItemAddCustom";
            this.menuItemAddCustom.Size = new System.Drawing.Size(117, 22);
            this.menuItemAddCustom.Text = "添加到收藏夹";
            // 
            // customScrollbarHList
            // 
            this.customScrollbarHList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customScrollbarHList.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(3)))));
            this.customScrollbarHList.ChannelImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.ChannelImage")));
            this.customScrollbarHList.LargeChange = 10;
            this.customScrollbarHList.LeftArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.LeftArrowImage")));
            this.customScrollbarHList.Location = new System.Drawing.Point(0, 332);
            this.customScrollbarHList.Margin = new System.Windows.Forms.Padding(0);
            this.customScrollbarHList.Maximum = 100;
            this.customScrollbarHList.Minimum = 0;
            this.customScrollbarHList.MinimumSize = new System.Drawing.Size(103, 14);
            this.customScrollbarHList.Name = "customScrollbarHList";
            this.customScrollbarHList.RightArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.RightArrowImage")));
            this.customScrollbarHList.Size = new System.Drawing.Size(411, 14);
            this.customScrollbarHList.SmallChange = 1;
            this.customScrollbarHList.TabIndex = 2;
            this.customScrollbarHList.ThumbLeftImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.ThumbLeftImage")));
            this.customScrollbarHList.ThumbLeftSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.ThumbLeftSpanImage")));
            this.customScrollbarHList.ThumbMiddleHImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.ThumbMiddleHImage")));
            this.customScrollbarHList.ThumbRightImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.ThumbRightImage")));
            this.customScrollbarHList.ThumbRightSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarHList.ThumbRightSpanImage")));
            this.customScrollbarHList.Value = 0;
            this.customScrollbarHList.Scroll += new System.EventHandler(this.customScrollbarHList_Scroll);
            // 
            // customScrollbarVList
            // 
            this.customScrollbarVList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customScrollbarVList.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(3)))));
            this.customScrollbarVList.ChannelImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.ChannelImage")));
            this.customScrollbarVList.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.DownArrowImage")));
            this.customScrollbarVList.LargeChange = 10;
            this.customScrollbarVList.Location = new System.Drawing.Point(421, 0);
            this.customScrollbarVList.Maximum = 100;
            this.customScrollbarVList.Minimum = 0;
            this.customScrollbarVList.MinimumSize = new System.Drawing.Size(15, 98);
            this.customScrollbarVList.Name = "customScrollbarVList";
            this.customScrollbarVList.Size = new System.Drawing.Size(15, 346);
            this.customScrollbarVList.SmallChange = 1;
            this.customScrollbarVList.TabIndex = 1;
            this.customScrollbarVList.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.ThumbBottomImage")));
            this.customScrollbarVList.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.ThumbBottomSpanImage")));
            this.customScrollbarVList.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.ThumbMiddleImage")));
            this.customScrollbarVList.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.ThumbTopImage")));
            this.customScrollbarVList.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.ThumbTopSpanImage")));
            this.customScrollbarVList.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbarVList.UpArrowImage")));
            this.customScrollbarVList.Value = 0;
            this.customScrollbarVList.Scroll += new System.EventHandler(this.customScrollbarVList_Scroll);
            // 
            // pnlInteraction
            // 
            this.pnlInteraction.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlInteraction.Controls.Add(this.webBrowserBottom);
            this.pnlInteraction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInteraction.Location = new System.Drawing.Point(0, 346);
            this.pnlInteraction.Name = "pnlInteraction";
            this.pnlInteraction.Size = new System.Drawing.Size(436, 156);
            this.pnlInteraction.TabIndex = 4;
            // 
            // webBrowserBottom
            // 
            this.webBrowserBottom.AllowWebBrowserDrop = false;
            this.webBrowserBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserBottom.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserBottom.Location = new System.Drawing.Point(0, 0);
            this.webBrowserBottom.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowserBottom.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserBottom.Name = "webBrowserBottom";
            this.webBrowserBottom.ScriptErrorsSuppressed = true;
            this.webBrowserBottom.ScrollBarsEnabled = false;
            this.webBrowserBottom.Size = new System.Drawing.Size(436, 156);
            this.webBrowserBottom.TabIndex = 0;
            this.webBrowserBottom.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowserBottom.Visible = false;
            this.webBrowserBottom.WebBrowserShortcutsEnabled = false;
            this.webBrowserBottom.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserBottom_DocumentCompleted);
            // 
            // pnlPAD
            // 
            this.pnlPAD.BackColor = System.Drawing.Color.White;
            this.pnlPAD.Controls.Add(this.webBrowserPad);
            this.pnlPAD.Controls.Add(this.panel2);
            this.pnlPAD.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPAD.Location = new System.Drawing.Point(436, 0);
            this.pnlPAD.Name = "pnlPAD";
            this.pnlPAD.Size = new System.Drawing.Size(171, 502);
            this.pnlPAD.TabIndex = 2;
            // 
            // webBrowserPad
            // 
            this.webBrowserPad.AllowWebBrowserDrop = false;
            this.webBrowserPad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserPad.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserPad.Location = new System.Drawing.Point(0, 18);
            this.webBrowserPad.Margin = new System.Windows.Forms.Padding(0);
            this.webBrowserPad.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserPad.Name = "webBrowserPad";
            this.webBrowserPad.ScriptErrorsSuppressed = true;
            this.webBrowserPad.ScrollBarsEnabled = false;
            this.webBrowserPad.Size = new System.Drawing.Size(171, 484);
            this.webBrowserPad.TabIndex = 4;
            this.webBrowserPad.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowserPad.Visible = false;
            this.webBrowserPad.WebBrowserShortcutsEnabled = false;
            this.webBrowserPad.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserPad_DocumentCompleted);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::talviRa.skin_default.listtitle;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(171, 18);
            this.panel2.TabIndex = 3;
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.BalloonTipText = "欢迎使用talviRa";
            this.notifyIconMain.BalloonTipTitle = "talviRa";
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            this.notifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMain.Icon")));
            this.notifyIconMain.Text = "talviRa";
            this.notifyIconMain.Visible = true;
            this.notifyIconMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseDoubleClick);
            // 
            // contextMenuStripNotifyIcon
            // 
            this.contextMenuStripNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNotifyIconHomepage,
            this.cmsNotifyIconUpdate,
            this.cmsNotifyIconQuestion,
            this.toolStripSeparator10,
            this.cmsNotifyIconDisplay,
            this.toolStripSeparator9,
            this.cmsNotifyIconAbout,
            this.cmsNotifyIconClose});
            this.contextMenuStripNotifyIcon.Name = "contextMenuStripNotifyIcon";
            this.contextMenuStripNotifyIcon.ShowImageMargin = false;
            this.contextMenuStripNotifyIcon.Size = new System.Drawing.Size(178, 170);
            // 
            // cmsNotifyIconHomepage
            // 
            this.cmsNotifyIconHomepage.Name = "cmsNotifyIconHomepage";
            this.cmsNotifyIconHomepage.Size = new System.Drawing.Size(177, 22);
            this.cmsNotifyIconHomepage.Text = "talviRa 主页";
            this.cmsNotifyIconHomepage.Click += new System.EventHandler(this.cmsNotifyIconHomepage_Click);
            // 
            // cmsNotifyIconUpdate
            // 
            this.cmsNotifyIconUpdate.Name = "cmsNotifyIconUpdate";
            this.cmsNotifyIconUpdate.Size = new System.Drawing.Size(177, 22);
            this.cmsNotifyIconUpdate.Text = "在线更新";
            this.cmsNotifyIconUpdate.Click += new System.EventHandler(this.cmsNotifyIconUpdate_Click);
            // 
            // cmsNotifyIconQuestion
            // 
            this.cmsNotifyIconQuestion.Name = "cmsNotifyIconQuestion";
            this.cmsNotifyIconQuestion.Size = new System.Drawing.Size(177, 22);
            this.cmsNotifyIconQuestion.Text = "报告错误或有问题的电台";
            this.cmsNotifyIconQuestion.Click += new System.EventHandler(this.cmsNotifyIconQuestion_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(174, 6);
            // 
            // cmsNotifyIconDisplay
            // 
            this.cmsNotifyIconDisplay.Name = "cmsNotifyIconDisplay";
            this.cmsNotifyIconDisplay.Size = new System.Drawing.Size(177, 22);
            this.cmsNotifyIconDisplay.Text = "隐藏";
            this.cmsNotifyIconDisplay.Click += new System.EventHandler(this.cmsNotifyIconDisplay_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(174, 6);
            // 
            // cmsNotifyIconAbout
            // 
            this.cmsNotifyIconAbout.Name = "cmsNotifyIconAbout";
            this.cmsNotifyIconAbout.Size = new System.Drawing.Size(177, 22);
            this.cmsNotifyIconAbout.Text = "关于";
            this.cmsNotifyIconAbout.Click += new System.EventHandler(this.cmsNotifyIconAbout_Click);
            // 
            // cmsNotifyIconClose
            // 
            this.cmsNotifyIconClose.Name = "cmsNotifyIconClose";
            this.cmsNotifyIconClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cmsNotifyIconClose.Size = new System.Drawing.Size(177, 22);
            this.cmsNotifyIconClose.Text = "退出";
            this.cmsNotifyIconClose.Click += new System.EventHandler(this.cmsNotifyIconClose_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(124, 6);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(124, 6);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(124, 6);
            // 
            // timerPlayBandWidth
            // 
            this.timerPlayBandWidth.Tick += new System.EventHandler(this.timerPlayBandWidth_Tick);
            // 
            // contextMenuStripSearch
            // 
            this.contextMenuStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSearchList,
            this.menuItemSearchName,
            this.menuItemSearchCountry,
            this.menuItemSearchCatalog,
            this.menuItemSearchLanguage,
            this.toolStripSeparator3,
            this.menuItemSearchAll});
            this.contextMenuStripSearch.Name = "contextMenuStripSearch";
            this.contextMenuStripSearch.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripSearch.ShowCheckMargin = true;
            this.contextMenuStripSearch.ShowImageMargin = false;
            this.contextMenuStripSearch.Size = new System.Drawing.Size(119, 142);
            // 
            // menuItemSearchList
            // 
            this.menuItemSearchList.Checked = true;
            this.menuItemSearchList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemSearchList.Name = "menuItemSearchList";
            this.menuItemSearchList.Size = new System.Drawing.Size(118, 22);
            this.menuItemSearchList.Text = "当前列表";
            this.menuItemSearchList.Click += new System.EventHandler(this.menuItemSearchList_Click);
            // 
            // menuItemSearchName
            // 
            this.menuItemSearchName.Name = "menuItemSearchName";
            this.menuItemSearchName.Size = new System.Drawing.Size(118, 22);
            this.menuItemSearchName.Text = "　　名称";
            this.menuItemSearchName.Click += new System.EventHandler(this.menuItemSearchName_Click);
            // 
            // menuItemSearchCountry
            // 
            this.menuItemSearchCountry.Name = "menuItemSearchCountry";
            this.menuItemSearchCountry.Size = new System.Drawing.Size(118, 22);
            this.menuItemSearchCountry.Text = "　　地区";
            this.menuItemSearchCountry.Click += new System.EventHandler(this.menuItemSearchCountry_Click);
            // 
            // menuItemSearchCatalog
            // 
            this.menuItemSearchCatalog.Name = "menuItemSearchCatalog";
            this.menuItemSearchCatalog.Size = new System.Drawing.Size(118, 22);
            this.menuItemSearchCatalog.Text = "　　性质";
            this.menuItemSearchCatalog.Click += new System.EventHandler(this.menuItemSearchCatalog_Click);
            // 
            // menuItemSearchLanguage
            // 
            this.menuItemSearchLanguage.Name = "menuItemSearchLanguage";
            this.menuItemSearchLanguage.Size = new System.Drawing.Size(118, 22);
            this.menuItemSearchLanguage.Text = "　　语言";
            this.menuItemSearchLanguage.Click += new System.EventHandler(this.menuItemSearchLanguage_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(115, 6);
            // 
            // menuItemSearchAll
            // 
            this.menuItemSearchAll.Name = "menuItemSearchAll";
            this.menuItemSearchAll.Size = new System.Drawing.Size(118, 22);
            this.menuItemSearchAll.Text = "整个库";
            this.menuItemSearchAll.Click += new System.EventHandler(this.menuItemSearchAll_Click);
            // 
            // timerAutoUpdater
            // 
            this.timerAutoUpdater.Enabled = true;
            this.timerAutoUpdater.Interval = 30000;
            this.timerAutoUpdater.Tick += new System.EventHandler(this.timerAutoUpdater_Tick);
            // 
            // timerSendInfo
            // 
            this.timerSendInfo.Enabled = true;
            this.timerSendInfo.Interval = 10000;
            this.timerSendInfo.Tick += new System.EventHandler(this.timerSendInfo_Tick);
            // 
            // myMediaPlayer
            // 
            this.myMediaPlayer.Location = new System.Drawing.Point(810, 30);
            this.myMediaPlayer.Name = "myMediaPlayer";
            this.myMediaPlayer.Size = new System.Drawing.Size(156, 222);
            this.myMediaPlayer.TabIndex = 2;
            this.myMediaPlayer.Visible = false;
            this.myMediaPlayer.StateChangeEvent += new talviRa.StateChangeEventHandler(this.myMediaPlayer_StateChangeEvent);
            this.myMediaPlayer.BufferingEvent += new talviRa.BufferingEventHandler(this.myMediaPlayer_BufferingEvent);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.myMediaPlayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 440);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "talviRa";
            this.Deactivate += new System.EventHandler(this.FrmMain_Deactivate);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitPic)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.pnlTreeOuter1.ResumeLayout(false);
            this.pnlTreeOuter2.ResumeLayout(false);
            this.pnlTreeOuter3.ResumeLayout(false);
            this.contextMenuStripTree.ResumeLayout(false);
            this.pnlLeftInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleDgv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlListOuter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.contextMenuStripRadioList.ResumeLayout(false);
            this.pnlInteraction.ResumeLayout(false);
            this.pnlPAD.ResumeLayout(false);
            this.contextMenuStripNotifyIcon.ResumeLayout(false);
            this.contextMenuStripSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
