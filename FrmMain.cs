/*
 * Runs the player's main window. At load it reads all stations, restores panel states, volume and
 * window settings from app.Default, and paints buttons and backgrounds from a skin resource
 * manager that LoadSettings must create before SetSkin runs. WndProc turns bands along the form's
 * edges into resize borders and the rest of its surface into a drag area. It answers the taskbar
 * right-click with its own menu, which calls the same restore, minimize, maximize and close
 * helpers as the title buttons. Play statistics are queued in data\tmp, and SendUserInfo posts
 * them and deletes accepted files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data;
using System.Drawing;
using System.Net;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using CustomControls;
using Common;

namespace talviRa
{
    public partial class FrmMain : Form
    {       
        /// <summary>
        /// These pages are loaded into the interaction and PAD browsers, but only when LoadSettings
        /// finds those panels enabled.
        /// </summary>
        private string _interactiveUrl = @"http://radio.example";
        private string _padUrl = @"http://radio.example/pad.php";

        #region 窗体拖动 最大化最小化

        const int WM_NCHITTEST = 0x84;
        const int WM_TASKBUTTONMENU = 0x0313;          //鼠标右击在任务栏显示右键菜单
        const int WM_SYSCOMMAND = 0x112;               //标题栏按钮
        /// <summary>
        /// Hit-test results that WndProc returns so the system treats the form's outer bands as
        /// resize borders.
        /// </summary>
        const int HTLEFT = 10;
        const int HTRIGHT = 11;
        const int HTTOP = 12;
        const int HTTOPLEFT = 13;
        const int HTTOPRIGHT = 14;
        const int HTBOTTOM = 15;
        const int HTBOTTOMLEFT = 16;
        const int HTBOTTOMRIGHT = 17;
        const uint TPM_LEFTBUTTON = 0x0000;
        const uint TPM_RETURNCMD = 0x0100;
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);
        [DllImport("User32.dll")]
        private static extern int TrackPopupMenu(IntPtr hMenu, uint uFlags, int x, int y, int nReserved, IntPtr hWnd, out Rectangle prcRect);
        [DllImport("User32.dll")]
        private static extern bool GetCursorPos(out Point lpPoint);
        [DllImport("User32.dll")]
        private static extern int GetSystemMenu(int hWnd, int bRevert);
        /// <summary>
        /// Taskbar menu, built lazily on the first WM_TASKBUTTONMENU and then reused. WndProc
        /// enables items 0 to 2 by index, so their order (restore, minimize, maximize) must stay as
        /// built.
        /// </summary>
        System.Windows.Forms.ContextMenu menu = new System.Windows.Forms.ContextMenu();
        [DllImport("user32.dll ")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        #endregion

        /// <summary>
        /// Holds all stations from DALRadios.SelectRadios, loaded once in FrmMain_Load.
        /// </summary>
        private DataTable _dtRadios;        
        private String _playid = "";
        /// <summary>
        /// Panel visibility flags. They are seeded from app.Default in LoadSettings, read by the
        /// matching Set*Skin methods to choose open or close images, and written back by
        /// SaveSettings.
        /// </summary>
        private Boolean _bLeftInfoFlg;
        private Boolean _bRightInteractionFlg;
        private Boolean _bRightPADFlg;
        private Boolean _bSearchMode;
        private ModelPlayingRadioInfo _playingRadioInfo;
        /// <summary>
        /// Skin resources. This stays null until LoadSettings creates it, so every skin method and
        /// maxForm depend on LoadSettings having run first.
        /// </summary>
        private System.Resources.ResourceManager _rm;
        private Dictionary<string, ModelRadioListInfo> _rlInfoMap;
        private String _tmpNodeText = "";
        private Boolean treeChanged = false;
        private IntPtr _menu = new IntPtr();        
        private System.Threading.Thread threadSendUserInfo;
        
        private Boolean _bResize = false;
        
        private String _mainListId = null;

        private DataGridViewColumn _dgvColumnSort;
        private DataGridViewColumn _dgvColumnSortNow;

        Boolean _columnCtl = false;

        private String updateUrl = "";

        private DateTime _playTime = new DateTime();

        /// <summary>
        /// Designer controls. They exist only after InitializeComponent, which the constructor
        /// calls before hooking the MouseWheel handlers.
        /// </summary>
        private IContainer components;
        private Panel pnlTop;
        private Panel pnlBottom;
        private MyButton btnNext;
        private MyButton btnPlay;
        private MyButton btnPrev;
        private SplitContainer splitContainerMain;
        private Panel pnlLeftInfo;
        private Panel panel1;
        private Label lblLeftInfoTitle;
        private MyButton btnSysMin;
        private MyButton btnSysClose;
        private MyButton btnSysMax;
        private Panel pnlSearch;
        private TextBox txtSearch;
        private NotifyIcon notifyIconMain;
        private Panel pnlBottomRightCorner;
        private TreeView treeViewList;
        private MyButton btnAddList;
        private MyButton btnLeftInfoCtl;
        private ImageList imageListTree;
        private TableLayoutPanel tableLayoutPanelHeader;
        private Panel pnlInfo;
        private Panel pnlInfoRight;
        private Panel pnlInfoLeft;
        private MyButton btnRightPAD;
        private MyButton btnRightInteraction;
        private Panel pnlInteraction;
        private WebBrowser webBrowserBottom;
        private Panel pnlTreeOuter1;
        private Panel pnlTreeOuter2;
        private CustomScrollbar customScrollbarTree;
        private Panel pnlListOuter1;
        private CustomScrollbar customScrollbarVList;
        private CustomScrollbarH customScrollbarHList;
        private MyDataGridView dataGridViewMain;
        private Label lblPlayInfo;
        private Label lblPlayInfo2;
        private MyVoiceControl myVoiceControl;
        private Panel pnlPAD;
        private MyMediaPlayer myMediaPlayer;
        private System.Windows.Forms.Timer timerPlayBandWidth;
        private ContextMenuStrip contextMenuStripTree;
        private ToolStripMenuItem menuItemDeleteTreeNode;
        private ToolStripSeparator toolStripSeparator1;
        private ContextMenuStrip contextMenuStripRadioList;
        private ToolStripMenuItem menuItemRadioListAdd;
        private ToolStripMenuItem menuItemRadioListDelete;
        private ToolStripMenuItem menuItemRadioListEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItemTreeRadioListAdd;
        private ToolStripMenuItem menuItemTreeEdit;
        private Panel panel2;
        private WebBrowser webBrowserPad;
        private MyPanel pnlTreeOuter3;
        private ContextMenuStrip contextMenuStripSearch;
        private ToolStripMenuItem menuItemSearchList;
        private ToolStripMenuItem menuItemSearchName;
        private ToolStripMenuItem menuItemSearchCountry;
        private ToolStripMenuItem menuItemSearchCatalog;
        private ToolStripMenuItem menuItemSearchLanguage;
        private ToolStripMenuItem menuItemSearchAll;
        private ToolStripSeparator toolStripSeparator3;
        private PictureBox waitPic;
        private Label lblTitle;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem menuItemAddFavorite;
        private ToolStripMenuItem menuItemAddCustom;
        private ToolStripMenuItem menuItemComment;
        private ToolStripSeparator toolStripSeparator5;
        private DataGridView ScheduleDgv;
        private ContextMenuStrip contextMenuStripNotifyIcon;
        private ToolStripMenuItem cmsNotifyIconUpdate;
        private ToolStripMenuItem cmsNotifyIconAbout;
        private ToolStripMenuItem cmsNotifyIconDisplay;
        private ToolStripMenuItem cmsNotifyIconClose;
        private ToolStripMenuItem cmsNotifyIconHomepage;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.Timer timerAutoUpdater;
        private DataGridViewImageColumn colPlay;
        private TextAndImageColumn colName;
        private DataGridViewTextBoxColumn colCountry;
        private DataGridViewTextBoxColumn colProvince;
        private DataGridViewTextBoxColumn colCatalog;
        private DataGridViewTextBoxColumn colLanguage;
        private DataGridViewTextBoxColumn colFrequency;
        private DataGridViewTextBoxColumn colStreamrate;
        private DataGridViewTextBoxColumn colPlayCount;
        private DataGridViewTextBoxColumn colPlayTime;
        private DataGridViewTextBoxColumn colInfo;
        private DataGridViewTextBoxColumn colComment;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colUrl;
        private DataGridViewTextBoxColumn colGroupFlg;
        private DataGridViewTextBoxColumn colOpenCloseFlg;
        private DataGridViewTextBoxColumn colGroupId;
        private DataGridViewTextBoxColumn colPlayStatus;
        private DataGridViewTextBoxColumn colGroupName;
        private DataGridViewTextBoxColumn colFilter;
        private DataGridViewTextBoxColumn colCommentVal;
        private System.Windows.Forms.Timer timerSendInfo;
        private ToolStripMenuItem cmsNotifyIconQuestion;

        public FrmMain()
        {
            InitializeComponent();

            // 使tree滚动条跟随tree区域滚动
            this.treeViewList.MouseWheel += new MouseEventHandler(Panel_MouseWheel);
            // radio list滚动条跟随datagridview区域滚动
            this.dataGridViewMain.MouseWheel += new MouseEventHandler(dataGridViewMain_MouseWheel);
        }

        /// <summary>
        /// Writes window, panel, list and volume state to app.Default and saves it. When the window
        /// is maximized only the flag is written, so nFormWidth and nFormHeight keep the last
        /// normal size for the next restore. Left and Top are written either way.
        /// </summary>
        private void SaveSettings()
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                app.Default.bFormMaxFlg = true;
            }
            else
            {
                app.Default.bFormMaxFlg = false;
                app.Default.nFormWidth = this.Width;
                app.Default.nFormHeight = this.Height;
            }
            app.Default.nFormLeft = this.Left;
            app.Default.nFormTop = this.Top;

            app.Default.bLeftInfoFlg = _bLeftInfoFlg;
            app.Default.bInteraction = _bRightInteractionFlg;
            app.Default.bRightPADFlg = _bRightPADFlg;
            // With no selected node, the previously saved radiolistId is kept. Otherwise the
            // node's Tag text is stored as the list id.
            if (this.treeViewList.SelectedNode != null)
            {
                app.Default.radiolistId = this.treeViewList.SelectedNode.Tag.ToString();
            }
            app.Default.nVoice = this.myVoiceControl.Volume;

            app.Default.Save();
        }

        private String GetUserId()
        {
            String uidPath = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\uid");

            if (File.Exists(uidPath))
            {
                StreamReader sr = new StreamReader(uidPath);
                String uid = sr.ReadLine();
                sr.Close();
                if (uid != null && uid.Length > 0)
                {                    
                    return uid;
                }
            }          

            DateTime dt1970 = new DateTime(1970, 1, 1);
            long uid2 = (DateTime.UtcNow.Ticks - dt1970.Ticks) / TimeSpan.TicksPerSecond;
            FileStream sw = new FileStream(uidPath, FileMode.Create);
            Encoding utf = new UTF8Encoding();
            byte[] data = utf.GetBytes(uid2.ToString());
            sw.Write(data, 0, data.Length);
            sw.Flush();
            sw.Close();

            return uid2.ToString();
        }

        private void SendUserInfo()
        {
            String tmpPath = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\tmp");
            String[] paths = Directory.GetFiles(tmpPath);
            // UploadPlayInfo names queued files by Unix seconds, so equal-length names sort oldest
            // first.
            Array.Sort(paths);

            String url = "http://" + app.Default.server + "/u.php";
            WebClient wc = new WebClient();
            System.Collections.Specialized.NameValueCollection np = new System.Collections.Specialized.NameValueCollection();
            for (int i = 0; i < paths.Length; i++)
            {
                // NameValueCollection.Add appends rather than replaces, so the fields are cleared
                // before each file is posted.
                np.Clear();
                // GetUserId re-reads the uid file on each iteration.
                np.Add("talviraversion", GetUserId());
                StreamReader sr = new StreamReader(paths[i]);
                String rids = "";
                String rid = "";
                while ((rid = sr.ReadLine()) != null)
                {
                    if (rids.Equals(""))
                    {
                        rids = rid;
                    }
                    else
                    {
                        rids += "=" + rid;
                    }
                }
                sr.Close();
                if (rids.Equals(""))
                {
                    File.Delete(paths[i]);
                }
                else
                {
                    np.Add("radiofiles", rids);
                    // Exceptions are caught and ignored. The file stays in place and the loop
                    // moves on to the next one.
                    try
                    {
                        byte[] postData = wc.UploadValues(url, "POST", np);
                        // The reply is decoded with the system default code page and must equal
                        // "ok" exactly, including case and whitespace.
                        String res = System.Text.Encoding.Default.GetString(postData);
                        if (res.Equals("ok"))
                        {
                            File.Delete(paths[i]);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            wc.Dispose();
        }


        #region 初始化操作

        /// <summary>
        /// Creates _rm first, because SetSkin, called after this in FrmMain_Load, reads from it. It
        /// then queues pending play statistics and restores panel states and volume from
        /// app.Default.
        /// </summary>
        private void LoadSettings()
        {
            // Resource
            _rm = new System.Resources.ResourceManager("talviRa.skin_default", System.Reflection.Assembly.GetExecutingAssembly());

            // 上传播放启动统计信息
            UploadPlayInfo();
            
            this._bLeftInfoFlg = app.Default.bLeftInfoFlg;
            // An open panel gets its full constant size. A closed panel is collapsed to zero
            // height or width rather than hidden.
            if (this._bLeftInfoFlg)
            {
                this.pnlLeftInfo.Height = Constants.LEFT_INFO_HEIGHT;
            }
            else
            {
                this.pnlLeftInfo.Height = 0;
            }
            
            this._bRightInteractionFlg = app.Default.bInteraction;
            if (this._bRightInteractionFlg)
            {
                // Each browser navigates only when its panel starts open, so a closed panel loads
                // nothing here.
                this.webBrowserBottom.Navigate(_interactiveUrl);
                this.pnlInteraction.Height = Constants.INTERACTION_HEIGHT;
            }
            else
            {
                this.pnlInteraction.Height = 0;
            }

            this._bRightPADFlg = app.Default.bRightPADFlg;
            if (this._bRightPADFlg)
            {
                this.webBrowserPad.Navigate(_padUrl);
                this.pnlPAD.Width = Constants.RIGHT_INFO_WIDTH;
            }
            else
            {
                this.pnlPAD.Width = 0;
            }

            // The stored volume is clamped to 0..100, so 130 becomes 100 and -5 becomes 0.
            Int32 nVoice = app.Default.nVoice;
            if (nVoice > 100)
            {
                nVoice = 100;
            }
            else if (nVoice < 0)
            {
                nVoice = 0;
            }
            this.myVoiceControl.Volume = nVoice;

        }
        /// <summary>
        /// Queues play statistics: if data\pl.dat exists, it is renamed to data\tmp\&lt;Unix
        /// seconds&gt;.dat, where SendUserInfo later finds it. File.Move throws if data\tmp is
        /// missing or a file with that name already exists, and nothing here catches it.
        /// </summary>
        private void UploadPlayInfo()
        {
            String tmpPath = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\pl.dat");
            if (File.Exists(tmpPath))
            {
                DateTime dt1970 = new DateTime(1970, 1, 1);
                long uid = (DateTime.UtcNow.Ticks - dt1970.Ticks) / TimeSpan.TicksPerSecond;

                String tmpDir = Path.Combine(Constants.CURRENT_DATA_DIR, @"data\tmp\" + uid.ToString() + ".dat");
                File.Move(tmpPath, tmpDir);
            }
        }
        /// <summary>
        /// Startup order matters. The station table and playing-info model are created first, then
        /// LoadSettings builds _rm and restores state. Only after that are the tree, skin,
        /// scrollbars, menus and schedule set up.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // 从数据库获取所有电台信息
            this._dtRadios = DALRadios.SelectRadios();

            // 变量初始化
            this._playingRadioInfo = new ModelPlayingRadioInfo();
            
            LoadSettings();

            // 初始化Tree
            this.SetTreeViewList();

            // 设置背景图、文字颜色、按钮背景图
            SetSkin();

            // 设置列表滚动条
            SetListScroll();

            // 设置Tree滚动条
            SetTreeScroll();

            // Right-aligns the headers of the four numeric columns. Each name must match a
            // designer column, or the indexer returns null and the line throws.
            this.dataGridViewMain.Columns["colFrequency"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewMain.Columns["colStreamrate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewMain.Columns["colPlayCount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewMain.Columns["colPlayTime"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            SetList2CustomMenu();
            SetCommentMenu(0);

            this.InitSchedule();

            // 播放状态初始化
            _bSearchMode = false;

            SetPlayCtl();

        }

        #endregion
 

        #region Skin

        /// <summary>
        /// Swaps the search box background between its hover and normal images.
        /// </summary>
        private void SetSearchBoxSkin(Boolean onFlg)
        {
            if (onFlg)
            {
                pnlSearch.BackgroundImage = (Image)_rm.GetObject("txt_search_hover");
            }
            else
            {
                pnlSearch.BackgroundImage = (Image)_rm.GetObject("txt_search_none");
            }
        }

        /// <summary>
        /// Each Set*Skin method loads named images from _rm into a MyButton's state properties,
        /// then calls SetBackgroundImage with StateNone so the change shows at once. The hover
        /// image here is the same as the normal one, so hovering shows no change. An open panel
        /// shows close images and a closed one shows open images.
        /// </summary>
        private void SetLeftInfoSkin()
        {
            if (this._bLeftInfoFlg)
            {
                this.btnLeftInfoCtl.StateNone = (Image)_rm.GetObject("btnLeftInfoClose_none");
                this.btnLeftInfoCtl.StateHover = (Image)_rm.GetObject("btnLeftInfoClose_none");
                this.btnLeftInfoCtl.StatePressed = (Image)_rm.GetObject("btnLeftInfoClose_pressed");
            }
            else
            {
                this.btnLeftInfoCtl.StateNone = (Image)_rm.GetObject("btnLeftInfoOpen_none");
                this.btnLeftInfoCtl.StateHover = (Image)_rm.GetObject("btnLeftInfoOpen_none");
                this.btnLeftInfoCtl.StatePressed = (Image)_rm.GetObject("btnLeftInfoOpen_pressed");
            }
            this.btnLeftInfoCtl.SetBackgroundImage(this.btnLeftInfoCtl.StateNone);
        }

        private void SetRightInteractionSkin()
        {
            if (this._bRightInteractionFlg)
            {
                this.btnRightInteraction.StateNone = (Image)_rm.GetObject("btnInteractionClosed_none");
                this.btnRightInteraction.StateHover = (Image)_rm.GetObject("btnInteractionClosed_none");
                this.btnRightInteraction.StatePressed = (Image)_rm.GetObject("btnInteractionClosed_pressed");
            }
            else
            {
                this.btnRightInteraction.StateNone = (Image)_rm.GetObject("btnInteractionOpen_none");
                this.btnRightInteraction.StateHover = (Image)_rm.GetObject("btnInteractionOpen_none");
                this.btnRightInteraction.StatePressed = (Image)_rm.GetObject("btnInteractionOpen_pressed");
            }

            this.btnRightInteraction.SetBackgroundImage(this.btnRightInteraction.StateNone);
        }

        private void SetRightPADSkin()
        {
            if (this._bRightPADFlg)
            {
                this.btnRightPAD.StateNone = (Image)_rm.GetObject("btnRightInfoClose_none");
                this.btnRightPAD.StateHover = (Image)_rm.GetObject("btnRightInfoClose_none");
                this.btnRightPAD.StatePressed = (Image)_rm.GetObject("btnRightInfoClose_pressed");
            }
            else
            {
                this.btnRightPAD.StateNone = (Image)_rm.GetObject("btnRightInfoOpen_none");
                this.btnRightPAD.StateHover = (Image)_rm.GetObject("btnRightInfoOpen_none");
                this.btnRightPAD.StatePressed = (Image)_rm.GetObject("btnRightInfoOpen_pressed");
            }
            this.btnRightPAD.SetBackgroundImage(this.btnRightPAD.StateNone);
        }

        private void SetPlayerCtlPlaySkin(Boolean p)
        {
            if (p)
            {
                this.btnPlay.StateNone = (Image)_rm.GetObject("btn_play_none");
                this.btnPlay.StateHover = (Image)_rm.GetObject("btn_play_none");
                this.btnPlay.StatePressed = (Image)_rm.GetObject("btn_play_pressed");
                // Only the play state sets StateDisabled. Switching to pause leaves the disabled
                // image from the last play state in place.
                this.btnPlay.StateDisabled = (Image)_rm.GetObject("btn_play_disabled");
                this.btnPlay.SetBackgroundImage(this.btnPlay.StateNone);
            }
            else
            {
                this.btnPlay.StateNone = (Image)_rm.GetObject("btn_pause_none");
                this.btnPlay.StateHover = (Image)_rm.GetObject("btn_pause_none");
                this.btnPlay.StatePressed = (Image)_rm.GetObject("btn_pause_pressed");
                this.btnPlay.SetBackgroundImage(this.btnPlay.StateNone);
            }
        }

        /// <summary>
        /// The previous and next buttons get fixed images, and the play button starts in its play
        /// state.
        /// </summary>
        private void SetPlayerCtlSkin()
        {
            

            this.btnPrev.StateNone = (Image)_rm.GetObject("btn_prev_none");
            this.btnPrev.StateHover = (Image)_rm.GetObject("btn_prev_none");
            this.btnPrev.StatePressed = (Image)_rm.GetObject("btn_prev_pressed");
            this.btnPrev.StateDisabled = (Image)_rm.GetObject("btn_prev_disabled");
            this.btnPrev.SetBackgroundImage(this.btnPrev.StateNone);
            
            this.SetPlayerCtlPlaySkin(true);

            this.btnNext.StateNone = (Image)_rm.GetObject("btn_next_none");
            this.btnNext.StateHover = (Image)_rm.GetObject("btn_next_none");
            this.btnNext.StatePressed = (Image)_rm.GetObject("btn_next_pressed");
            this.btnNext.StateDisabled = (Image)_rm.GetObject("btn_next_disabled");
            this.btnNext.SetBackgroundImage(this.btnNext.StateNone);
        }

        /// <summary>
        /// Chooses btnMax images when maximized and btnBack images otherwise, the same pairs that
        /// maxForm sets when it toggles.
        /// </summary>
        private void SetBtnSysMaxSkin()
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.btnSysMax.StateNone = (Image)_rm.GetObject("btnMax_none");
                this.btnSysMax.StateHover = (Image)_rm.GetObject("btnMax_hover");
                this.btnSysMax.StatePressed = (Image)_rm.GetObject("btnMax_pressed");
                this.btnSysMax.SetBackgroundImage(this.btnSysMax.StateNone);
            }
            else
            {
                this.btnSysMax.StateNone = (Image)_rm.GetObject("btnBack_none");
                this.btnSysMax.StateHover = (Image)_rm.GetObject("btnBack_hover");
                this.btnSysMax.StatePressed = (Image)_rm.GetObject("btnBack_pressed");
                this.btnSysMax.SetBackgroundImage(this.btnSysMax.StateNone);
            }
        }

        private void SetFormSkin()
        {
            // 背景图设置
            pnlTop.BackgroundImage = (Image)_rm.GetObject("Top_Middle");
            pnlBottom.BackgroundImage = (Image)_rm.GetObject("Bottom_Middle");
            // FormBackColor is stored as a string and parsed with ColorTranslator.FromHtml, so it
            // must be an HTML colour name or a #RRGGBB value.
            this.BackColor = System.Drawing.ColorTranslator.FromHtml((String)_rm.GetObject("FormBackColor"));

            // 系统按钮状态设置
            this.btnSysMin.StateNone = (Image)_rm.GetObject("btnMin_none");
            this.btnSysMin.StateHover = (Image)_rm.GetObject("btnMin_hover");
            this.btnSysMin.StatePressed = (Image)_rm.GetObject("btnMin_pressed");
            this.btnSysMin.SetBackgroundImage(this.btnSysMin.StateNone);

            this.SetBtnSysMaxSkin();

            this.btnSysClose.StateNone = (Image)_rm.GetObject("btnClose_none");
            this.btnSysClose.StateHover = (Image)_rm.GetObject("btnClose_hover");
            this.btnSysClose.StatePressed = (Image)_rm.GetObject("btnClose_pressed");
            this.btnSysClose.SetBackgroundImage(this.btnSysClose.StateNone);
        }

        // 样式设定
        private void SetSkin()
        {
            // 背景图设置
            SetFormSkin();

            // 播放器控制区
            SetPlayerCtlSkin();

            // 搜索框
            SetSearchBoxSkin(false);

            // 左侧信息
            SetLeftInfoSkin();

            // 右侧Interactive(播放列表)
            SetRightInteractionSkin();

            // 右侧PAD信息栏
            this.SetRightPADSkin();

            //myVoiceControl
            this.myVoiceControl.StateNone = (Bitmap)_rm.GetObject("voice_ball_none");
            this.myVoiceControl.StatePressed = (Bitmap)_rm.GetObject("voice_ball_pressed");


        }

        #endregion

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // After the default handling of any system command, the whole form is repainted.
                case WM_SYSCOMMAND:
                    {
                        base.WndProc(ref m);
                        this.Invalidate();
                    }
                    break;
                case WM_NCHITTEST:
                    // Default hit-testing runs first. While maximized its result is kept, so no
                    // resize borders or drag area are offered.
                    base.WndProc(ref m);
                    if (this.WindowState == FormWindowState.Maximized)
                        return;
                    // LParam packs the screen coordinates as two signed 16-bit words. The short
                    // casts keep negative values from monitors left of or above the primary; for
                    // example, low word 0xFFF6 gives X = -10.
                    Point position = new Point((short)(m.LParam.ToInt64() & 0xffff), (short)((m.LParam.ToInt64() >> 16) & 0xffff));      //鼠标光标所在位置
                    position = this.PointToClient(position);            //将鼠标位置转换为窗体上的坐标

                    //判断是否位于窗体缩放位置上
                    if (position.X >= ClientSize.Width - 50)
                    {
                        // A 50-pixel square at the bottom-right is tested first and wins over the
                        // 5-pixel bands, giving a larger grip there.
                        if (position.Y >= ClientSize.Height - 50)
                        {
                            m.Result = new IntPtr(HTBOTTOMRIGHT);
                            return;
                        }
                    }
                    // Within the 5-pixel bands, corners are tested before plain edges, so client
                    // point (3, 2) returns HTTOPLEFT rather than HTLEFT.
                    if (position.X <= 5)
                    {
                        if (position.Y <= 5)
                        {
                            m.Result = new IntPtr(HTTOPLEFT);
                            return;
                        }
                        if (position.Y >= ClientSize.Height - 5)
                        {
                            m.Result = new IntPtr(HTBOTTOMLEFT);
                            return;
                        }
                        m.Result = new IntPtr(HTLEFT);
                        return;
                    }
                    if (position.X >= ClientSize.Width - 5)
                    {
                        if (position.Y <= 5)
                        {
                            m.Result = new IntPtr(HTTOPRIGHT);
                            return;
                        }
                        if (position.Y >= ClientSize.Height - 5)
                        {
                            m.Result = new IntPtr(HTBOTTOMRIGHT);
                            return;
                        }
                        m.Result = new IntPtr(HTRIGHT);
                        return;
                    }
                    if (position.Y <= 5)
                    {
                        m.Result = new IntPtr(HTTOP);
                        return;
                    }
                    if (position.Y >= ClientSize.Height - 5)
                    {
                        m.Result = new IntPtr(HTBOTTOM);
                        return;
                    }
                    // Any other point reports the caption, so pressing on the form's own surface
                    // drags the window. Child controls are separate windows and get their own hit
                    // tests.
                    m.Result = new IntPtr(HTCAPTION);
                    return;
                case WM_TASKBUTTONMENU:             //右键菜单命令
                    {
                        base.WndProc(ref m);
                        Point p;
                        GetCursorPos(out p);
                        // Bringing the form to the foreground before TrackPopupMenu lets the menu
                        // close when the user clicks outside it.
                        SetForegroundWindow(this.Handle);

                        // The menu is built only once; the "-" item becomes a separator line.
                        if (menu.MenuItems.Count == 0)
                        {
                            MenuItem mi = new MenuItem("还原(&R)"); MenuItem mi2 = new MenuItem("最小化(&N)");
                            MenuItem mi3 = new MenuItem("最大化(&X)"); MenuItem mi4 = new MenuItem("-");
                            MenuItem mi5 = new MenuItem("关闭(&C)"); mi5.Shortcut = Shortcut.AltF4;
                            mi5.ShowShortcut = true; menu.MenuItems.Add(mi);
                            menu.MenuItems.Add(mi2); menu.MenuItems.Add(mi3);
                            menu.MenuItems.Add(mi4); menu.MenuItems.Add(mi5);
                        }
                        // When maximized, restore and minimize are enabled and maximize is
                        // disabled. Otherwise maximize and minimize are enabled and restore is
                        // disabled.
                        if (WindowState == FormWindowState.Maximized)
                        {
                            menu.MenuItems[2].Enabled = false; menu.MenuItems[0].Enabled = true;
                            menu.MenuItems[1].Enabled = true;
                        }
                        else
                        {
                            menu.MenuItems[2].Enabled = true; menu.MenuItems[0].Enabled = false;
                            menu.MenuItems[1].Enabled = true;
                        }

                        int k;
                        Rectangle rect;
                        // TPM_RETURNCMD makes TrackPopupMenu return the chosen item's command id
                        // instead of posting WM_COMMAND. It returns 0 when the menu is dismissed.
                        k = TrackPopupMenu(menu.Handle, TPM_RETURNCMD, p.X, p.Y, 0, this.Handle, out rect);
                        // The returned ids are matched to the restore, minimize, maximize and
                        // close helpers. Any other value, such as 0, does nothing.
                        switch (k)
                        {
                            case 256:
                                normalForm();
                                break;
                            case 257:
                                minForm();
                                break;
                            case 258:
                                maxForm();
                                break;
                            case 260:
                                closeForm();
                                break;
                        }
                        break;
                    }
                default:
                    base.WndProc(ref m);
                    break;
            }

        }

        /// <summary>
        /// Restores from the tray or taskbar: makes the form visible, sets the tray item text to 隐藏
        /// (hide) and returns the window to its normal state.
        /// </summary>
        private void normalForm()
        {
            this.Visible = true;
            this.cmsNotifyIconDisplay.Text = "隐藏";
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Minimizes to the tray. The form is minimized and hidden, the tray icon is shown with a
        /// balloon tip, and the tray item text becomes 显示 (show); normalForm reverses the
        /// visibility and text.
        /// </summary>
        private void minForm()
        {
            this.WindowState = FormWindowState.Minimized;
            this.Visible = false;
            notifyIconMain.Visible = true;
            notifyIconMain.ShowBalloonTip(30);

            this.cmsNotifyIconDisplay.Text = "显示";
        }

        /// <summary>
        /// Toggles the maximized state and swaps btnSysMax images to match. The bottom-right corner
        /// panel shows only when not maximized. The MaximumSize set before maximizing is the
        /// primary screen's working area and is not reset on restore, so it also caps later manual
        /// resizing.
        /// </summary>
        private void maxForm()
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                this.btnSysMax.StateNone = (Image)_rm.GetObject("btnBack_none");
                this.btnSysMax.StateHover = (Image)_rm.GetObject("btnBack_hover");
                this.btnSysMax.StatePressed = (Image)_rm.GetObject("btnBack_pressed");
                this.btnSysMax.SetBackgroundImage(this.btnSysMax.StateNone);
                pnlBottomRightCorner.Visible = true;
            }
            else
            {
                // 修改最大化高度问题(减去栏目高度)
                this.MaximumSize = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width,
                    System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
                this.btnSysMax.StateNone = (Image)_rm.GetObject("btnMax_none");
                this.btnSysMax.StateHover = (Image)_rm.GetObject("btnMax_hover");
                this.btnSysMax.StatePressed = (Image)_rm.GetObject("btnMax_pressed");
                this.btnSysMax.SetBackgroundImage(this.btnSysMax.StateNone);
                pnlBottomRightCorner.Visible = false;
            }
        }

        /// <summary>
        /// Both the title close button and the taskbar menu close the form through here.
        /// </summary>
        private void closeForm()
        {
            this.Close();
        }

        #region 控制窗体的最大化 最小化 关闭

        private void btnSysMin_Click(object sender, EventArgs e)
        {
            minForm();
        }

        private void btnSysMax_Click(object sender, EventArgs e)
        {
            maxForm();
        }

        private void btnSysClose_Click(object sender, EventArgs e)
        {
            this.closeForm();
            
        }

        #endregion

        /// <summary>
        /// A tray double-click toggles: a minimized or hidden form is restored, and a visible one
        /// goes to the tray.
        /// </summary>
        private void notifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized || !this.Visible)
            {
                this.normalForm();
            }
            else
            {
                this.minForm();
            }
        }

        /// <summary>
        /// A double left-click on the top panel toggles maximize. A single left press, when not
        /// maximized, releases the panel's mouse capture so the WM_SYSCOMMAND sent next can take
        /// over the mouse.
        /// </summary>
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks >= 2 && e.Button == MouseButtons.Left)
            {
                this.maxForm();
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState == FormWindowState.Maximized)
                {
                    return;
                }
                ReleaseCapture();
                SendMessage(this.Handle, WM_SYSCOMMAND, 0xF011, 0);
            }
        }
    }
}
