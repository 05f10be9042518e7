using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Browser.Net.MyClass;
using System.Net;
using System.Net.Sockets;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;

namespace Browser.Net
{
    public class MainBrowser : System.Windows.Forms.Form
    {
        #region designer
        private TD.SandBar.ToolBar tb_explorer;
        private TD.SandBar.ComboBoxItem comboBoxItem1;
        private TD.SandBar.ButtonItem ex_back;
        private TD.SandBar.ButtonItem ex_forward;
        private TD.SandBar.ButtonItem ex_stop;
        private TD.SandBar.ButtonItem ex_favorite;
        private TD.SandBar.ButtonItem ex_refresh;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dp_main;
        private Dev4Arabs.OfficeMenus of_main;
        private System.Windows.Forms.MainMenu mm_main;
        public TD.SandBar.FlatComboBox fc_url;
        public System.Windows.Forms.StatusBar sb_status;
        private System.Windows.Forms.OpenFileDialog opf_newfile;
        private System.Windows.Forms.SaveFileDialog sfd_save;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton mainPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton gonglue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton news;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton forume;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton club;
        private System.Windows.Forms.ToolStripButton game;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox txtKey;
        private System.Windows.Forms.ToolStripButton tbSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton forumCenter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton miniGame;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton picture;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tools;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem titleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bossKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshAllToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem autoRefreshToolStripMenuItem;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainBrowser));
            this.tb_explorer = new TD.SandBar.ToolBar();
            this.comboBoxItem1 = new TD.SandBar.ComboBoxItem();
            this.ex_back = new TD.SandBar.ButtonItem();
            this.ex_forward = new TD.SandBar.ButtonItem();
            this.ex_stop = new TD.SandBar.ButtonItem();
            this.ex_favorite = new TD.SandBar.ButtonItem();
            this.ex_refresh = new TD.SandBar.ButtonItem();
            this.dp_main = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.dp_main.Theme = new WeifenLuo.WinFormsUI.Docking.PlainTheme(); // DockPanel Suite needs a theme before any Show
            this.of_main = new Dev4Arabs.OfficeMenus(this.components);
            this.mm_main = new System.Windows.Forms.MainMenu(this.components);
            this.fc_url = new TD.SandBar.FlatComboBox();
            this.sb_status = new System.Windows.Forms.StatusBar();
            this.opf_newfile = new System.Windows.Forms.OpenFileDialog();
            this.sfd_save = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mainPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gonglue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.news = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.forume = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.club = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.txtKey = new System.Windows.Forms.ToolStripTextBox();
            this.tbSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.forumCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.miniGame = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.picture = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tools = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.game = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoRefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bossKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            timer1 = new System.Windows.Forms.Timer(this.components);
            notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_explorer
            // 
            this.tb_explorer.Buttons.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.comboBoxItem1,
            this.ex_back,
            this.ex_forward,
            this.ex_stop,
            this.ex_favorite,
            this.ex_refresh});
            this.tb_explorer.Guid = new System.Guid("2d747dca-55f2-4ddf-8e35-20264d85b438");
            this.tb_explorer.Location = new System.Drawing.Point(0, 0);
            this.tb_explorer.Name = "tb_explorer";
            this.tb_explorer.Size = new System.Drawing.Size(704, 26);
            this.tb_explorer.TabIndex = 16;
            this.tb_explorer.Text = "toolBar1";
            // 
            // comboBoxItem1
            // 
            this.comboBoxItem1.ControlWidth = 400;
            this.comboBoxItem1.Padding.Bottom = 0;
            this.comboBoxItem1.Padding.Left = 1;
            this.comboBoxItem1.Padding.Right = 1;
            this.comboBoxItem1.Padding.Top = 0;
            // 
            // ex_back
            // 
            this.ex_back.Icon = ((System.Drawing.Icon)(resources.GetObject("ex_back.Icon")));
            this.ex_back.Text = "后退";
            this.ex_back.Activate += new System.EventHandler(this.ex_back_Activate);
            // 
            // ex_forward
            // 
            this.ex_forward.Icon = ((System.Drawing.Icon)(resources.GetObject("ex_forward.Icon")));
            this.ex_forward.Text = "前进";
            this.ex_forward.Activate += new System.EventHandler(this.ex_forward_Activate);
            // 
            // ex_stop
            // 
            this.ex_stop.Icon = ((System.Drawing.Icon)(resources.GetObject("ex_stop.Icon")));
            this.ex_stop.Text = "停止";
            this.ex_stop.Activate += new System.EventHandler(this.ex_stop_Activate);
            // 
            // ex_favorite
            // 
            this.ex_favorite.Icon = ((System.Drawing.Icon)(resources.GetObject("ex_favorite.Icon")));
            this.ex_favorite.Text = "收藏";
            this.ex_favorite.Activate += new System.EventHandler(this.ex_favorite_Activate);
            // 
            // ex_refresh
            // 
            this.ex_refresh.Icon = ((System.Drawing.Icon)(resources.GetObject("ex_refresh.Icon")));
            this.ex_refresh.Text = "刷新";
            this.ex_refresh.Activate += new System.EventHandler(this.ex_refresh_Activate);
            // 
            // dp_main
            // 
            this.dp_main.ActiveAutoHideContent = null;
            this.dp_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dp_main.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(134)));
            this.dp_main.Location = new System.Drawing.Point(0, 26);
            this.dp_main.Name = "dp_main";
            this.dp_main.Size = new System.Drawing.Size(704, 357);
            this.dp_main.TabIndex = 17;
            this.dp_main.ActiveDocumentChanged += new System.EventHandler(this.dp_main_ActiveDocumentChanged);
            this.dp_main.Paint += new System.Windows.Forms.PaintEventHandler(this.dp_main_Paint);
            // 
            // of_main
            // 
            this.of_main.ImageList = null;
            // 
            // fc_url
            // 
            this.fc_url.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.fc_url.ItemHeight = 12;
            this.fc_url.Location = new System.Drawing.Point(80, 8);
            this.fc_url.Name = "fc_url";
            this.fc_url.Size = new System.Drawing.Size(400, 20);
            this.fc_url.TabIndex = 20;
            this.fc_url.SelectedIndexChanged += new System.EventHandler(this.fc_url_SelectedIndexChanged);
            this.fc_url.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fc_url_KeyPress);
            // 
            // sb_status
            // 
            this.sb_status.Location = new System.Drawing.Point(0, 383);
            this.sb_status.Name = "sb_status";
            this.sb_status.Size = new System.Drawing.Size(704, 22);
            this.sb_status.TabIndex = 21;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainPage,
            this.toolStripSeparator1,
            this.gonglue,
            this.toolStripSeparator2,
            this.news,
            this.toolStripSeparator3,
            this.forume,
            this.toolStripSeparator4,
            this.club,
            this.toolStripSeparator6,
            this.txtKey,
            this.tbSearch,
            this.toolStripSeparator7,
            this.forumCenter,
            this.toolStripSeparator8,
            this.miniGame,
            this.toolStripSeparator9,
            this.picture,
            this.toolStripSeparator10,
            this.tools,
            this.toolStripSeparator11,
            this.game,
            this.toolStripSeparator12,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 25);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mainPage
            // 
            this.mainPage.Image = ((System.Drawing.Image)(resources.GetObject("mainPage.Image")));
            this.mainPage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mainPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainPage.Name = "mainPage";
            this.mainPage.Size = new System.Drawing.Size(49, 22);
            this.mainPage.Text = "星玩";
            this.mainPage.Click += new System.EventHandler(this.mainPage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // gonglue
            // 
            this.gonglue.Image = ((System.Drawing.Image)(resources.GetObject("gonglue.Image")));
            this.gonglue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gonglue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gonglue.Name = "gonglue";
            this.gonglue.Size = new System.Drawing.Size(73, 22);
            this.gonglue.Text = "游戏资讯";
            this.gonglue.Click += new System.EventHandler(this.gonglue_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // news
            // 
            this.news.Image = ((System.Drawing.Image)(resources.GetObject("news.Image")));
            this.news.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.news.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.news.Name = "news";
            this.news.Size = new System.Drawing.Size(73, 22);
            this.news.Text = "星玩互动";
            this.news.Click += new System.EventHandler(this.news_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // forume
            // 
            this.forume.Image = ((System.Drawing.Image)(resources.GetObject("forume.Image")));
            this.forume.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.forume.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.forume.Name = "forume";
            this.forume.Size = new System.Drawing.Size(73, 22);
            this.forume.Text = "帐号发放";
            this.forume.Click += new System.EventHandler(this.forume_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // club
            // 
            this.club.Image = ((System.Drawing.Image)(resources.GetObject("club.Image")));
            this.club.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.club.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.club.Name = "club";
            this.club.Size = new System.Drawing.Size(73, 22);
            this.club.Text = "游戏战报";
            this.club.Click += new System.EventHandler(this.club_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // txtKey
            // 
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(100, 21);
            this.txtKey.TextBox.MinimumSize = this.txtKey.Size; // Mono lays out a ToolStripTextBox 0 wide
            // 
            // tbSearch
            // 
            this.tbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tbSearch.Image")));
            this.tbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(49, 20);
            this.tbSearch.Text = "搜索";
            this.tbSearch.Click += new System.EventHandler(this.tbSearch_Click_1);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // forumCenter
            // 
            this.forumCenter.Image = ((System.Drawing.Image)(resources.GetObject("forumCenter.Image")));
            this.forumCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.forumCenter.Name = "forumCenter";
            this.forumCenter.Size = new System.Drawing.Size(73, 22);
            this.forumCenter.Text = "论坛中心";
            this.forumCenter.Click += new System.EventHandler(this.forumCenter_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // miniGame
            // 
            this.miniGame.Image = ((System.Drawing.Image)(resources.GetObject("miniGame.Image")));
            this.miniGame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.miniGame.Name = "miniGame";
            this.miniGame.Size = new System.Drawing.Size(61, 22);
            this.miniGame.Text = "小游戏";
            this.miniGame.Click += new System.EventHandler(this.miniGame_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // picture
            // 
            this.picture.Image = ((System.Drawing.Image)(resources.GetObject("picture.Image")));
            this.picture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(73, 22);
            this.picture.Text = "美女图片";
            this.picture.Click += new System.EventHandler(this.picture_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tools
            // 
            this.tools.Image = ((System.Drawing.Image)(resources.GetObject("tools.Image")));
            this.tools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tools.Name = "tools";
            this.tools.Size = new System.Drawing.Size(73, 22);
            this.tools.Text = "辅助工具";
            this.tools.Click += new System.EventHandler(this.tools_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // game
            // 
            this.game.Image = ((System.Drawing.Image)(resources.GetObject("game.Image")));
            this.game.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.game.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.game.Name = "game";
            this.game.Size = new System.Drawing.Size(73, 20);
            this.game.Text = "游戏列表";
            this.game.Click += new System.EventHandler(this.game_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.refreshAllToolStripMenuItem,
            this.autoRefreshToolStripMenuItem,
            this.refreshSetToolStripMenuItem,
            this.titleToolStripMenuItem,
            this.bossKeyToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownButton1.Text = "系统设置";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.refreshToolStripMenuItem.Text = "刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // refreshAllToolStripMenuItem
            // 
            this.refreshAllToolStripMenuItem.Name = "refreshAllToolStripMenuItem";
            this.refreshAllToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.refreshAllToolStripMenuItem.Text = "全部刷新";
            this.refreshAllToolStripMenuItem.Click += new System.EventHandler(this.refreshAllToolStripMenuItem_Click);
            // 
            // autoRefreshToolStripMenuItem
            // 
            this.autoRefreshToolStripMenuItem.Name = "autoRefreshToolStripMenuItem";
            this.autoRefreshToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.autoRefreshToolStripMenuItem.Text = "自动全部刷新";
            this.autoRefreshToolStripMenuItem.Click += new System.EventHandler(this.autoRefreshToolStripMenuItem_Click);
            // 
            // refreshSetToolStripMenuItem
            // 
            this.refreshSetToolStripMenuItem.Name = "refreshSetToolStripMenuItem";
            this.refreshSetToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.refreshSetToolStripMenuItem.Text = "刷新设置";
            this.refreshSetToolStripMenuItem.Click += new System.EventHandler(this.refreshSetToolStripMenuItem_Click);
            // 
            // titleToolStripMenuItem
            // 
            this.titleToolStripMenuItem.Name = "titleToolStripMenuItem";
            this.titleToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.titleToolStripMenuItem.Text = "修改标题";
            this.titleToolStripMenuItem.Click += new System.EventHandler(this.titleToolStripMenuItem_Click);
            // 
            // bossKeyToolStripMenuItem
            // 
            this.bossKeyToolStripMenuItem.Name = "bossKeyToolStripMenuItem";
            this.bossKeyToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.bossKeyToolStripMenuItem.Text = "老板键设置";
            this.bossKeyToolStripMenuItem.Click += new System.EventHandler(this.bossKeyToolStripMenuItem_Click);
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 20000;
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            notifyIcon1.Text = "notifyIcon1";
            notifyIcon1.Visible = true;
            notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // MainBrowser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(704, 405);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dp_main);
            this.Controls.Add(this.sb_status);
            this.Controls.Add(this.fc_url);
            this.Controls.Add(this.tb_explorer);
            this.IsMdiContainer = true;
            this.Menu = this.mm_main;
            this.Name = "MainBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainBrowser_FormClosed);
            this.SizeChanged += new System.EventHandler(this.MainBrowser_SizeChanged);
            this.MinimumSizeChanged += new System.EventHandler(this.MainBrowser_MinimumSizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainBrowser_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainBrowser_KeyDown);
            this.Load += new System.EventHandler(this.MainBrowser_Load);
            this.MaximumSizeChanged += new System.EventHandler(this.MainBrowser_MaximumSizeChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        Favorites ft = Favorites.GetForm();
        public @global myclass = new @global();
        public static Timer timer1;
        public static MainBrowser mForm;
        public static string key;
        public static NotifyIcon notifyIcon1;

        /// <summary>
        /// 全局键盘勾子
        /// </summary>
        MouseKeyboardLibrary.KeyboardHook keyboardHook = new MouseKeyboardLibrary.KeyboardHook();



        public MainBrowser()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        private void MainBrowser_Load(object sender, EventArgs e)
        {
            //注册键盘事件
            keyboardHook.KeyDown += new KeyEventHandler(keyboardHook_KeyDown);
            keyboardHook.KeyUp += new KeyEventHandler(keyboardHook_KeyUp);
            keyboardHook.KeyPress += new KeyPressEventHandler(keyboardHook_KeyPress);
            keyboardHook.Start();
            Init();
            //设置窗体的图标
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainBrowser));
            //Boss Key
            string bosskey = "";
            try
            {
                if (File.Exists(Environment.CurrentDirectory + @"\key.txt"))
                {
                    StreamReader bosskeystr = File.OpenText(Environment.CurrentDirectory + @"\key.txt");
                    string docstr1;
                    while (bosskeystr.Peek() != -1)
                    {
                        docstr1 = bosskeystr.ReadLine();
                        bosskey += docstr1;
                    }
                    bosskey = bosskey.Trim();
                    if (bosskey.Length > 0)
                        bosskey = bosskey.Substring(0, 1);
                    if (bosskey != "")
                        key = bosskey;
                    else
                        key = "b";
                    bosskeystr.Close();

                }
                else
                {
                    key = "b";
                }
            }
            catch (Exception ex)
            { key = "b"; }
            //刷新时间
            string refTimer = "";
            int refTimer2 = 20000;
            try
            {
                if (File.Exists(Environment.CurrentDirectory + @"\timer.txt"))
                {
                    StreamReader timerstr = File.OpenText(Environment.CurrentDirectory + @"\timer.txt");
                    string docstr1;
                    while (timerstr.Peek() != -1)
                    {
                        docstr1 = timerstr.ReadLine();
                        refTimer += docstr1;
                    }
                    timerstr.Close();
                }
                else
                {
                    refTimer = "20000";
                }
                refTimer2 = int.Parse(refTimer);
                if (refTimer2 <= 0)
                    refTimer2 = 20000;
                timer1.Interval = refTimer2;
            }
            catch (Exception ex)
            { }

            //全部刷新
            String allRef = "";
            bool allRef2 = false;
            try
            {
                if (File.Exists(Environment.CurrentDirectory + @"\allRef.txt"))
                {
                    StreamReader allRefstr = File.OpenText(Environment.CurrentDirectory + @"\allRef.txt");
                    string docstr1;
                    while (allRefstr.Peek() != -1)
                    {
                        docstr1 = allRefstr.ReadLine();
                        allRef += docstr1;
                    }

                    allRefstr.Close();
                }
                else
                {
                    allRef = "Flase";
                }
                if (allRef == "True")
                    allRef2 = true;
                else
                    allRef2 = false;

                autoRefreshToolStripMenuItem.Checked = allRef2;

            } catch(Exception ee){}



            //载入图标
            string titleText="";
            String iconPath = "";
            try
            {                
                if (File.Exists(Environment.CurrentDirectory + @"\icon.txt"))
                {
                    StreamReader iconstr = File.OpenText(Environment.CurrentDirectory + @"\icon.txt");
                    string docstr1;
                    while (iconstr.Peek() != -1)
                    {
                        docstr1 = iconstr.ReadLine();
                        iconPath += docstr1;
                    }
                    iconstr.Close();
                }
                else
                {
                    iconPath = "";
                }
            }
            catch (Exception)
            { }
            if (iconPath != "")
            {
                try
                {
                    Size size1 = new Size(16, 16);
                    if (File.Exists(iconPath))
                    {
                        using (Bitmap bmp1 = new Bitmap(iconPath))
                        {
                            using (Bitmap tmpbm = new Bitmap(bmp1, size1))
                            {
                                using (Icon icon = Icon.FromHandle(tmpbm.GetHicon()))
                                {
                                    this.Icon = icon;
                                }
                            }
                        }
                    }
                    else
                        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                }
                catch (Exception)
                { }

            }
            else
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            notifyIcon1.Icon = this.Icon;

            //标题

            try
            {
                if (File.Exists(Environment.CurrentDirectory + @"\title.txt"))
                {
                    StreamReader titlestr = File.OpenText(Environment.CurrentDirectory + @"\title.txt");
                    string docstr1;
                    while (titlestr.Peek() != -1)
                    {
                        docstr1 = titlestr.ReadLine();
                        titleText += docstr1;
                    }
                    titlestr.Close();
                }
                else
                {
                    titleText = "星玩网游戏大厅";
                }
                if (titleText.Trim() == "")
                    titleText = "星玩网游戏大厅";
            }
            catch (Exception ee)
            { }
            this.Text = titleText;
            notifyIcon1.Text = titleText;

        }
#region 掌管键盘钩子事件
        /// <summary>
        /// 老板键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void keyboardHook_KeyDown(object sender, KeyEventArgs e)
        {
            if (key.ToLower() == e.KeyCode.ToString().ToLower() && e.Alt)
            {

                if (this.Visible == true)
                {
                    this.Visible = false;
                    notifyIcon1.Visible = false;


                }
                else
                {
                    this.Visible = true;
                    notifyIcon1.Visible = true;
                }
                if (WindowState == FormWindowState.Minimized)
                    WindowState = FormWindowState.Maximized;
                else
                    WindowState = FormWindowState.Minimized;

            }
        }

        private void keyboardHook_KeyUp(object sender, KeyEventArgs e)
        {
          
        }

        private void keyboardHook_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }
#endregion
        private void dp_main_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        private void CreateMenu()
        {
            MenuItem mi_file = mm_main.MenuItems.Add("文件");
            mi_file.MenuItems.Add("打开", new EventHandler(menuItem2_Click));
            mi_file.MenuItems.Add("另存为", new EventHandler(menuItem7_Click));
            mi_file.MenuItems.Add("-");
            mi_file.MenuItems.Add("退出", new EventHandler(mi_exit_Click));
            MenuItem mi_favor = mm_main.MenuItems.Add("收藏");
            mi_favor.MenuItems.Add("收藏夹", new EventHandler(mi_favorites_Click));
            mi_favor.MenuItems.Add("添加到收藏夹", new EventHandler(mi_Favor_Click));
            mi_favor.MenuItems.Add("修改标题", new EventHandler(menuItem6_Click));
            MenuItem mi_help = mm_main.MenuItems.Add("帮助");
            mi_help.MenuItems.Add("关于", new EventHandler(mi_about_Click));
        }

        private void menuItem3_Click(object sender, System.EventArgs e)
        {
        }

        private void mi_exit_Click(object sender, System.EventArgs e)
        {

            Close();
        }
        private void fc_url_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                createPage(fc_url.Text);
            }

        }
        [STAThread]
        static void Main()
        {
            try
            {
                mForm = new MainBrowser();
                Application.Run(mForm);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

        }
        public void createPage(string url)
        {
            IEWindow wind = new IEWindow();
            wind.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            // no MdiParent: the tab lives in dp_main, and on Mono Show throws in the MDI manager with it set
            try
            {
                wind.Show(dp_main);
                wind.url=url;
                wind.OpenUrl();
            }
            catch (Exception ee)
            {
            }
        }
        private void Init()
        {
            CreateMenu();
            of_main.Start(this);
            //其他
            fc_url.Location = new System.Drawing.Point(3, tb_explorer.Location.Y + 2);
            dp_main.BringToFront(); // docked last, so the tab strip is not under toolStrip1
            //设置所有窗口的排放

            ft.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            ft.Show(dp_main);
            try
            {
                ft.DockState = WeifenLuo.WinFormsUI.Docking.DockState.DockRightAutoHide;
            }
            catch (Exception ee)
            {
                dp_main.ResumeLayout(true, true); // the failed DockState change leaves dp_main's layout suspended
             }
            //默认页面
            fc_url.Text = "http://www.gamehall.example";
          createPage("http://www.gamehall.example");
        }
        #region 各功能的函数
        //前进
        private void ex_forward_Activate(object sender, System.EventArgs e)
        {
            try
            {
                if (dp_main.ActiveDocument.GetType().ToString().Equals("Browser.Net.IEWindow"))
                {
                    IEWindow tempwindows = (IEWindow)dp_main.ActiveDocument;
                    tempwindows.b_oa.GoForward();
                }
            }
            catch (Exception ee)
            {
             }

        }
        //后退
        private void ex_back_Activate(object sender, System.EventArgs e)
        {
            try
            {
                if (dp_main.ActiveDocument.GetType().ToString().Equals("Browser.Net.IEWindow"))
                {
                    IEWindow tempwindows = (IEWindow)dp_main.ActiveDocument;
                    tempwindows.b_oa.GoBack();
                }
            }
            catch (Exception ee)
            {
             }
        }
        //停止
        private void ex_stop_Activate(object sender, System.EventArgs e)
        {
            try
            {
                if (dp_main.ActiveDocument.GetType().ToString().Equals("Browser.Net.IEWindow"))
                {
                    IEWindow tempwindows = (IEWindow)dp_main.ActiveDocument;
                    tempwindows.b_oa.Stop();
                }
            }
            catch (Exception ee)
            {
             }
        }
        //添加收藏
        private void ex_favorite_Activate(object sender, System.EventArgs e)
        {
            try
            {
                if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) + @"\星岚收藏"))
                    System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) + @"\星岚收藏");
            }
            catch (Exception err) { }
            string url = fc_url.Text;
            try
            {
                IEWindow temp = (IEWindow)dp_main.ActiveDocument;
                addFavorites(url, temp.TabText.Replace(":", "").Replace("：", ""),@"星岚收藏");
                if (ft != null)
                    ft.InitFav();
            }
            catch (Exception ee)
            { }
        }
        //收藏
        public void addFavorites(string url, string filename,string savepath)
        {
            string tempfile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites);
            filename = filename.Replace("\\", "").Replace("/", ""); // a page title must not lead out of the folder

            if (!System.IO.File.Exists(tempfile + "\\" + (savepath == "Favorites" ? "" : savepath + "\\") + filename + ".url"))
            {
                IWshRuntimeLibrary.IWshShell_Class ws = new IWshRuntimeLibrary.IWshShell_ClassClass();
                IWshRuntimeLibrary.IWshURLShortcut shortcut = null ;
                if (savepath == "Favorites")
                {
                    shortcut = ws.CreateShortcut(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) + "\\" + filename + ".url") as IWshRuntimeLibrary.IWshURLShortcut;
                }else{

                    shortcut = ws.CreateShortcut(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) +"\\"+savepath+ "\\" + filename + ".url") as IWshRuntimeLibrary.IWshURLShortcut;
                }
                shortcut.TargetPath = url;
                shortcut.Save();
            }
        }
        //刷新
        private void ex_refresh_Activate(object sender, System.EventArgs e)
        {
            try
            {
                if (dp_main.ActiveDocument.GetType().ToString().Equals("Browser.Net.IEWindow"))
                {
                    IEWindow tempwindows = (IEWindow)dp_main.ActiveDocument;
                    object flag = new object();
                    tempwindows.b_oa.Refresh2(ref flag);
                }
            }
            catch (Exception ee)
            {
             }
        }
        #endregion

        private void dp_main_ActiveDocumentChanged(object sender, System.EventArgs e)
        {
            try
            {
                IEWindow temp = (IEWindow)dp_main.ActiveDocument; // ActiveContent is null under Mono
                if (temp.Tag != null)
                {
                    fc_url.Text = temp.Tag.ToString();
                }              
            }
            catch
            {
            }
        }
        #region 菜单方法
        private void mi_favorites_Click(object sender, System.EventArgs e)
        {
            //收藏
            Favorites f = Favorites.GetForm();
            f.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            f.Show(dp_main);

        }

        private void mi_Favor_Click(object sender, System.EventArgs e)
        {
            try
            {
                IEWindow temp = (IEWindow)dp_main.ActiveDocument; // ActiveContent is null under Mono
                if (temp != null)
                {
                    AddFavorites add = new AddFavorites();
                    add.Owner = this;
                    add.ShowDialog();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
             }

        }

        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            UpdateFavorites up = new UpdateFavorites();
            up.Owner = this;
            up.ShowDialog();

        }

        private void mi_about_Click(object sender, System.EventArgs e)
        {
            About a = new About();
            a.Owner = this;
            a.ShowDialog();
        }

        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            opf_newfile.Multiselect = false;
            opf_newfile.Filter = "Html 文件|*.htm";
            if (opf_newfile.ShowDialog() == DialogResult.OK)
            {
                string s = opf_newfile.FileName;
                createPage(s);
            }


        }

        private void menuItem7_Click(object sender, System.EventArgs e)
        {
            try
            {
                sfd_save.Filter = "Html 文件|*.htm";
                if (sfd_save.ShowDialog() == DialogResult.OK)
                {
                    WebClient client = new WebClient();//创建WebClient实例client 
                    using (System.IO.Stream fs = client.OpenRead(fc_url.Text))//创建流对象并连接要打开的网址 
                    {
                        System.IO.StreamReader reader = new System.IO.StreamReader(fs, Encoding.GetEncoding("GB2312")); //创建流读取对象reader并向服务器发出GET请求，获取数据 
                        string viewSource = "", content; //创建name缓冲区 
                        while ((content = reader.ReadLine()) != null) //逐行读取数据 
                        {
                            viewSource = viewSource + content + "\r\n";
                        }
                        if (System.IO.File.Exists(sfd_save.FileName))
                        {
                            System.IO.File.Delete(sfd_save.FileName);
                        }

                        using (System.IO.FileStream fil = new System.IO.FileStream(sfd_save.FileName, System.IO.FileMode.CreateNew))
                        {
                        }
                        FileControl.Write(sfd_save.FileName, viewSource);

                        reader.Close();
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
             }
        }

        #endregion
        #region 窗体操作函数
        private void fc_url_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void game_Click(object sender, EventArgs e)
        {
            Favorites f = Favorites.GetForm();
            f.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            f.Show(dp_main);
        }

        private void mainPage_Click(object sender, EventArgs e)
        {
            createPage("http://www.gamehall.example");
        }

        private void forume_Click(object sender, EventArgs e)
        {
            createPage("http://bbs.gamehall.example/bbs/forumdisplay.php?fid=2");
        }
        private void tbSearch_Click(object sender, EventArgs e)
        {
            createPage("http://www.gamehall.example/page/Article/search.asp?query=" + txtKey.Text.Trim() + "&space=0");
        }

        private void tbSearch_Click_1(object sender, EventArgs e)
        {
            if(txtKey.Text.Trim()!="")
            createPage("http://www.gamehall.example/page/Article/search.asp?query=" + System.Web.HttpUtility.UrlEncode(txtKey.Text.Trim()) + "&space=0&rn=20&formhash=4a954483&imageField2.x=21&imageField2.y=16");
        }

        private void gonglue_Click(object sender, EventArgs e)
        {
            createPage("http://www.gamehall.example/info/");
        }

        private void news_Click(object sender, EventArgs e)
        {
            createPage("http://bbs.gamehall.example/");
        }

        private void club_Click(object sender, EventArgs e)
        {
            createPage("http://www.gamehall.example/zhanbao/");
        }

        private void forumCenter_Click(object sender, EventArgs e)
        {
            createPage("http://bbs.gamehall.example/bbs/");
        }

        private void miniGame_Click(object sender, EventArgs e)
        {
            createPage("http://flash.gamehall.example/");
        }

        private void picture_Click(object sender, EventArgs e)
        {
            createPage("http://pic.gamehall.example/");
        }

        private void tools_Click(object sender, EventArgs e)
        {
            createPage("http://www.gamehall.example/download/");
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void titleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateFavorites up = new UpdateFavorites();
            up.Owner = this;
            up.ShowDialog();
        }

        private void MainBrowser_MinimumSizeChanged(object sender, EventArgs e)
        {
            this.Text = "coco";
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainBrowser_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        private void MainBrowser_MaximumSizeChanged(object sender, EventArgs e)
        {

        }

        private void bossKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lbForm ff = new lbForm();
            ff.Owner = this;
            ff.ShowDialog();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dp_main.ActiveDocument.GetType().ToString().Equals("Browser.Net.IEWindow"))
                {
                    IEWindow tempwindows = (IEWindow)dp_main.ActiveDocument;
                    object flag = new object();
                    tempwindows.b_oa.Refresh2(ref flag);
                }
            }
            catch (Exception ee)
            {
             }
        }

        private void autoRefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem) sender;
            bool isChecked = !item.Checked;

            item.Checked = isChecked;
             
            try
            {
                StreamWriter allRefstr = File.CreateText(Environment.CurrentDirectory + @"\allRef.txt");
                allRefstr.WriteLine(isChecked);
                allRefstr.Close();
            }
            catch (Exception ex){}
        }

        private void refreshAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Collections.IEnumerator e3 = dp_main.Documents.GetEnumerator();
            while (e3.MoveNext())
            {
                try
                {
                    if (e3.Current.GetType().ToString().Equals("Browser.Net.IEWindow"))
                    {
                        IEWindow tempwindows = (IEWindow)e3.Current;
                        object flag = new object();
                        tempwindows.b_oa.Refresh2(ref flag);
                    }
                }
                catch (Exception ee)
                { }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (autoRefreshToolStripMenuItem.Checked)
            {
                System.Collections.IEnumerator e3 = dp_main.Documents.GetEnumerator();
                while (e3.MoveNext())
                {
                    try
                    {
                        if (e3.Current.GetType().ToString().Equals("Browser.Net.IEWindow"))
                        {
                            IEWindow tempwindows = (IEWindow)e3.Current;
                            object flag = new object();
                            tempwindows.b_oa.Refresh2(ref flag);
                        }
                    }
                    catch (Exception ee)
                    { }
                }
            }
        }

        private void refreshSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshSet ff = new RefreshSet();
            ff.Owner = this;
            ff.ShowDialog();
        }

        private void MainBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            MessageBox.Show(e.Alt.ToString()+e.Shift.ToString());
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {                
                WindowState = FormWindowState.Maximized;
                dp_main.Refresh();
                this.Visible = true;
                notifyIcon1.Visible = false;

            }
               

        }

        private void MainBrowser_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Visible = false;
                notifyIcon1.Visible = true;
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }

        private void MainBrowser_FormClosed(object sender, FormClosedEventArgs e)
        {
            keyboardHook.Stop();
        }
    }
}
