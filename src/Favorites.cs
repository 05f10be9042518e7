/*
 * Shows a dockable panel with a tree of game pages: a bookmark branch read from Internet Shortcut
 * files in a subfolder of the user's Favorites folder, then fixed category branches whose leaves
 * keep a page address in Tag. On Load, Init builds the catalog and then InitFav fills the bookmark
 * branch, taking each file's address from getUrl. A left mouse release on a leaf passes its Tag to
 * createPage, which opens a new document window. A right release selects the node for the context
 * menu, which searches its text or deletes its shortcut file and reloads. GetForm hands out the
 * instance kept in static ft, and Dispose clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;
using System.Web;
namespace Browser.Net
{
	/// <summary>
	/// Summary description for Favorites.
	/// </summary>
    public class Favorites : DockContent
    {
        MyClass.FileControl fc = new MyClass.FileControl();
        /// <summary>
        /// Root of the bookmark branch. It is created together with the instance and kept for its
        /// whole life, so InitFav can clear and refill its children in place while the node itself
        /// stays first among the top-level nodes. gameDelete_Click compares a node's Parent against
        /// this exact object to tell bookmark entries from catalog entries, so replacing the field
        /// with a new node after Init would stop deletes from matching anything.
        /// </summary>
        TreeNode tn_favorites = new TreeNode();
        /// <summary>
        /// Designer container that owns the context menu and the image list. Dispose releases it,
        /// and with it those two components, only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        static string murl;

        #region 字段与构造
        /// <summary>
        /// Required designer variable.
        /// </summary>

        public System.Windows.Forms.TreeView tv_colltion;
        /// <summary>
        /// Images loaded from the form's resources. Index 0 is the tree's default for any node that
        /// sets no index of its own, which covers every catalog leaf. Index 1 is set on the
        /// category headers, the bookmark root and each bookmark entry. The tree's selected image
        /// is also 0, and nodes never set their own selected index, so a header shows image 1 only
        /// while it is not the selected node.
        /// </summary>
        private System.Windows.Forms.ImageList il_list;
        /// <summary>
        /// Attached to the tree as its ContextMenuStrip in InitializeComponent. Both of its items
        /// act on tv_colltion.SelectedNode, which tv_colltion_MouseUp sets to the node under the
        /// pointer when the right button is released, so the menu works on the node that was
        /// right-clicked rather than on whatever was selected earlier.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Menu item whose Click runs gameSearch_Click, opening a search page for the selected
        /// node's text.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem gameSearch;
        /// <summary>
        /// Menu item whose Click runs gameDelete_Click, which deletes the selected bookmark's
        /// shortcut file, if any, and rebuilds the bookmark branch.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem gameDelete;
        /// <summary>
        /// Only builds the controls; the tree stays empty until the Load event runs Init. A form
        /// made here does not set the static ft, and InitFav adds bookmark nodes only while ft is
        /// non-null, so an instance created directly while ft is still null loads with an empty
        /// bookmark branch. Going through GetForm sets ft before the form can load.
        /// </summary>
        public Favorites()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The instance handed out by GetForm. It is assigned only in GetForm and reset to null in
        /// Dispose. InitFav reads it as a guard before clearing or filling the bookmark branch, so
        /// its value affects bookmark loading as well as instance reuse.
        /// </summary>
        static Favorites ft;

        /// <summary>
        /// Creates the panel on the first call and returns that same object on every later call
        /// until it is disposed. For example, two calls in a row give one form. After that form is
        /// disposed, ft is null, so the next call builds a fresh panel whose own Load event runs
        /// Init on its own new tree.
        /// </summary>
        public static Favorites GetForm()
        {
            if (ft == null)
            {
                ft = new Favorites();
            }
            return ft;
        }
        /// <summary>
        /// Follows the usual dispose pattern: designer components are released only on an explicit
        /// dispose, not on the finalizer path where disposing is false, and DockContent then
        /// disposes the rest of the form.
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
            // Cleared after base.Dispose, so a GetForm call from here on builds a new panel
            // instead of returning a disposed one. The reset happens for whichever instance is
            // disposed, even one that is not the object currently held in ft.
            ft = null;
        }
        #endregion
        #region Web Form Designer generated code

        /// <summary>
        /// Designer-generated setup. Besides layout, it wires every event the panel depends on: the
        /// tree's MouseUp, which opens pages and sets the selection for the context menu; its
        /// AfterSelect; the Click of both menu items; and the form's Load, which starts Init. The
        /// tree fills the whole panel, and Sorted is left unset, so nodes appear in the order Init
        /// and InitFav add them. SuspendLayout and ResumeLayout(false) keep layout from running
        /// while the properties are being set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Favorites));
            this.tv_colltion = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gameSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.gameDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.il_list = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tv_colltion
            // 
            this.tv_colltion.ContextMenuStrip = this.contextMenuStrip1;
            this.tv_colltion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_colltion.HotTracking = true;
            this.tv_colltion.ImageIndex = 0;
            this.tv_colltion.ImageList = this.il_list;
            this.tv_colltion.Location = new System.Drawing.Point(0, 0);
            this.tv_colltion.Name = "tv_colltion";
            this.tv_colltion.SelectedImageIndex = 0;
            this.tv_colltion.Size = new System.Drawing.Size(272, 273);
            this.tv_colltion.TabIndex = 1;
            this.tv_colltion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tv_colltion_AfterSelect_1);
            this.tv_colltion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tv_colltion_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gameSearch,
            this.gameDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // gameSearch
            // 
            this.gameSearch.Name = "gameSearch";
            this.gameSearch.Size = new System.Drawing.Size(152, 22);
            this.gameSearch.Text = "搜索";
            this.gameSearch.Click += new System.EventHandler(this.gameSearch_Click);
            // 
            // gameDelete
            // 
            this.gameDelete.Name = "gameDelete";
            this.gameDelete.Size = new System.Drawing.Size(152, 22);
            this.gameDelete.Text = "删除";
            this.gameDelete.Click += new System.EventHandler(this.gameDelete_Click);
            // 
            // il_list
            // 
            this.il_list.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_list.ImageStream")));
            this.il_list.TransparentColor = System.Drawing.Color.Transparent;
            this.il_list.Images.SetKeyName(0, "");
            this.il_list.Images.SetKeyName(1, "");
            // 
            // Favorites
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(272, 273);
            this.Controls.Add(this.tv_colltion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Favorites";
            this.TabText = "星岚游戏";
            this.Text = "星岚游戏";
            this.Load += new System.EventHandler(this.Favorites_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Load is raised once for a form, just before it is first shown, which keeps Init to the
        /// single run per instance that it requires. Until then the tree has no nodes, so mouse and
        /// menu handlers find nothing to act on.
        /// </summary>
        private void Favorites_Load(object sender, System.EventArgs e)
        {
            Init();
        }
        /// <summary>
        /// Builds the whole tree. Run it only once per instance: tn_favorites is a field, and
        /// TreeNodeCollection.Add throws ArgumentException for a node that already belongs to a
        /// tree. A second call therefore fails at the add of tn_favorites, after nothing new has been
        /// shown.
        /// </summary>
        public void Init()
        {
            tv_colltion.ExpandAll();
            // The bookmark root is added first among the top-level nodes, so saved shortcuts
            // appear above the fixed catalog. It carries no Tag, so a left release on it throws
            // inside the try in tv_colltion_MouseUp and opens nothing; it only expands and
            // collapses.
            tn_favorites.Text = "星岚收藏";
            tn_favorites.Expand();
            tn_favorites.ImageIndex = 1;
            tv_colltion.Nodes.Add(tn_favorites);

            // First catalog branch. Unlike the later category headers, it is expanded at the end
            // of Init through tn1.ExpandAll, so its entries are visible when the panel opens while
            // the other categories start collapsed. Like every header it has a null Tag.
            TreeNode tn1 = new TreeNode();
            tn1.Text = "热门推荐";
            tn1.Expand();
            tn1.ImageIndex = 1;
            tv_colltion.Nodes.Add(tn1);

            // Every catalog leaf takes the same three steps: display text, the page address stored
            // in Tag as a string, and an add to its category. Leaves set no ImageIndex and so use
            // the tree's default image 0. The Tag is what tv_colltion_MouseUp hands to createPage,
            // and the Text is what gameSearch_Click searches for, so changing an entry's address
            // needs only its Tag line.
            TreeNode tvn1 = new TreeNode();
            tvn1.Text = "乐土";
            tvn1.Tag = "http://www.playportal.example/letu.htm";
            tn1.Nodes.Add(tvn1);

            TreeNode tvn2 = new TreeNode();
            tvn2.Text = "七龙纪";
            tvn2.Tag = "http://www.playportal.example/qilongji.htm";
            tn1.Nodes.Add(tvn2);

            TreeNode tvn3 = new TreeNode();
            tvn3.Text = "龙战";
            tvn3.Tag = "http://www.playportal.example/lz.htm";
            tn1.Nodes.Add(tvn3);

            TreeNode tvn4 = new TreeNode();
            tvn4.Text = "江山";
            tvn4.Tag = "http://www.playportal.example/js.htm";
            tn1.Nodes.Add(tvn4);

            TreeNode tvn5 = new TreeNode();
            tvn5.Text = "灭神web";
            tvn5.Tag = "http://www.playportal.example/msweb.htm";
            tn1.Nodes.Add(tvn5);

            TreeNode tvn6 = new TreeNode();
            tvn6.Text = "欢乐江湖";
            tvn6.Tag = "http://www.playportal.example/hljh.htm";
            tn1.Nodes.Add(tvn6);

            TreeNode tvn7 = new TreeNode();
            tvn7.Text = "封神西游";
            tvn7.Tag = "http://www.playportal.example/fsxy.htm";
            tn1.Nodes.Add(tvn7);

            TreeNode tvn8 = new TreeNode();
            tvn8.Text = "幻世觉醒";
            tvn8.Tag = "http://www.playportal.example/hsjx.htm";
            tn1.Nodes.Add(tvn8);

            TreeNode tvn9 = new TreeNode();
            tvn9.Text = "昆仑世界";
            tvn9.Tag = "http://www.playportal.example/klow.htm";
            tn1.Nodes.Add(tvn9);

            TreeNode tvn10 = new TreeNode();
            tvn10.Text = "九洲战记";
            tvn10.Tag = "http://www.playportal.example/jzzj.htm";
            tn1.Nodes.Add(tvn10);

            TreeNode tvn11 = new TreeNode();
            tvn11.Text = "王朝战争";
            tvn11.Tag = "http://www.playportal.example/wcwar.htm";
            tn1.Nodes.Add(tvn11);

            TreeNode tvn12 = new TreeNode();
            tvn12.Text = "魔力学堂";
            tvn12.Tag = "http://www.playportal.example/mc.htm";
            tn1.Nodes.Add(tvn12);

            TreeNode tvn13 = new TreeNode();
            tvn13.Text = "霸图";
            tvn13.Tag = "http://www.playportal.example/batu.htm";
            tn1.Nodes.Add(tvn13);

            TreeNode tvn14 = new TreeNode();
            tvn14.Text = "征战天下";
            tvn14.Tag = "http://www.playportal.example/zztx.htm";
            tn1.Nodes.Add(tvn14);

            TreeNode tvn28 = new TreeNode();
            tvn28.Text = "诸神的黄昏";
            tvn28.Tag = "http://www.playportal.example/awarz.htm";
            tn1.Nodes.Add(tvn28);

            TreeNode tvn41 = new TreeNode();
            tvn41.Text = "武林帝国";
            tvn41.Tag = "http://www.playportal.example/wldg.htm";
            tn1.Nodes.Add(tvn41);

            TreeNode tvn42 = new TreeNode();
            tvn42.Text = "坦克大战";
            tvn42.Tag = "http://www.playportal.example/tkdz.htm";
            tn1.Nodes.Add(tvn42);

            TreeNode tvn36 = new TreeNode();
            tvn36.Text = "武林三国";
            tvn36.Tag = "http://www.playportal.example/50sg.htm";
            tn1.Nodes.Add(tvn36);

            TreeNode tvn43 = new TreeNode();
            tvn43.Text = "天外圣传";
            tvn43.Tag = "http://www.playportal.example/dx.htm";
            tn1.Nodes.Add(tvn43);

            TreeNode tvn31 = new TreeNode();
            tvn31.Text = "杀手online";
            tvn31.Tag = "http://www.playportal.example/ss911.htm";
            tn1.Nodes.Add(tvn31);

            TreeNode tvn29 = new TreeNode();
            tvn29.Text = "兵临城下";
            tvn29.Tag = "http://www.playportal.example/blcx.htm";
            tn1.Nodes.Add(tvn29);

            TreeNode tvn27 = new TreeNode();
            tvn27.Text = "帝国崛起";
            tvn27.Tag = "http://www.playportal.example/dgjq.htm";
            tn1.Nodes.Add(tvn27);

            TreeNode tvn26 = new TreeNode();
            tvn26.Text = "魔幻三国志";
            tvn26.Tag = "http://www.playportal.example/mhsgz.htm";
            tn1.Nodes.Add(tvn26);

            TreeNode tvn25 = new TreeNode();
            tvn25.Text = "时空贰";
            tvn25.Tag = "http://www.playportal.example/skzl.htm";
            tn1.Nodes.Add(tvn25);

            TreeNode tvn24 = new TreeNode();
            tvn24.Text = "口袋精灵2";
            tvn24.Tag = "http://www.playportal.example/kdjl.htm";
            tn1.Nodes.Add(tvn24);

            TreeNode tvn23 = new TreeNode();
            tvn23.Text = "逐鹿三国";
            tvn23.Tag = "http://www.playportal.example/zlsg.htm";
            tn1.Nodes.Add(tvn23);

            TreeNode tvn22 = new TreeNode();
            tvn22.Text = "美眉梦工场";
            tvn22.Tag = "http://www.playportal.example/mmmgc.htm";
            tn1.Nodes.Add(tvn22);

            TreeNode tvn21 = new TreeNode();
            tvn21.Text = "武林传奇";
            tvn21.Tag = "http://www.playportal.example/web50.htm";
            tn1.Nodes.Add(tvn21);

            TreeNode tvn20 = new TreeNode();
            tvn20.Text = "龙与乡巴佬";
            tvn20.Tag = "http://www.playportal.example/long.htm";
            tn1.Nodes.Add(tvn20);

            TreeNode tvn19 = new TreeNode();
            tvn19.Text = "商业人生";
            tvn19.Tag = "http://www.playportal.example/syrs.htm";
            tn1.Nodes.Add(tvn19);

            TreeNode tvn18 = new TreeNode();
            tvn18.Text = "中华小当家";
            tvn18.Tag = "http://www.playportal.example/zhxdj.htm";
            tn1.Nodes.Add(tvn18);

            TreeNode tvn17 = new TreeNode();
            tvn17.Text = "太阁立志";
            tvn17.Tag = "http://www.playportal.example/tglz.htm";
            tn1.Nodes.Add(tvn17);

            TreeNode tvn16 = new TreeNode();
            tvn16.Text = "商业大亨";
            tvn16.Tag = "http://www.playportal.example/sydh.htm";
            tn1.Nodes.Add(tvn16);

            TreeNode tvn15 = new TreeNode();
            tvn15.Text = "幻境OL";
            tvn15.Tag = "http://www.playportal.example/hjing8.htm";
            tn1.Nodes.Add(tvn15);

            TreeNode tvn37 = new TreeNode();
            tvn37.Text = "巾帼天下";
            tvn37.Tag = "http://www.playportal.example/jgtx.htm";
            tn1.Nodes.Add(tvn37);

            TreeNode tvn38 = new TreeNode();
            tvn38.Text = "星际帝国";
            tvn38.Tag = "http://www.playportal.example/xjdg.htm";
            tn1.Nodes.Add(tvn38);

            TreeNode tvn39 = new TreeNode();
            tvn39.Text = "机甲战争";
            tvn39.Tag = "http://www.playportal.example/jzwar.htm";
            tn1.Nodes.Add(tvn39);

            TreeNode tvn40 = new TreeNode();
            tvn40.Text = "奇侠天下";
            tvn40.Tag = "http://www.playportal.example/qxtx.htm";
            tn1.Nodes.Add(tvn40);

            // TreeNodeCollection accepts repeated text and repeated Tag values, so an entry that
            // has the same title and address as an earlier one in the same branch simply shows
            // twice, and clicking either opens the same address. Only bookmark deletion looks a
            // node up by its text, and it considers only nodes under tn_favorites, whose texts
            // come from file names in one folder.
            TreeNode tvn68 = new TreeNode();
            tvn68.Text = "九洲战记";
            tvn68.Tag = "http://www.playportal.example/jzzj.htm";
            tn1.Nodes.Add(tvn68);

            TreeNode tvn69 = new TreeNode();
            tvn69.Text = "星际争霸Online";
            tvn69.Tag = "http://www.playportal.example/xjzb.htm";
            tn1.Nodes.Add(tvn69);

            // Category headers set ImageIndex 1 and leave Tag null. Every path that opens a page
            // calls Tag.ToString() inside a try, so a click on a header raises a
            // NullReferenceException that is caught, and headers only expand and collapse. Unlike
            // tn1, this branch is never expanded by Init and starts collapsed.
            TreeNode tn0 = new TreeNode();
            tn0.Text = "战争策略";
            tn0.ImageIndex = 1;
            tv_colltion.Nodes.Add(tn0);

            // Several titles here repeat entries of the first branch with the same address; for
            // example tvn44 has the same text and Tag as tvn36. Each needs its own TreeNode object
            // because a node can sit in only one collection at a time: adding tvn36 to tn0 as well
            // would make Add throw ArgumentException, just as a second add of tn_favorites does.
            TreeNode tvn44 = new TreeNode();
            tvn44.Text = "武林三国";
            tvn44.Tag = "http://www.playportal.example/50sg.htm";
            tn0.Nodes.Add(tvn44);

            TreeNode tvn45 = new TreeNode();
            tvn45.Text = "七龙纪";
            tvn45.Tag = "http://www.playportal.example/qilongji.htm";
            tn0.Nodes.Add(tvn45);

            TreeNode tvn46 = new TreeNode();
            tvn46.Text = "剑侠情缘web";
            tvn46.Tag = "http://www.playportal.example/jianxia.htm";
            tn0.Nodes.Add(tvn46);

            TreeNode tvn47 = new TreeNode();
            tvn47.Text = "三国兵临城下";
            tvn47.Tag = "http://www.playportal.example/blcx.htm";
            tn0.Nodes.Add(tvn47);

            TreeNode tvn48 = new TreeNode();
            tvn48.Text = "网页三国";
            tvn48.Tag = "http://www.playportal.example/websanguo.htm";
            tn0.Nodes.Add(tvn48);

            TreeNode tvn49 = new TreeNode();
            tvn49.Text = "炎龙骑士的远征";
            tvn49.Tag = "http://www.playportal.example/fdwar.htm";
            tn0.Nodes.Add(tvn49);

            TreeNode tvn50 = new TreeNode();
            tvn50.Text = "玛雅战争";
            tvn50.Tag = "http://www.playportal.example/mayawar.htm";
            tn0.Nodes.Add(tvn50);

            TreeNode tvn51 = new TreeNode();
            tvn51.Text = "英雄帝国";
            tvn51.Tag = "http://www.playportal.example/herowar.htm";
            tn0.Nodes.Add(tvn51);

            TreeNode tvn52 = new TreeNode();
            tvn52.Text = "星空Ⅱ英雄传说";
            tvn52.Tag = "http://www.playportal.example/astro.htm";
            tn0.Nodes.Add(tvn52);

            TreeNode tvn53 = new TreeNode();
            tvn53.Text = "天空左岸";
            tvn53.Tag = "http://www.playportal.example/tkza.htm";
            tn0.Nodes.Add(tvn53);

            TreeNode tvn54 = new TreeNode();
            tvn54.Text = "艾卡瑞恩";
            tvn54.Tag = "http://www.playportal.example/Ikariam.htm";
            tn0.Nodes.Add(tvn54);

            TreeNode tvn55 = new TreeNode();
            tvn55.Text = "热血三国";
            tvn55.Tag = "http://www.playportal.example/rxsg.htm";
            tn0.Nodes.Add(tvn55);

            TreeNode tvn56 = new TreeNode();
            tvn56.Text = "末日帝国";
            tvn56.Tag = "http://www.playportal.example/kw.htm";
            tn0.Nodes.Add(tvn56);

            TreeNode tvn57 = new TreeNode();
            tvn57.Text = "狂想之都";
            tvn57.Tag = "http://www.playportal.example/kusomania.htm";
            tn0.Nodes.Add(tvn57);

            TreeNode tvn58 = new TreeNode();
            tvn58.Text = "帝国崛起";
            tvn58.Tag = "http://www.playportal.example/dgjq.htm";
            tn0.Nodes.Add(tvn58);

            TreeNode tvn59 = new TreeNode();
            tvn59.Text = "部落战争";
            tvn59.Tag = "http://www.playportal.example/travian.htm";
            tn0.Nodes.Add(tvn59);

            TreeNode tvn60 = new TreeNode();
            tvn60.Text = "轩辕英雄";
            tvn60.Tag = "http://www.playportal.example/xyhero.htm";
            tn0.Nodes.Add(tvn60);

            TreeNode tvn61 = new TreeNode();
            tvn61.Text = "纵横天下";
            tvn61.Tag = "http://www.playportal.example/zhtx.htm";
            tn0.Nodes.Add(tvn61);

            TreeNode tvn62 = new TreeNode();
            tvn62.Text = "图腾三国";
            tvn62.Tag = "http://www.playportal.example/ttsg.htm";
            tn0.Nodes.Add(tvn62);

            TreeNode tvn63 = new TreeNode();
            tvn63.Text = "悠游三国";
            tvn63.Tag = "http://www.playportal.example/websg.htm";
            tn0.Nodes.Add(tvn63);

            TreeNode tvn64 = new TreeNode();
            tvn64.Text = "战神世界Ⅱ";
            tvn64.Tag = "http://www.playportal.example/warlord.htm";
            tn0.Nodes.Add(tvn64);

            TreeNode tvn65 = new TreeNode();
            tvn65.Text = "乱舞春秋";
            tvn65.Tag = "http://www.playportal.example/lwcq.htm";
            tn0.Nodes.Add(tvn65);

            TreeNode tvn66 = new TreeNode();
            tvn66.Text = "泡面三国";
            tvn66.Tag = "http://www.playportal.example/fbm.htm";
            tn0.Nodes.Add(tvn66);

            TreeNode tvn70 = new TreeNode();
            tvn70.Text = "诸神降临";
            tvn70.Tag = "http://www.playportal.example/xyz.htm";
            tn0.Nodes.Add(tvn70);

            TreeNode tvn71 = new TreeNode();
            tvn71.Text = "丝路英雄";
            tvn71.Tag = "http://www.playportal.example/slyx.htm";
            tn0.Nodes.Add(tvn71);

            TreeNode tvn72 = new TreeNode();
            tvn72.Text = "中国故事";
            tvn72.Tag = "http://www.playportal.example/china.htm";
            tn0.Nodes.Add(tvn72);

            TreeNode tvn73 = new TreeNode();
            tvn73.Text = "诸神的黄昏";
            tvn73.Tag = "http://www.playportal.example/awarz.htm";
            tn0.Nodes.Add(tvn73);

            TreeNode tvn74 = new TreeNode();
            tvn74.Text = "逐鹿三国";
            tvn74.Tag = "http://www.playportal.example/zlsg.htm";
            tn0.Nodes.Add(tvn74);

            TreeNode tvn75 = new TreeNode();
            tvn75.Text = "特洛伊";
            tvn75.Tag = "http://www.playportal.example/youmyth.htm";
            tn0.Nodes.Add(tvn75);

            TreeNode tvn76 = new TreeNode();
            tvn76.Text = "七海争霸";
            tvn76.Tag = "http://www.playportal.example/qhzb.htm";
            tn0.Nodes.Add(tvn76);

            TreeNode tvn77 = new TreeNode();
            tvn77.Text = "三国之群雄崛起";
            tvn77.Tag = "http://www.playportal.example/mysanguo.htm";
            tn0.Nodes.Add(tvn77);

            TreeNode tvn78 = new TreeNode();
            tvn78.Text = "领地传承";
            tvn78.Tag = "http://www.playportal.example/ldcc.htm";
            tn0.Nodes.Add(tvn78);

            TreeNode tvn79 = new TreeNode();
            tvn79.Text = "天地纵横";
            tvn79.Tag = "http://www.playportal.example/tdzh.htm";
            tn0.Nodes.Add(tvn79);

            TreeNode tvn80 = new TreeNode();
            tvn80.Text = "领主";
            tvn80.Tag = "http://www.playportal.example/lordol.htm";
            tn0.Nodes.Add(tvn80);

            TreeNode tvn81 = new TreeNode();
            tvn81.Text = "前线战争";
            tvn81.Tag = "http://www.playportal.example/qxwar.htm";
            tn0.Nodes.Add(tvn81);

            TreeNode tvn82 = new TreeNode();
            tvn82.Text = "地球帝国";
            tvn82.Tag = "http://www.playportal.example/eie.htm";
            tn0.Nodes.Add(tvn82);

            TreeNode tvn83 = new TreeNode();
            tvn83.Text = "卡片战争";
            tvn83.Tag = "http://www.playportal.example/kapian.htm";
            tn0.Nodes.Add(tvn83);

            TreeNode tvn84 = new TreeNode();
            tvn84.Text = "魔兽战争";
            tvn84.Tag = "http://www.playportal.example/war.htm";
            tn0.Nodes.Add(tvn84);

            TreeNode tvn85 = new TreeNode();
            tvn85.Text = "Web航海";
            tvn85.Tag = "http://www.playportal.example/webhh.htm";
            tn0.Nodes.Add(tvn85);

            TreeNode tvn86 = new TreeNode();
            tvn86.Text = "逍遥三国志";
            tvn86.Tag = "http://www.playportal.example/xysgz.htm";
            tn0.Nodes.Add(tvn86);

            TreeNode tvn87 = new TreeNode();
            tvn87.Text = "北欧神话";
            tvn87.Tag = "http://www.playportal.example/norron.htm";
            tn0.Nodes.Add(tvn87);

            TreeNode tvn88 = new TreeNode();
            tvn88.Text = "office三国";
            tvn88.Tag = "http://www.playportal.example/office3g.htm";
            tn0.Nodes.Add(tvn88);

            TreeNode tvn89 = new TreeNode();
            tvn89.Text = "三国风云";
            tvn89.Tag = "http://www.playportal.example/17sanguo.htm";
            tn0.Nodes.Add(tvn89);

            TreeNode tvn90 = new TreeNode();
            tvn90.Text = "迷失星球";
            tvn90.Tag = "http://www.playportal.example/msxq.htm";
            tn0.Nodes.Add(tvn90);

            TreeNode tvn91 = new TreeNode();
            tvn91.Text = "修真路";
            tvn91.Tag = "http://www.playportal.example/xiuzl.htm";
            tn0.Nodes.Add(tvn91);

            TreeNode tvn92 = new TreeNode();
            tvn92.Text = "第三次战争";
            tvn92.Tag = "http://www.playportal.example/the3war.htm";
            tn0.Nodes.Add(tvn92);

            TreeNode tvn93 = new TreeNode();
            tvn93.Text = "星际传说";
            tvn93.Tag = "http://www.playportal.example/xjcs.htm";
            tn0.Nodes.Add(tvn93);

            TreeNode tvn94 = new TreeNode();
            tvn94.Text = "帝国争霸";
            tvn94.Tag = "http://www.playportal.example/dgzb.htm";
            tn0.Nodes.Add(tvn94);

            TreeNode tvn95 = new TreeNode();
            tvn95.Text = "希腊神话";
            tvn95.Tag = "http://www.playportal.example/mythos.htm";
            tn0.Nodes.Add(tvn95);

            TreeNode tvn96 = new TreeNode();
            tvn96.Text = "星际争霸Online";
            tvn96.Tag = "http://www.playportal.example/xjzb.htm";
            tn0.Nodes.Add(tvn96);

            TreeNode tvn97 = new TreeNode();
            tvn97.Text = "变型金刚OL";
            tvn97.Tag = "http://www.playportal.example/bxjg.htm";
            tn0.Nodes.Add(tvn97);

            TreeNode tvn98 = new TreeNode();
            tvn98.Text = "乡巴佬和英雄";
            tvn98.Tag = "http://www.playportal.example/xbl.htm";
            tn0.Nodes.Add(tvn98);

            TreeNode tvn99 = new TreeNode();
            tvn99.Text = "领土争霸";
            tvn99.Tag = "http://www.playportal.example/ltzb.htm";
            tn0.Nodes.Add(tvn99);

            TreeNode tvn100 = new TreeNode();
            tvn100.Text = "怒海争霸";
            tvn100.Tag = "http://www.playportal.example/nhzb.htm";
            tn0.Nodes.Add(tvn100);

            TreeNode tvn101 = new TreeNode();
            tvn101.Text = "乱世群英";
            tvn101.Tag = "http://www.playportal.example/lsqy.htm";
            tn0.Nodes.Add(tvn101);

            TreeNode tvn102 = new TreeNode();
            tvn102.Text = "海战王";
            tvn102.Tag = "http://www.playportal.example/hzw.htm";
            tn0.Nodes.Add(tvn102);

            TreeNode tvn103 = new TreeNode();
            tvn103.Text = "网页兽血";
            tvn103.Tag = "http://www.playportal.example/websx.htm";
            tn0.Nodes.Add(tvn103);

            TreeNode tvn104 = new TreeNode();
            tvn104.Text = "乱世Q战";
            tvn104.Tag = "http://www.playportal.example/ls.htm";
            tn0.Nodes.Add(tvn104);

            TreeNode tvn105 = new TreeNode();
            tvn105.Text = "王朝战争";
            tvn105.Tag = "http://www.playportal.example/wcwar.htm";
            tn0.Nodes.Add(tvn105);

            TreeNode tvn106 = new TreeNode();
            tvn106.Text = "最高危机";
            tvn106.Tag = "http://www.playportal.example/zgwj.htm";
            tn0.Nodes.Add(tvn106);

            TreeNode tvn107 = new TreeNode();
            tvn107.Text = "全面战争";
            tvn107.Tag = "http://www.playportal.example/qmzz.htm";
            tn0.Nodes.Add(tvn107);

            TreeNode tvn108 = new TreeNode();
            tvn108.Text = "龙与乡巴佬";
            tvn108.Tag = "http://www.playportal.example/long.htm";
            tn0.Nodes.Add(tvn108);

            TreeNode tvn109 = new TreeNode();
            tvn109.Text = "炎龙骑士的远征2";
            tvn109.Tag = "http://www.playportal.example/fdwar2.htm";
            tn0.Nodes.Add(tvn109);

            TreeNode tvn110 = new TreeNode();
            tvn110.Text = "战三国";
            tvn110.Tag = "http://www.playportal.example/zsg.htm";
            tn0.Nodes.Add(tvn110);

            TreeNode tvn111 = new TreeNode();
            tvn111.Text = "加勒比海盗Onweb";
            tvn111.Tag = "http://www.playportal.example/jlbhd.htm";
            tn0.Nodes.Add(tvn111);

            TreeNode tvn112 = new TreeNode();
            tvn112.Text = "霸图";
            tvn112.Tag = "http://www.playportal.example/batu.htm";
            tn0.Nodes.Add(tvn112);

            TreeNode tvn113 = new TreeNode();
            tvn113.Text = "RPG三国";
            tvn113.Tag = "http://www.playportal.example/rpgsg.htm";
            tn0.Nodes.Add(tvn113);

            TreeNode tvn114 = new TreeNode();
            tvn114.Text = "兔趴帝国";
            tvn114.Tag = "http://www.playportal.example/tupa.htm";
            tn0.Nodes.Add(tvn114);

            TreeNode tvn115 = new TreeNode();
            tvn115.Text = "大海战之纵横四海";
            tvn115.Tag = "http://www.playportal.example/dhz.htm";
            tn0.Nodes.Add(tvn115);

            TreeNode tvn116 = new TreeNode();
            tvn116.Text = "大航海";
            tvn116.Tag = "http://www.playportal.example/dhh.htm";
            tn0.Nodes.Add(tvn116);

            TreeNode tvn117 = new TreeNode();
            tvn117.Text = "我爱三国";
            tvn117.Tag = "http://www.playportal.example/52sg.htm";
            tn0.Nodes.Add(tvn117);

            TreeNode tvn118 = new TreeNode();
            tvn118.Text = "星际帝国";
            tvn118.Tag = "http://www.playportal.example/xjdg.htm";
            tn0.Nodes.Add(tvn118);

            TreeNode tvn119 = new TreeNode();
            tvn119.Text = "魔怪世界";
            tvn119.Tag = "http://www.playportal.example/mgsj.htm";
            tn0.Nodes.Add(tvn119);

            TreeNode tvn120 = new TreeNode();
            tvn120.Text = "战国·策";
            tvn120.Tag = "http://www.playportal.example/zgc.htm";
            tn0.Nodes.Add(tvn120);

            TreeNode tvn121 = new TreeNode();
            tvn121.Text = "星舰迷航";
            tvn121.Tag = "http://www.playportal.example/xjmh.htm";
            tn0.Nodes.Add(tvn121);

            TreeNode tvn122 = new TreeNode();
            tvn122.Text = "全民三国";
            tvn122.Tag = "http://www.playportal.example/qm3g.htm";
            tn0.Nodes.Add(tvn122);

            TreeNode tvn123 = new TreeNode();
            tvn123.Text = "武林帝国";
            tvn123.Tag = "http://www.playportal.example/wldg.htm";
            tn0.Nodes.Add(tvn123);

            TreeNode tvn124 = new TreeNode();
            tvn124.Text = "问鼎三国";
            tvn124.Tag = "http://www.playportal.example/wdsg.htm";
            tn0.Nodes.Add(tvn124);

            TreeNode tvn125 = new TreeNode();
            tvn125.Text = "上帝也疯狂";
            tvn125.Tag = "http://www.playportal.example/sdcrazy.htm";
            tn0.Nodes.Add(tvn125);

            TreeNode tvn126 = new TreeNode();
            tvn126.Text = "魔幻三国志";
            tvn126.Tag = "http://www.playportal.example/mhsgz.htm";
            tn0.Nodes.Add(tvn126);

            TreeNode tvn127 = new TreeNode();
            tvn127.Text = "绝地战争";
            tvn127.Tag = "http://www.playportal.example/jdzz.htm";
            tn0.Nodes.Add(tvn127);

            TreeNode tvn128 = new TreeNode();
            tvn128.Text = "水浒战略";
            tvn128.Tag = "http://www.playportal.example/shzl.htm";
            tn0.Nodes.Add(tvn128);

            TreeNode tvn129 = new TreeNode();
            tvn129.Text = "将仙风云";
            tvn129.Tag = "http://www.playportal.example/jxfy.htm";
            tn0.Nodes.Add(tvn129);

            TreeNode tvn130 = new TreeNode();
            tvn130.Text = "江山";
            tvn130.Tag = "http://www.playportal.example/js.htm";
            tn0.Nodes.Add(tvn130);

            TreeNode tvn131 = new TreeNode();
            tvn131.Text = "龙城领主";
            tvn131.Tag = "http://www.playportal.example/lclz.htm";
            tn0.Nodes.Add(tvn131);

            TreeNode tvn132 = new TreeNode();
            tvn132.Text = "YY仙战";
            tvn132.Tag = "http://www.playportal.example/yyxz.htm";
            tn0.Nodes.Add(tvn132);

            TreeNode tvn133 = new TreeNode();
            tvn133.Text = "乱世三国";
            tvn133.Tag = "http://www.playportal.example/lssg.htm";
            tn0.Nodes.Add(tvn133);

            TreeNode tvn134 = new TreeNode();
            tvn134.Text = "荣誉";
            tvn134.Tag = "http://www.playportal.example/rongyu.htm";
            tn0.Nodes.Add(tvn134);

            TreeNode tvn135 = new TreeNode();
            tvn135.Text = "英雄好汉";
            tvn135.Tag = "http://www.playportal.example/yxhh.htm";
            tn0.Nodes.Add(tvn135);

            TreeNode tvn136 = new TreeNode();
            tvn136.Text = "雄霸三国";
            tvn136.Tag = "http://www.playportal.example/xbsg.htm";
            tn0.Nodes.Add(tvn136);

            TreeNode tvn137 = new TreeNode();
            tvn137.Text = "叱咤三国";
            tvn137.Tag = "http://www.playportal.example/ccsg.htm";
            tn0.Nodes.Add(tvn137);

            TreeNode tvn138 = new TreeNode();
            tvn138.Text = "帝国争霸";
            tvn138.Tag = "http://www.playportal.example/diguozb.htm";
            tn0.Nodes.Add(tvn138);

            TreeNode tvn139 = new TreeNode();
            tvn139.Text = "星球争霸";
            tvn139.Tag = "http://www.playportal.example/xqzb.htm";
            tn0.Nodes.Add(tvn139);

            TreeNode tvn140 = new TreeNode();
            tvn140.Text = "海洋时代";
            tvn140.Tag = "http://www.playportal.example/hysd.htm";
            tn0.Nodes.Add(tvn140);

            TreeNode tvn141 = new TreeNode();
            tvn141.Text = "皇帝密诏";
            tvn141.Tag = "http://www.playportal.example/hdmz.htm";
            tn0.Nodes.Add(tvn141);

            TreeNode tvn142 = new TreeNode();
            tvn142.Text = "帝国远征";
            tvn142.Tag = "http://www.playportal.example/dgyz.htm";
            tn0.Nodes.Add(tvn142);

            TreeNode tvn143 = new TreeNode();
            tvn143.Text = "开天传说";
            tvn143.Tag = "http://www.playportal.example/ktcs.htm";
            tn0.Nodes.Add(tvn143);

            TreeNode tvn144 = new TreeNode();
            tvn144.Text = "英雄之城";
            tvn144.Tag = "http://www.playportal.example/yxzc.htm";
            tn0.Nodes.Add(tvn144);

            TreeNode tvn145 = new TreeNode();
            tvn145.Text = "梦幻奇游";
            tvn145.Tag = "http://www.playportal.example/mhqy.htm";
            tn0.Nodes.Add(tvn145);

            TreeNode tvn146 = new TreeNode();
            tvn146.Text = "指挥官2146";
            tvn146.Tag = "http://www.playportal.example/zhg2146.htm";
            tn0.Nodes.Add(tvn146);

            TreeNode tvn147 = new TreeNode();
            tvn147.Text = "征途风云";
            tvn147.Tag = "http://www.playportal.example/ztfy.htm";
            tn0.Nodes.Add(tvn147);

            TreeNode tvn148 = new TreeNode();
            tvn148.Text = "WEB三国志";
            tvn148.Tag = "http://www.playportal.example/websgz.htm";
            tn0.Nodes.Add(tvn148);

            TreeNode tvn149 = new TreeNode();
            tvn149.Text = "真命天子";
            tvn149.Tag = "http://www.playportal.example/zmtz.htm";
            tn0.Nodes.Add(tvn149);

            TreeNode tvn150 = new TreeNode();
            tvn150.Text = "雄心";
            tvn150.Tag = "http://www.playportal.example/xiongxin.htm";
            tn0.Nodes.Add(tvn150);

            TreeNode tvn151 = new TreeNode();
            tvn151.Text = "后天";
            tvn151.Tag = "http://www.playportal.example/houtian.htm";
            tn0.Nodes.Add(tvn151);

            TreeNode tvn152 = new TreeNode();
            tvn152.Text = "战争之王";
            tvn152.Tag = "http://www.playportal.example/zzzw.htm";
            tn0.Nodes.Add(tvn152);

            TreeNode tvn153 = new TreeNode();
            tvn153.Text = "帝国霸业";
            tvn153.Tag = "http://www.playportal.example/dgby.htm";
            tn0.Nodes.Add(tvn153);

            TreeNode tvn154 = new TreeNode();
            tvn154.Text = "星际文明OL";
            tvn154.Tag = "http://www.playportal.example/xjwm.htm";
            tn0.Nodes.Add(tvn154);

            TreeNode tvn155 = new TreeNode();
            tvn155.Text = "纸上谈兵";
            tvn155.Tag = "http://www.playportal.example/zstb.htm";
            tn0.Nodes.Add(tvn155);

            TreeNode tvn156 = new TreeNode();
            tvn156.Text = "封神天下";
            tvn156.Tag = "http://www.playportal.example/fstx.htm";
            tn0.Nodes.Add(tvn156);

            TreeNode tvn157 = new TreeNode();
            tvn157.Text = "掘掘帮";
            tvn157.Tag = "http://www.playportal.example/jjb.htm";
            tn0.Nodes.Add(tvn157);

            TreeNode tvn158 = new TreeNode();
            tvn158.Text = "web枪炮玫瑰";
            tvn158.Tag = "http://www.playportal.example/qpmg.htm";
            tn0.Nodes.Add(tvn158);

            TreeNode tvn159 = new TreeNode();
            tvn159.Text = "剑指天下";
            tvn159.Tag = "http://www.playportal.example/jztx.htm";
            tn0.Nodes.Add(tvn159);

            TreeNode tvn160 = new TreeNode();
            tvn160.Text = "时空帝国";
            tvn160.Tag = "http://www.playportal.example/skdg.htm";
            tn0.Nodes.Add(tvn160);

            TreeNode tvn161 = new TreeNode();
            tvn161.Text = "魔神世界";
            tvn161.Tag = "http://www.playportal.example/mssj.htm";
            tn0.Nodes.Add(tvn161);

            TreeNode tvn162 = new TreeNode();
            tvn162.Text = "热血三国志";
            tvn162.Tag = "http://www.playportal.example/rxsgz.htm";
            tn0.Nodes.Add(tvn162);

            TreeNode tvn1131 = new TreeNode();
            tvn1131.Text = "星际-前夕";
            tvn1131.Tag = "http://www.playportal.example/xjqx.htm";
            tn0.Nodes.Add(tvn1131);

            TreeNode tvn1132 = new TreeNode();
            tvn1132.Text = "遗迹守望者";
            tvn1132.Tag = "http://www.playportal.example/yjswz.htm";
            tn0.Nodes.Add(tvn1132);

            TreeNode tvn1133 = new TreeNode();
            tvn1133.Text = "灭神web";
            tvn1133.Tag = "http://www.playportal.example/msweb.htm";
            tn0.Nodes.Add(tvn1133);

            TreeNode tvn1134 = new TreeNode();
            tvn1134.Text = "江湖风云";
            tvn1134.Tag = "http://www.playportal.example/jhfy.htm";
            tn0.Nodes.Add(tvn1134);

            TreeNode tvn1135 = new TreeNode();
            tvn1135.Text = "猫狗大战";
            tvn1135.Tag = "http://www.playportal.example/mgdz.htm";
            tn0.Nodes.Add(tvn1135);

            TreeNode tvn1136 = new TreeNode();
            tvn1136.Text = "红色警戒3";
            tvn1136.Tag = "http://www.playportal.example/redwar3.htm";
            tn0.Nodes.Add(tvn1136);

            TreeNode tvn1137 = new TreeNode();
            tvn1137.Text = "封神无敌";
            tvn1137.Tag = "http://www.playportal.example/fswd.htm";
            tn0.Nodes.Add(tvn1137);

            TreeNode tvn1138 = new TreeNode();
            tvn1138.Text = "赤壁风云";
            tvn1138.Tag = "http://www.playportal.example/cbfy.htm";
            tn0.Nodes.Add(tvn1138);

            TreeNode tvn1139 = new TreeNode();
            tvn1139.Text = "天下布武";
            tvn1139.Tag = "http://www.playportal.example/txbw.htm";
            tn0.Nodes.Add(tvn1139);

            TreeNode tvn1140 = new TreeNode();
            tvn1140.Text = "王者重生";
            tvn1140.Tag = "http://www.playportal.example/wzcs.htm";
            tn0.Nodes.Add(tvn1140);

            TreeNode tvn1141 = new TreeNode();
            tvn1141.Text = "征战天下";
            tvn1141.Tag = "http://www.playportal.example/zztx.htm";
            tn0.Nodes.Add(tvn1141);

            TreeNode tvn1142 = new TreeNode();
            tvn1142.Text = "web巾帼天下";
            tvn1142.Tag = "http://www.playportal.example/jgtx.htm";
            tn0.Nodes.Add(tvn1142);

            TreeNode tvn1143 = new TreeNode();
            tvn1143.Text = "热血水浒";
            tvn1143.Tag = "http://www.playportal.example/rxsh.htm";
            tn0.Nodes.Add(tvn1143);

            TreeNode tvn1144 = new TreeNode();
            tvn1144.Text = "天下无双";
            tvn1144.Tag = "http://www.playportal.example/txws.htm";
            tn0.Nodes.Add(tvn1144);

            TreeNode tvn1145 = new TreeNode();
            tvn1145.Text = "永恒之剑";
            tvn1145.Tag = "http://www.playportal.example/yhzj.htm";
            tn0.Nodes.Add(tvn1145);

            TreeNode tvn1146 = new TreeNode();
            tvn1146.Text = "山寨英雄传";
            tvn1146.Tag = "http://www.playportal.example/szyxz.htm";
            tn0.Nodes.Add(tvn1146);

            TreeNode tvn1147 = new TreeNode();
            tvn1147.Text = "永恒世界";
            tvn1147.Tag = "http://www.playportal.example/yhsj.htm";
            tn0.Nodes.Add(tvn1147);

            TreeNode tvn1148 = new TreeNode();
            tvn1148.Text = "现代战争";
            tvn1148.Tag = "http://www.playportal.example/xdzz.htm";
            tn0.Nodes.Add(tvn1148);

            TreeNode tvn1149 = new TreeNode();
            tvn1149.Text = "共和国之辉";
            tvn1149.Tag = "http://www.playportal.example/ghgzh.htm";
            tn0.Nodes.Add(tvn1149);

            TreeNode tvn1150 = new TreeNode();
            tvn1150.Text = "大战舰";
            tvn1150.Tag = "http://www.playportal.example/dzhj.htm";
            tn0.Nodes.Add(tvn1150);

            TreeNode tvn1151 = new TreeNode();
            tvn1151.Text = "红尘战国";
            tvn1151.Tag = "http://www.playportal.example/hczg.htm";
            tn0.Nodes.Add(tvn1151);

            TreeNode tvn1152 = new TreeNode();
            tvn1152.Text = "魔兽外传";
            tvn1152.Tag = "http://www.playportal.example/mswz.htm";
            tn0.Nodes.Add(tvn1152);

            TreeNode tvn1153 = new TreeNode();
            tvn1153.Text = "热血征途";
            tvn1153.Tag = "http://www.playportal.example/rxzt.htm";
            tn0.Nodes.Add(tvn1153);

            TreeNode tvn1154 = new TreeNode();
            tvn1154.Text = "水煮江山";
            tvn1154.Tag = "http://www.playportal.example/szjs.htm";
            tn0.Nodes.Add(tvn1154);

            TreeNode tvn1155 = new TreeNode();
            tvn1155.Text = "问鼎封神";
            tvn1155.Tag = "http://www.playportal.example/wdfs.htm";
            tn0.Nodes.Add(tvn1155);

            TreeNode tvn1156 = new TreeNode();
            tvn1156.Text = "山海乱";
            tvn1156.Tag = "http://www.playportal.example/shl.htm";
            tn0.Nodes.Add(tvn1156);

            TreeNode tvn1157 = new TreeNode();
            tvn1157.Text = "英雄世界";
            tvn1157.Tag = "http://www.playportal.example/yxsj.htm";
            tn0.Nodes.Add(tvn1157);

            TreeNode tvn1158 = new TreeNode();
            tvn1158.Text = "奇域英雄";
            tvn1158.Tag = "http://www.playportal.example/qyyx.htm";
            tn0.Nodes.Add(tvn1158);

            TreeNode tvn1159 = new TreeNode();
            tvn1159.Text = "决战天下";
            tvn1159.Tag = "http://www.playportal.example/jzhtx.htm";
            tn0.Nodes.Add(tvn1159);

            TreeNode tvn1160 = new TreeNode();
            tvn1160.Text = "江山多娇";
            tvn1160.Tag = "http://www.playportal.example/jsdj.htm";
            tn0.Nodes.Add(tvn1160);

            TreeNode tvn1161 = new TreeNode();
            tvn1161.Text = "文明WEB";
            tvn1161.Tag = "http://www.playportal.example/wmweb.htm";
            tn0.Nodes.Add(tvn1161);

            TreeNode tvn1162 = new TreeNode();
            tvn1162.Text = "帝国重生";
            tvn1162.Tag = "http://www.playportal.example/dgcs.htm";
            tn0.Nodes.Add(tvn1162);

            TreeNode tvn1163 = new TreeNode();
            tvn1163.Text = "明1644";
            tvn1163.Tag = "http://www.playportal.example/m1644.htm";
            tn0.Nodes.Add(tvn1163);

            TreeNode tvn1164 = new TreeNode();
            tvn1164.Text = "乱世英雄传";
            tvn1164.Tag = "http://www.playportal.example/lsyxz.htm";
            tn0.Nodes.Add(tvn1164);

            TreeNode tvn1165 = new TreeNode();
            tvn1165.Text = "魔法革命";
            tvn1165.Tag = "http://www.playportal.example/mfgm.htm";
            tn0.Nodes.Add(tvn1165);

            TreeNode tvn1166 = new TreeNode();
            tvn1166.Text = "幻想三国";
            tvn1166.Tag = "http://www.playportal.example/hxsg.htm";
            tn0.Nodes.Add(tvn1166);

            TreeNode tvn1167 = new TreeNode();
            tvn1167.Text = "航海风云";
            tvn1167.Tag = "http://www.playportal.example/hhfy.htm";
            tn0.Nodes.Add(tvn1167);

            TreeNode tvn1168 = new TreeNode();
            tvn1168.Text = "烽火战国";
            tvn1168.Tag = "http://www.playportal.example/fhzg.htm";
            tn0.Nodes.Add(tvn1168);

            TreeNode tvn1169 = new TreeNode();
            tvn1169.Text = "黄金国度";
            tvn1169.Tag = "http://www.playportal.example/hjgd.htm";
            tn0.Nodes.Add(tvn1169);

            TreeNode tvn1170 = new TreeNode();
            tvn1170.Text = "神鬼世界";
            tvn1170.Tag = "http://www.playportal.example/sgsj.htm";
            tn0.Nodes.Add(tvn1170);

            // Third category header, built the same way as tn0: image 1, no Tag, collapsed when
            // the panel opens. The name tn is local to Init; other methods use their own tn for
            // unrelated nodes. Its leaves are added through tn.Nodes below.
            TreeNode tn = new TreeNode();
            tn.Text = "角色扮演";
            tn.ImageIndex = 1;
            tv_colltion.Nodes.Add(tn);

            TreeNode tvn163 = new TreeNode();
            tvn163.Text = "猫游记";
            tvn163.Tag = "http://www.playportal.example/petmop.htm";
            tn.Nodes.Add(tvn163);

            TreeNode tvn164 = new TreeNode();
            tvn164.Text = "浪漫之旅";
            tvn164.Tag = "http://www.playportal.example/romantic.htm";
            tn.Nodes.Add(tvn164);

            TreeNode tvn165 = new TreeNode();
            tvn165.Text = "妖魔道";
            tvn165.Tag = "http://www.playportal.example/ymd.htm";
            tn.Nodes.Add(tvn165);

            TreeNode tvn166 = new TreeNode();
            tvn166.Text = "金庸奇侠";
            tvn166.Tag = "http://www.playportal.example/jyrpg.htm";
            tn.Nodes.Add(tvn166);

            TreeNode tvn167 = new TreeNode();
            tvn167.Text = "昆仑世界";
            tvn167.Tag = "http://www.playportal.example/klow.htm";
            tn.Nodes.Add(tvn167);

            TreeNode tvn168 = new TreeNode();
            tvn168.Text = "Miu！圣光";
            tvn168.Tag = "http://www.playportal.example/miu.htm";
            tn.Nodes.Add(tvn168);

            TreeNode tvn169 = new TreeNode();
            tvn169.Text = "荆轲刺秦王";
            tvn169.Tag = "http://www.playportal.example/xxkk.htm";
            tn.Nodes.Add(tvn169);

            TreeNode tvn170 = new TreeNode();
            tvn170.Text = "天书奇谈";
            tvn170.Tag = "http://www.playportal.example/tian.htm";
            tn.Nodes.Add(tvn170);

            TreeNode tvn171 = new TreeNode();
            tvn171.Text = "侠客时代II";
            tvn171.Tag = "http://www.playportal.example/xk2.htm";
            tn.Nodes.Add(tvn171);

            TreeNode tvn172 = new TreeNode();
            tvn172.Text = "诸侯王";
            tvn172.Tag = "http://www.playportal.example/king.htm";
            tn.Nodes.Add(tvn172);

            TreeNode tvn173 = new TreeNode();
            tvn173.Text = "英雄之门";
            tvn173.Tag = "http://www.playportal.example/heroweb.htm";
            tn.Nodes.Add(tvn173);

            TreeNode tvn174 = new TreeNode();
            tvn174.Text = "创世之光";
            tvn174.Tag = "http://www.playportal.example/dot.htm";
            tn.Nodes.Add(tvn174);

            // Leaves in different branches may point at the same address under different text.
            // This Tag equals that of tvn15 in the first branch while the text differs, so both
            // nodes open the same page, but gameSearch_Click, which searches by text, gives a
            // different query for each.
            TreeNode tvn175 = new TreeNode();
            tvn175.Text = "幻境Online";
            tvn175.Tag = "http://www.playportal.example/hjing8.htm";
            tn.Nodes.Add(tvn175);

            TreeNode tvn176 = new TreeNode();
            tvn176.Text = "海战英豪";
            tvn176.Tag = "http://www.playportal.example/seafight.htm";
            tn.Nodes.Add(tvn176);

            TreeNode tvn177 = new TreeNode();
            tvn177.Text = "美国1930";
            tvn177.Tag = "http://www.playportal.example/omerta.htm";
            tn.Nodes.Add(tvn177);

            TreeNode tvn178 = new TreeNode();
            tvn178.Text = "角斗士";
            tvn178.Tag = "http://www.playportal.example/gladiatus.htm";
            tn.Nodes.Add(tvn178);

            TreeNode tvn179 = new TreeNode();
            tvn179.Text = "创世英雄";
            tvn179.Tag = "http://www.playportal.example/csyx.htm";
            tn.Nodes.Add(tvn179);

            TreeNode tvn180 = new TreeNode();
            tvn180.Text = "骑士战争";
            tvn180.Tag = "http://www.playportal.example/kf.htm";
            tn.Nodes.Add(tvn180);

            TreeNode tvn181 = new TreeNode();
            tvn181.Text = "神话";
            tvn181.Tag = "http://www.playportal.example/sh.htm";
            tn.Nodes.Add(tvn181);

            TreeNode tvn182 = new TreeNode();
            tvn182.Text = "音乐情人";
            tvn182.Tag = "http://www.playportal.example/popmu.htm";
            tn.Nodes.Add(tvn182);

            TreeNode tvn183 = new TreeNode();
            tvn183.Text = "武林英雄";
            tvn183.Tag = "http://www.playportal.example/50hero.htm";
            tn.Nodes.Add(tvn183);

            TreeNode tvn184 = new TreeNode();
            tvn184.Text = "刀剑江湖";
            tvn184.Tag = "http://www.playportal.example/djjh.htm";
            tn.Nodes.Add(tvn184);

            TreeNode tvn185 = new TreeNode();
            tvn185.Text = "星际海盗";
            tvn185.Tag = "http://www.playportal.example/dp.htm";
            tn.Nodes.Add(tvn185);

            TreeNode tvn186 = new TreeNode();
            tvn186.Text = "口袋宠物";
            tvn186.Tag = "http://www.playportal.example/pokepet.htm";
            tn.Nodes.Add(tvn186);

            TreeNode tvn187 = new TreeNode();
            tvn187.Text = "葬魂之诗";
            tvn187.Tag = "http://www.playportal.example/zhzs.htm";
            tn.Nodes.Add(tvn187);

            TreeNode tvn188 = new TreeNode();
            tvn188.Text = "暗夜传说";
            tvn188.Tag = "http://www.playportal.example/bf.htm";
            tn.Nodes.Add(tvn188);

            TreeNode tvn189 = new TreeNode();
            tvn189.Text = "足球之星";
            tvn189.Tag = "http://www.playportal.example/footstar.htm";
            tn.Nodes.Add(tvn189);

            TreeNode tvn190 = new TreeNode();
            tvn190.Text = "魔幻英雄传说";
            tvn190.Tag = "http://www.playportal.example/azeroth.htm";
            tn.Nodes.Add(tvn190);

            TreeNode tvn191 = new TreeNode();
            tvn191.Text = "易度迷城3";
            tvn191.Tag = "http://www.playportal.example/idoll.htm";
            tn.Nodes.Add(tvn191);

            TreeNode tvn192 = new TreeNode();
            tvn192.Text = "怪叔叔的阴谋";
            tvn192.Tag = "http://www.playportal.example/loli.htm";
            tn.Nodes.Add(tvn192);

            TreeNode tvn193 = new TreeNode();
            tvn193.Text = "Web暗战";
            tvn193.Tag = "http://www.playportal.example/az.htm";
            tn.Nodes.Add(tvn193);

            TreeNode tvn194 = new TreeNode();
            tvn194.Text = "web大乱斗";
            tvn194.Tag = "http://www.playportal.example/manhua.htm";
            tn.Nodes.Add(tvn194);

            TreeNode tvn195 = new TreeNode();
            tvn195.Text = "口袋精灵2";
            tvn195.Tag = "http://www.playportal.example/kdjl.htm";
            tn.Nodes.Add(tvn195);

            TreeNode tvn196 = new TreeNode();
            tvn196.Text = "Web幻想";
            tvn196.Tag = "http://www.playportal.example/hx.htm";
            tn.Nodes.Add(tvn196);

            TreeNode tvn197 = new TreeNode();
            tvn197.Text = "大话明朝";
            tvn197.Tag = "http://www.playportal.example/dhmc.htm";
            tn.Nodes.Add(tvn197);

            TreeNode tvn198 = new TreeNode();
            tvn198.Text = "待灵";
            tvn198.Tag = "http://www.playportal.example/shiling.htm";
            tn.Nodes.Add(tvn198);

            TreeNode tvn199 = new TreeNode();
            tvn199.Text = "仙灵传说";
            tvn199.Tag = "http://www.playportal.example/xlcs.htm";
            tn.Nodes.Add(tvn199);

            TreeNode tvn200 = new TreeNode();
            tvn200.Text = "非常都市";
            tvn200.Tag = "http://www.playportal.example/verycity.htm";
            tn.Nodes.Add(tvn200);

            TreeNode tvn201 = new TreeNode();
            tvn201.Text = "乐土";
            tvn201.Tag = "http://www.playportal.example/letu.htm";
            tn.Nodes.Add(tvn201);

            TreeNode tvn202 = new TreeNode();
            tvn202.Text = "武侠世界Flash";
            tvn202.Tag = "http://www.playportal.example/wxsj.htm";
            tn.Nodes.Add(tvn202);

            TreeNode tvn203 = new TreeNode();
            tvn203.Text = "王国";
            tvn203.Tag = "http://www.playportal.example/wangguo.htm";
            tn.Nodes.Add(tvn203);

            TreeNode tvn204 = new TreeNode();
            tvn204.Text = "时空之乱";
            tvn204.Tag = "http://www.playportal.example/skzl.htm";
            tn.Nodes.Add(tvn204);

            TreeNode tvn205 = new TreeNode();
            tvn205.Text = "魔力学堂";
            tvn205.Tag = "http://www.playportal.example/mc.htm";
            tn.Nodes.Add(tvn205);

            TreeNode tvn206 = new TreeNode();
            tvn206.Text = "修真";
            tvn206.Tag = "http://www.playportal.example/xz.htm";
            tn.Nodes.Add(tvn206);

            TreeNode tvn207 = new TreeNode();
            tvn207.Text = "神魔剑";
            tvn207.Tag = "http://www.playportal.example/xj.htm";
            tn.Nodes.Add(tvn207);

            TreeNode tvn208 = new TreeNode();
            tvn208.Text = "龙战";
            tvn208.Tag = "http://www.playportal.example/lz.htm";
            tn.Nodes.Add(tvn208);

            TreeNode tvn209 = new TreeNode();
            tvn209.Text = "武林传奇";
            tvn209.Tag = "http://www.playportal.example/web50.htm";
            tn.Nodes.Add(tvn209);

            TreeNode tvn210 = new TreeNode();
            tvn210.Text = "华山论剑";
            tvn210.Tag = "http://www.playportal.example/hslj.htm";
            tn.Nodes.Add(tvn210);

            TreeNode tvn211 = new TreeNode();
            tvn211.Text = "战无双";
            tvn211.Tag = "http://www.playportal.example/zws.htm";
            tn.Nodes.Add(tvn211);

            TreeNode tvn212 = new TreeNode();
            tvn212.Text = "拳王web";
            tvn212.Tag = "http://www.playportal.example/quanwang.htm";
            tn.Nodes.Add(tvn212);

            TreeNode tvn213 = new TreeNode();
            tvn213.Text = "刀光剑影";
            tvn213.Tag = "http://www.playportal.example/dgjy.htm";
            tn.Nodes.Add(tvn213);

            TreeNode tvn214 = new TreeNode();
            tvn214.Text = "九洲战记";
            tvn214.Tag = "http://www.playportal.example/jzzj.htm";
            tn.Nodes.Add(tvn214);

            TreeNode tvn215 = new TreeNode();
            tvn215.Text = "太阁立志";
            tvn215.Tag = "http://www.playportal.example/tglz.htm";
            tn.Nodes.Add(tvn215);

            TreeNode tvn216 = new TreeNode();
            tvn216.Text = "水晶战记";
            tvn216.Tag = "http://www.playportal.example/sjzj.htm";
            tn.Nodes.Add(tvn216);

            TreeNode tvn217 = new TreeNode();
            tvn217.Text = "开天辟地";
            tvn217.Tag = "http://www.playportal.example/ktpd.htm";
            tn.Nodes.Add(tvn217);

            TreeNode tvn218 = new TreeNode();
            tvn218.Text = "大亨BigBoss";
            tvn218.Tag = "http://www.playportal.example/dhbigboss.htm";
            tn.Nodes.Add(tvn218);

            TreeNode tvn219 = new TreeNode();
            tvn219.Text = "奇侠天下";
            tvn219.Tag = "http://www.playportal.example/qxtx.htm";
            tn.Nodes.Add(tvn219);

            TreeNode tvn220 = new TreeNode();
            tvn220.Text = "宠物猎人";
            tvn220.Tag = "http://www.playportal.example/cwlr.htm";
            tn.Nodes.Add(tvn220);

            TreeNode tvn221 = new TreeNode();
            tvn221.Text = "奋斗都市";
            tvn221.Tag = "http://www.playportal.example/fdds.htm";
            tn.Nodes.Add(tvn221);

            TreeNode tvn222 = new TreeNode();
            tvn222.Text = "热血传说";
            tvn222.Tag = "http://www.playportal.example/rxcs.htm";
            tn.Nodes.Add(tvn222);

            TreeNode tvn223 = new TreeNode();
            tvn223.Text = "爱心龟族";
            tvn223.Tag = "http://www.playportal.example/axgz.htm";
            tn.Nodes.Add(tvn223);

            TreeNode tvn224 = new TreeNode();
            tvn224.Text = "天外圣传";
            tvn224.Tag = "http://www.playportal.example/dx.htm";
            tn.Nodes.Add(tvn224);

            TreeNode tvn225 = new TreeNode();
            tvn225.Text = "道侣仙缘";
            tvn225.Tag = "http://www.playportal.example/dlxy.htm";
            tn.Nodes.Add(tvn225);

            TreeNode tvn226 = new TreeNode();
            tvn226.Text = "魔戒之战";
            tvn226.Tag = "http://www.playportal.example/mjzz.htm";
            tn.Nodes.Add(tvn226);

            TreeNode tvn227 = new TreeNode();
            tvn227.Text = "龙之召唤";
            tvn227.Tag = "http://www.playportal.example/lzzh.htm";
            tn.Nodes.Add(tvn227);

            TreeNode tvn228 = new TreeNode();
            tvn228.Text = "黑暗契约";
            tvn228.Tag = "http://www.playportal.example/haqy.htm";
            tn.Nodes.Add(tvn228);

            TreeNode tvn229 = new TreeNode();
            tvn229.Text = "梦幻红楼flash";
            tvn229.Tag = "http://www.playportal.example/mhhl.htm";
            tn.Nodes.Add(tvn229);

            TreeNode tvn230 = new TreeNode();
            tvn230.Text = "武侠风云";
            tvn230.Tag = "http://www.playportal.example/wxfy.htm";
            tn.Nodes.Add(tvn230);

            TreeNode tvn231 = new TreeNode();
            tvn231.Text = "摩登三国";
            tvn231.Tag = "http://www.playportal.example/mdsg.htm";
            tn.Nodes.Add(tvn231);

            TreeNode tvn232 = new TreeNode();
            tvn232.Text = "山寨佣兵团";
            tvn232.Tag = "http://www.playportal.example/szybt.htm";
            tn.Nodes.Add(tvn232);

            TreeNode tvn233 = new TreeNode();
            tvn233.Text = "策马三国";
            tvn233.Tag = "http://www.playportal.example/cmsg.htm";
            tn.Nodes.Add(tvn233);

            TreeNode tvn234 = new TreeNode();
            tvn234.Text = "封神西游";
            tvn234.Tag = "http://www.playportal.example/fsxy.htm";
            tn.Nodes.Add(tvn234);

            TreeNode tvn235 = new TreeNode();
            tvn235.Text = "恶人谷";
            tvn235.Tag = "http://www.playportal.example/erg.htm";
            tn.Nodes.Add(tvn235);

            TreeNode tvn236 = new TreeNode();
            tvn236.Text = "魔幻世纪";
            tvn236.Tag = "http://www.playportal.example/mhsj.htm";
            tn.Nodes.Add(tvn236);

            TreeNode tvn237 = new TreeNode();
            tvn237.Text = "多玩歪侠传";
            tvn237.Tag = "http://www.playportal.example/dwwxz.htm";
            tn.Nodes.Add(tvn237);

            TreeNode tvn238 = new TreeNode();
            tvn238.Text = "明朝时代";
            tvn238.Tag = "http://www.playportal.example/mcsd.htm";
            tn.Nodes.Add(tvn238);

            TreeNode tvn239 = new TreeNode();
            tvn239.Text = "玄天录";
            tvn239.Tag = "http://www.playportal.example/xtl.htm";
            tn.Nodes.Add(tvn239);

            TreeNode tvn240 = new TreeNode();
            tvn240.Text = "云之秘境";
            tvn240.Tag = "http://www.playportal.example/yzmj.htm";
            tn.Nodes.Add(tvn240);

            TreeNode tvn241 = new TreeNode();
            tvn241.Text = "幻世觉醒";
            tvn241.Tag = "http://www.playportal.example/hsjx.htm";
            tn.Nodes.Add(tvn241);

            TreeNode tvn242 = new TreeNode();
            tvn242.Text = "欢乐镜花缘";
            tvn242.Tag = "http://www.playportal.example/hljhy.htm";
            tn.Nodes.Add(tvn242);

            TreeNode tvn243 = new TreeNode();
            tvn243.Text = "野人纪";
            tvn243.Tag = "http://www.playportal.example/yrj.htm";
            tn.Nodes.Add(tvn243);

            TreeNode tvn244 = new TreeNode();
            tvn244.Text = "功夫OnWeb";
            tvn244.Tag = "http://www.playportal.example/gf.htm";
            tn.Nodes.Add(tvn244);

            TreeNode tvn245 = new TreeNode();
            tvn245.Text = "机甲战争";
            tvn245.Tag = "http://www.playportal.example/jzwar.htm";
            tn.Nodes.Add(tvn245);

            TreeNode tvn246 = new TreeNode();
            tvn246.Text = "快乐神仙";
            tvn246.Tag = "http://www.playportal.example/klsx.htm";
            tn.Nodes.Add(tvn246);

            TreeNode tvn247 = new TreeNode();
            tvn247.Text = "战斧Online";
            tvn247.Tag = "http://www.playportal.example/zf.htm";
            tn.Nodes.Add(tvn247);

            TreeNode tvn248 = new TreeNode();
            tvn248.Text = "欢乐江湖";
            tvn248.Tag = "http://www.playportal.example/hljh.htm";
            tn.Nodes.Add(tvn248);

            TreeNode tvn249 = new TreeNode();
            tvn249.Text = "逍遥宝贝";
            tvn249.Tag = "http://www.playportal.example/xybb.htm";
            tn.Nodes.Add(tvn249);

            TreeNode tvn250 = new TreeNode();
            tvn250.Text = "射雕传";
            tvn250.Tag = "http://www.playportal.example/sdz.htm";
            tn.Nodes.Add(tvn250);

            TreeNode tvn251 = new TreeNode();
            tvn251.Text = "山海英雄";
            tvn251.Tag = "http://www.playportal.example/shyx.htm";
            tn.Nodes.Add(tvn251);

            // Fourth category header, same pattern: image 1, null Tag, collapsed on load. Its
            // leaves, like those of every branch, are shown in the order they are added here
            // because the tree is not sorted; moving an Add call moves the entry on screen.
            TreeNode tn2 = new TreeNode();
            tn2.Text = "模拟经营";
            tn2.ImageIndex = 1;
            tv_colltion.Nodes.Add(tn2);

            TreeNode tvn252 = new TreeNode();
            tvn252.Text = "武林足球经理Ⅱ";
            tvn252.Tag = "http://www.playportal.example/50zq2.htm";
            tn2.Nodes.Add(tvn252);

            TreeNode tvn253 = new TreeNode();
            tvn253.Text = "足球文明";
            tvn253.Tag = "http://www.playportal.example/zqwm.htm";
            tn2.Nodes.Add(tvn253);

            TreeNode tvn254 = new TreeNode();
            tvn254.Text = "XBA篮球经理";
            tvn254.Tag = "http://www.playportal.example/xba.htm";
            tn2.Nodes.Add(tvn254);

            TreeNode tvn255 = new TreeNode();
            tvn255.Text = "江湖霸业";
            tvn255.Tag = "http://www.playportal.example/jhby.htm";
            tn2.Nodes.Add(tvn255);

            TreeNode tvn256 = new TreeNode();
            tvn256.Text = "帽子戏法";
            tvn256.Tag = "http://www.playportal.example/hattrick.htm";
            tn2.Nodes.Add(tvn256);

            TreeNode tvn257 = new TreeNode();
            tvn257.Text = "最佳11人";
            tvn257.Tag = "http://www.playportal.example/best11.htm";
            tn2.Nodes.Add(tvn257);

            TreeNode tvn258 = new TreeNode();
            tvn258.Text = "牧场Onweb";
            tvn258.Tag = "http://www.playportal.example/mcwy.htm";
            tn2.Nodes.Add(tvn258);

            TreeNode tvn259 = new TreeNode();
            tvn259.Text = "数码网球";
            tvn259.Tag = "http://www.playportal.example/ctennis.htm";
            tn2.Nodes.Add(tvn259);

            TreeNode tvn260 = new TreeNode();
            tvn260.Text = "Maxithlon";
            tvn260.Tag = "http://www.playportal.example/Maxithlon.htm";
            tn2.Nodes.Add(tvn260);

            TreeNode tvn261 = new TreeNode();
            tvn261.Text = "中华小当家";
            tvn261.Tag = "http://www.playportal.example/zhxdj.htm";
            tn2.Nodes.Add(tvn261);

            TreeNode tvn262 = new TreeNode();
            tvn262.Text = "商业大亨";
            tvn262.Tag = "http://www.playportal.example/sydh.htm";
            tn2.Nodes.Add(tvn262);

            TreeNode tvn263 = new TreeNode();
            tvn263.Text = "范特西nba经理";
            tvn263.Tag = "http://www.playportal.example/ftxnba.htm";
            tn2.Nodes.Add(tvn263);

            TreeNode tvn264 = new TreeNode();
            tvn264.Text = "大联盟篮球经理";
            tvn264.Tag = "http://www.playportal.example/dlm.htm";
            tn2.Nodes.Add(tvn264);

            TreeNode tvn265 = new TreeNode();
            tvn265.Text = "F1大亨";
            tvn265.Tag = "http://www.playportal.example/f1.htm";
            tn2.Nodes.Add(tvn265);

            TreeNode tvn266 = new TreeNode();
            tvn266.Text = "商战·飞黄腾达";
            tvn266.Tag = "http://www.playportal.example/sz.htm";
            tn2.Nodes.Add(tvn266);

            TreeNode tvn267 = new TreeNode();
            tvn267.Text = "飚马";
            tvn267.Tag = "http://www.playportal.example/bm.htm";
            tn2.Nodes.Add(tvn267);

            TreeNode tvn268 = new TreeNode();
            tvn268.Text = "创世纪";
            tvn268.Tag = "http://www.playportal.example/csj.htm";
            tn2.Nodes.Add(tvn268);

            TreeNode tvn269 = new TreeNode();
            tvn269.Text = "商业人生";
            tvn269.Tag = "http://www.playportal.example/syrs.htm";
            tn2.Nodes.Add(tvn269);

            TreeNode tvn270 = new TreeNode();
            tvn270.Text = "篮球风暴";
            tvn270.Tag = "http://www.playportal.example/lqfb.htm";
            tn2.Nodes.Add(tvn270);

            TreeNode tvn271 = new TreeNode();
            tvn271.Text = "大庄家";
            tvn271.Tag = "http://www.playportal.example/dzj.htm";
            tn2.Nodes.Add(tvn271);

            TreeNode tvn272 = new TreeNode();
            tvn272.Text = "疯狂足球";
            tvn272.Tag = "http://www.playportal.example/fkzq.htm";
            tn2.Nodes.Add(tvn272);

            TreeNode tvn273 = new TreeNode();
            tvn273.Text = "便利商店Online";
            tvn273.Tag = "http://www.playportal.example/blsd.htm";
            tn2.Nodes.Add(tvn273);

            // Fifth category header, with the same image, null Tag and collapsed start as the
            // others. Its entries are plain leaves with addresses in Tag and no own image.
            TreeNode tn5 = new TreeNode();
            tn5.Text = "社区养成";
            tn5.ImageIndex = 1;
            tv_colltion.Nodes.Add(tn5);

            TreeNode tvn274 = new TreeNode();
            tvn274.Text = "海底世界";
            tvn274.Tag = "http://www.playportal.example/clubfish.htm";
            tn5.Nodes.Add(tvn274);

            TreeNode tvn275 = new TreeNode();
            tvn275.Text = "天缘窝吧";
            tvn275.Tag = "http://www.playportal.example/wofriend.htm";
            tn5.Nodes.Add(tvn275);

            TreeNode tvn276 = new TreeNode();
            tvn276.Text = "迷你国";
            tvn276.Tag = "http://www.playportal.example/miniguo.htm";
            tn5.Nodes.Add(tvn276);

            TreeNode tvn277 = new TreeNode();
            tvn277.Text = "K2乐园";
            tvn277.Tag = "http://www.playportal.example/K2.htm";
            tn5.Nodes.Add(tvn277);

            TreeNode tvn278 = new TreeNode();
            tvn278.Text = "梦境家园";
            tvn278.Tag = "http://www.playportal.example/1001m.htm";
            tn5.Nodes.Add(tvn278);

            TreeNode tvn279 = new TreeNode();
            tvn279.Text = "摩尔庄园";
            tvn279.Tag = "http://www.playportal.example/mole.htm";
            tn5.Nodes.Add(tvn279);

            TreeNode tvn280 = new TreeNode();
            tvn280.Text = "娜娜米米";
            tvn280.Tag = "http://www.playportal.example/nana.htm";
            tn5.Nodes.Add(tvn280);

            TreeNode tvn281 = new TreeNode();
            tvn281.Text = "好客世界";
            tvn281.Tag = "http://www.playportal.example/haoke.htm";
            tn5.Nodes.Add(tvn281);

            TreeNode tvn282 = new TreeNode();
            tvn282.Text = "第6大陆";
            tvn282.Tag = "http://www.playportal.example/this6.htm";
            tn5.Nodes.Add(tvn282);

            TreeNode tvn283 = new TreeNode();
            tvn283.Text = "漂流岛";
            tvn283.Tag = "http://www.playportal.example/piao6.htm";
            tn5.Nodes.Add(tvn283);

            TreeNode tvn284 = new TreeNode();
            tvn284.Text = "第二城市";
            tvn284.Tag = "http://www.playportal.example/u2ct.htm";
            tn5.Nodes.Add(tvn284);

            TreeNode tvn285 = new TreeNode();
            tvn285.Text = "美眉梦工场onweb";
            tvn285.Tag = "http://www.playportal.example/mmmgc.htm";
            tn5.Nodes.Add(tvn285);

            TreeNode tvn286 = new TreeNode();
            tvn286.Text = "泡泡鱼";
            tvn286.Tag = "http://www.playportal.example/ppy.htm";
            tn5.Nodes.Add(tvn286);

            TreeNode tvn287 = new TreeNode();
            tvn287.Text = "皮卡堂";
            tvn287.Tag = "http://www.playportal.example/pkt.htm";
            tn5.Nodes.Add(tvn287);

            TreeNode tvn288 = new TreeNode();
            tvn288.Text = "快乐女声";
            tvn288.Tag = "http://www.playportal.example/klns.htm";
            tn5.Nodes.Add(tvn288);

            TreeNode tvn289 = new TreeNode();
            tvn289.Text = "抢婚";
            tvn289.Tag = "http://www.playportal.example/qh.htm";
            tn5.Nodes.Add(tvn289);

            TreeNode tvn290 = new TreeNode();
            tvn290.Text = "酒吧世界";
            tvn290.Tag = "http://www.playportal.example/jbsj.htm";
            tn5.Nodes.Add(tvn290);

            // Last category header. Its name does not follow the numbering of the other header
            // variables, but it is used the same way: image 1, null Tag, and collapsed when the
            // form opens. Entries after it belong to this branch until the end of the catalog.
            TreeNode tn1136 = new TreeNode();
            tn1136.Text = "休闲竞技";
            tn1136.ImageIndex = 1;
            tv_colltion.Nodes.Add(tn1136);

            TreeNode tvn1172 = new TreeNode();
            tvn1172.Text = "范特西猜金牌";
            tvn1172.Tag = "http://www.playportal.example/imyty.htm";
            tn1136.Nodes.Add(tvn1172);

            TreeNode tvn1173 = new TreeNode();
            tvn1173.Text = "棋牌市";
            tvn1173.Tag = "http://www.playportal.example/7pc.htm";
            tn1136.Nodes.Add(tvn1173);

            TreeNode tvn1174 = new TreeNode();
            tvn1174.Text = "MY DJ";
            tvn1174.Tag = "http://www.playportal.example/mydj.htm";
            tn1136.Nodes.Add(tvn1174);

            TreeNode tvn1175 = new TreeNode();
            tvn1175.Text = "富豪街";
            tvn1175.Tag = "http://www.playportal.example/fuhaojie.htm";
            tn1136.Nodes.Add(tvn1175);

            TreeNode tvn1176 = new TreeNode();
            tvn1176.Text = "热舞街";
            tvn1176.Tag = "http://www.playportal.example/rewujie.htm";
            tn1136.Nodes.Add(tvn1176);

            TreeNode tvn1177 = new TreeNode();
            tvn1177.Text = "生存岛";
            tvn1177.Tag = "http://www.playportal.example/br.htm";
            tn1136.Nodes.Add(tvn1177);

            TreeNode tvn1178 = new TreeNode();
            tvn1178.Text = "杀手";
            tvn1178.Tag = "http://www.playportal.example/ss911.htm";
            tn1136.Nodes.Add(tvn1178);

            TreeNode tvn1179 = new TreeNode();
            tvn1179.Text = "功夫之王";
            tvn1179.Tag = "http://www.playportal.example/gfzw.htm";
            tn1136.Nodes.Add(tvn1179);

            TreeNode tvn1180 = new TreeNode();
            tvn1180.Text = "疯狂坦克WB";
            tvn1180.Tag = "http://www.playportal.example/fktk.htm";
            tn1136.Nodes.Add(tvn1180);

            TreeNode tvn1181 = new TreeNode();
            tvn1181.Text = "158乐真人斗地主";
            tvn1181.Tag = "http://www.playportal.example/158le.htm";
            tn1136.Nodes.Add(tvn1181);

            TreeNode tvn1182 = new TreeNode();
            tvn1182.Text = "MYO2";
            tvn1182.Tag = "http://www.playportal.example/myo2.htm";
            tn1136.Nodes.Add(tvn1182);

            TreeNode tvn1183 = new TreeNode();
            tvn1183.Text = "砰砰堂";
            tvn1183.Tag = "http://www.playportal.example/ppt.htm";
            tn1136.Nodes.Add(tvn1183);

            TreeNode tvn1184 = new TreeNode();
            tvn1184.Text = "异幻城棋牌";
            tvn1184.Tag = "http://www.playportal.example/yhc.htm";
            tn1136.Nodes.Add(tvn1184);

            TreeNode tvn1185 = new TreeNode();
            tvn1185.Text = "炫装卡丁车";
            tvn1185.Tag = "http://www.playportal.example/kdc.htm";
            tn1136.Nodes.Add(tvn1185);

            TreeNode tvn1186 = new TreeNode();
            tvn1186.Text = "猜猜乐";
            tvn1186.Tag = "http://www.playportal.example/ccl.htm";
            tn1136.Nodes.Add(tvn1186);

            TreeNode tvn1187 = new TreeNode();
            tvn1187.Text = "神魔令";
            tvn1187.Tag = "http://www.playportal.example/sml.htm";
            tn1136.Nodes.Add(tvn1187);

            TreeNode tvn1188 = new TreeNode();
            tvn1188.Text = "弹弹堂";
            tvn1188.Tag = "http://www.playportal.example/ddt.htm";
            tn1136.Nodes.Add(tvn1188);

            TreeNode tvn1189 = new TreeNode();
            tvn1189.Text = "混沌决";
            tvn1189.Tag = "http://www.playportal.example/hdj.htm";
            tn1136.Nodes.Add(tvn1189);

            TreeNode tvn1190 = new TreeNode();
            tvn1190.Text = "快乐斗地主";
            tvn1190.Tag = "http://www.playportal.example/klddz.htm";
            tn1136.Nodes.Add(tvn1190);

            TreeNode tvn1191 = new TreeNode();
            tvn1191.Text = "坦克大战online";
            tvn1191.Tag = "http://www.playportal.example/tkdz.htm";
            tn1136.Nodes.Add(tvn1191);

            TreeNode tvn1192 = new TreeNode();
            tvn1192.Text = "杀人游戏";
            tvn1192.Tag = "http://www.playportal.example/kill.htm";
            tn1136.Nodes.Add(tvn1192);

            TreeNode tvn1193 = new TreeNode();
            tvn1193.Text = "终极杀手";
            tvn1193.Tag = "http://www.playportal.example/zjss.htm";
            tn1136.Nodes.Add(tvn1193);

            // Bookmarks are loaded only after every catalog branch is in place; tn_favorites is
            // already in the tree, so its children become visible at once. On this first run the
            // clear inside InitFav has nothing to remove. If ft is null at this point, the
            // bookmark branch stays empty.
            InitFav();
            // Expanding after the fill opens the bookmark entries and the whole first catalog
            // branch. ExpandAll also opens any nested nodes, though the catalog has only one level
            // below each header. The other top-level headers stay collapsed.
            tn_favorites.ExpandAll();
            tn1.ExpandAll();
        }
        /// <summary>
        /// Reads an Internet Shortcut text file and returns the address between the URL= key that
        /// follows the [InternetShortcut] header and the Modified= key. Worked example: lines
        /// "[InternetShortcut]", "URL=X" and "Modified=Y" are joined into
        /// "[InternetShortcut]URL=XModified=Y"; istart points at "URL=", iend at "Modified=", the
        /// slice is "URL=X", and removing "URL=" leaves "X". InitFav calls it once per file and
        /// stores the result in the node's Tag.
        /// </summary>
        public String getUrl(String file)
        {
            string content = "";
            StreamReader sr;
            try
            {
                sr = File.OpenText(file);
            }
            catch
            {
                // When the file cannot be opened, the user sees a message box and the caller gets
                // an empty string instead of an exception. InitFav still lists such an entry, with
                // Tag set to that empty string, and tv_colltion_MouseUp skips an empty Tag, so a
                // left click on it opens nothing.
                MessageBox.Show("File open failed");
                return "";
            }
            // Peek returns -1 at the end of the stream, so this loop reads every line. ReadLine
            // drops the line break, which is why the keys in the joined text run directly into
            // each other, and why the address ends exactly where the Modified= text begins.
            while (sr.Peek() != -1)
            {
                content = content + sr.ReadLine();
            }
            sr.Close();
            // When the section header is missing, IndexOf returns -1 and the +1 turns it into 0,
            // so the search for URL= then starts at the beginning of the text.
            int istart = content.IndexOf("URL=", content.IndexOf("[InternetShortcut]") + 1); // not the BASEURL= of [DEFAULT]
            // Modified= is searched from the start of the text, not from istart. If it is missing,
            // iend is -1; if it comes before URL=, the length is negative; and a missing URL=
            // makes istart -1. Each of these makes Substring throw ArgumentOutOfRangeException,
            // which leaves getUrl and is caught by InitFav, where the file is then skipped.
            int iend = content.IndexOf("Modified=");
            content = content.Substring(istart, iend - istart);
            // Every occurrence of "URL=" inside the slice is removed, not only the leading key, so
            // the result is the slice with that text taken out wherever it occurs.
            content = content.Replace("URL=", "");
            content = content.Replace("Modified=", "");
            return content;
        }
        /// <summary>
        /// Rebuilds the bookmark branch from the shortcut files in a subfolder of the user's
        /// Favorites folder: one child of tn_favorites per file, with text from the file name and
        /// Tag from getUrl. It runs at the end of Init and again after every delete. If the folder
        /// does not exist, the branch is left empty after the clear. An exception from the
        /// directory calls is swallowed by the outer catch, keeping whatever nodes were added
        /// before it.
        /// </summary>
        public void InitFav()
        {
            try
            {
                // Clearing first lets this run again after a delete without listing entries twice.
                // The clear and every add happen only while the static ft is set. tn_favorites belongs
                // to this instance, but the check is on the shared one.
                if (ft != null) tn_favorites.Nodes.Clear();
                // GetFolderPath(SpecialFolder.Favorites) gives the current user's Favorites
                // folder, and the subfolder name is appended after a backslash. gameDelete_Click
                // builds its file path from the same folder and name, so the two must stay in step
                // or deletes will look in the wrong place.
                if (Directory.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) + "\\星岚收藏"))
                {
                    // GetFiles lists only the files directly in this folder, not those in
                    // subfolders, and in no guaranteed order; nodes are added in the order
                    // returned. A subfolder inside the bookmark folder therefore does not appear
                    // in the tree.
                    string[] file = Directory.GetFiles(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) + "\\星岚收藏");
                    for (int i = 0; i < file.Length; i++)
                    {
                        string s = file[i];
                        TreeNode tn = new TreeNode();
                        // Node text is the file name without folder and without ".url". For
                        // example, "...\星岚收藏\乐土.url" gives "乐土". gameDelete rebuilds the file path
                        // from this text, so both must keep the same naming. The Replace is
                        // case-sensitive, so a name ending ".URL" keeps that ending in the text.
                        // GetFileName, since under Mono the name follows a '/' rather than a '\'.
                        tn.Text = Path.GetFileName(s).Replace(".url", "");
                        // getUrl throws for a file that lacks the markers, and any file in the
                        // folder is read whatever its extension. Such a file is not listed; the
                        // files after it still are.
                        string r;
                        try { r = getUrl(s); }
                        catch (Exception) { continue; }
                        tn.Tag = r;
                        // Bookmark entries use image 1, like the category headers, so on screen
                        // they are told apart from headers only by sitting under tn_favorites and
                        // having no children of their own.
                        tn.ImageIndex = 1;
                        if (ft != null) tn_favorites.Nodes.Add(tn);
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Recursively mirrors a directory under trn, whose Tag must already hold that directory's
        /// path as a string; a null Tag throws at ToString. Subfolders come first, each with image
        /// 0 and its full path in Tag, and each is filled with its own subtree before the next
        /// sibling is handled; files follow with image 1. Recursion depth equals the folder nesting
        /// depth. Tags set here are file-system paths, not the page addresses used in Init.
        /// </summary>
        private void CreateTree(TreeNode trn)
        {
            // GetDirectories returns only the immediate subfolders; the recursive call below
            // reaches deeper ones. A missing or unreadable folder makes this call throw, and
            // CreateTree has no catch of its own, so the exception reaches its caller with the
            // nodes added so far left in place.
            string[] fd = Directory.GetDirectories(trn.Tag.ToString());
            for (int i = 0; i < fd.Length; i++)
            {
                string s = fd[i];
                TreeNode tn = new TreeNode();
                // Text is everything after the last backslash; a path ending in "\Games\Strategy"
                // gives "Strategy". With no backslash, LastIndexOf returns -1, the +1 makes it 0,
                // and the whole string is kept.
                tn.Text = s.Substring(s.LastIndexOf("\\") + 1);
                tn.Tag = s;
                tn.ImageIndex = 0;
                trn.Nodes.Add(tn);
                CreateTree(tn);
            }
            // The same array variable is reused for the file list. All recursive calls for
            // subfolders have returned by now, so a folder's files are added after its whole
            // subfolder tree.
            fd = Directory.GetFiles(trn.Tag.ToString());
            for (int i = 0; i < fd.Length; i++)
            {
                string s = fd[i];
                TreeNode tn = new TreeNode();
                // As with subfolders, the text is the part after the last backslash, with ".url"
                // removed; a path ending in "\b.url" gives "b". The Replace is case-sensitive and
                // removes the text anywhere in the name, not only at the end.
                tn.Text = s.Substring(s.LastIndexOf("\\") + 1).Replace(".url", "");
                tn.Tag = s;
                tn.ImageIndex = 1;
                trn.Nodes.Add(tn);
            }
        }
        #region UI控制
        #region ax控制
        /// <summary>
        /// Opens the selected node's Tag as a page. Every failure is swallowed, including the
        /// NullReferenceException from a header's null Tag, so selecting a header opens nothing.
        /// Unlike the MouseUp handler, there is no check for an empty Tag before calling
        /// createPage.
        /// </summary>
        private void tv_colltion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                createPage(e.Node.Tag.ToString());
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens url in a new IEWindow placed as a document in the same DockPanel that hosts this
        /// panel. A new window is created on every call and never reused, so this panel must
        /// already be shown in a DockPanel. The url is assigned after Show and before OpenUrl runs.
        /// </summary>
        public void createPage(string url)
        {
            IEWindow ie = new IEWindow();
            // DockAreas.Document allows the new window only in the DockPanel's document area,
            // where it shows as a tab, not floating or docked to a side.
            ie.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            ie.Show(this.DockPanel);
            ie.url = url;
            ie.OpenUrl();
        }
        /// <summary>
        /// Navigates an existing ActiveX WebBrowser control instead of opening a new window as
        /// createPage does. Navigate takes its optional arguments by reference as objects: 0 for
        /// the flags, and an empty string for the target frame, the post data and the headers. The
        /// wait cursor is set before the call and not restored here; Navigate returns once
        /// navigation has started and the page loads afterwards.
        /// </summary>
        public void openInBrowser(string url, AxSHDocVw.AxWebBrowser ax)
        {
            object missing = 0;
            object str_mis = "";
            Cursor.Current = Cursors.WaitCursor;
            ax.Navigate(url, ref missing, ref str_mis, ref str_mis, ref str_mis);
        }
        #endregion
        #endregion
        #region 右键功能
        /// <summary>
        /// Builds a search page address from the selected node's text and opens it through
        /// createPage. HttpUtility.UrlEncode encodes the text as UTF-8 and turns spaces into '+',
        /// so the catalog entry "MY DJ" is sent as "MY+DJ". Any node can be searched, including
        /// category headers and bookmark entries, because only its Text is used, never its Tag.
        /// </summary>
        private void gameSearch_Click(object sender, System.EventArgs e)
        {
            string gno;
            // SelectedNode is null when nothing has been selected, and then nothing is searched.
            if (tv_colltion.SelectedNode == null) return;
            TreeNode tn = tv_colltion.SelectedNode;
            // Trim removes surrounding whitespace, so spaces before or after a title do not reach
            // the query.
            gno = tn.Text.Trim();
            createPage("http://www.playportal.example/page/Article/search.asp?query=" + HttpUtility.UrlEncode(gno) + "&space=0");
        }
        /// <summary>
        /// Same search as gameSearch_Click, but on at most the first four characters of the trimmed
        /// text. For example "Maxithlon", nine characters, becomes "Maxi", while "F1大亨" is exactly
        /// four characters and is used whole. Length counts UTF-16 code units, so each Chinese
        /// character of the catalog counts as one. There is no null check here, so SelectedNode
        /// must be set before this runs.
        /// </summary>
        private void gameTool_Click(object sender, System.EventArgs e)
        {
            string gno;
            TreeNode tn = tv_colltion.SelectedNode;
            if (tn.Text.Trim().Length > 4)
                gno = tn.Text.Trim().Substring(0, 4);
            else
                gno = tn.Text.Trim();
            createPage("http://www.playportal.example/page/Article/search.asp?query=" + HttpUtility.UrlEncode(gno) + "&space=0");
        }
        /// <summary>
        /// Same truncation and same search page as gameTool_Click, so for any node both give an
        /// identical query. It also reads SelectedNode without a null check and needs a node
        /// selected first.
        /// </summary>
        private void gameForum_Click(object sender, System.EventArgs e)
        {
            string gno;
            TreeNode tn = tv_colltion.SelectedNode;
            if (tn.Text.Trim().Length > 4)
                gno = tn.Text.Trim().Substring(0, 4);
            else
                gno = tn.Text.Trim();
            createPage("http://www.playportal.example/page/Article/search.asp?query=" + HttpUtility.UrlEncode(gno) + "&space=0");
        }

        /// <summary>
        /// Handles the context-menu delete. Whatever node was selected, the method ends by calling
        /// InitFav, which replaces every bookmark node with new ones, so any reference kept to an
        /// old bookmark node, including the one just selected, is detached from the tree
        /// afterwards.
        /// </summary>
        private void gameDelete_Click(object sender, System.EventArgs e)
        {
            // If nothing has been selected yet, SelectedNode is null and nothing is deleted.
            if (tv_colltion.SelectedNode == null) return;
            TreeNode tn = tv_colltion.SelectedNode;
            // The file is looked up as "<node text>.url" in the bookmark folder, and only for a
            // node of the bookmark branch, which InitFav built from the files there. For catalog
            // entries and category headers nothing is removed and the branch is just reloaded.
            if (tn.Parent == tn_favorites && File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) + "\\星岚收藏\\" + tn.Text + ".url"))
            {
                try
                {
                    // A failed delete, for example of a read-only or locked file, is swallowed
                    // without a message. The reload that follows then lists the same file again,
                    // so the entry simply stays in the branch.
                    File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Favorites) + "\\星岚收藏\\" + tn.Text + ".url");
                }
                catch (Exception)
                {
                }
            }
            InitFav();
        }
        #endregion
        #region 事件
        /// <summary>
        /// Handles both buttons on release. e.X and e.Y are client coordinates, which is what
        /// GetNodeAt expects. A right release only changes the selection; a left release opens the
        /// Tag of the node under the pointer, whether or not that node was selected before.
        /// </summary>
        private void tv_colltion_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point(e.X, e.Y);
                TreeNode tn;
                tn = tv_colltion.GetNodeAt(p);
                if (tn != null)
                {
                    // Over empty space GetNodeAt gives null and the earlier selection stays, so
                    // the context menu then acts on that earlier node.
                    tv_colltion.SelectedNode = tn;
                }
            }
            // A left release over empty space gives a null node, and the NullReferenceException
            // from tn.Tag is swallowed, as is the one from a header's null Tag. Only catalog
            // leaves and bookmark entries with a non-empty Tag open a page.
            if (e.Button == MouseButtons.Left)
            {
                Point p = new Point(e.X, e.Y);
                TreeNode tn;
                tn = tv_colltion.GetNodeAt(p);
                try
                {
                    // An empty Tag, which a bookmark gets when getUrl could not open its file, is
                    // skipped so that no page window is created for it.
                    if (tn.Tag.ToString() != "") createPage(tn.Tag.ToString());
                }
                catch (Exception)
                {
                }

            }

        }



        /// <summary>
        /// Opens the Tag of the selected node. With no selection, or with a node whose Tag is null,
        /// the exception is caught and nothing opens.
        /// </summary>
        private void tv_colltion_Click(object sender, System.EventArgs e)
        {
            try
            {
                createPage(tv_colltion.SelectedNode.Tag.ToString());
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// This is the handler InitializeComponent attaches to AfterSelect, and it is empty, so
        /// selecting a node, by keyboard or by mouse, opens nothing by itself; pages open from
        /// tv_colltion_MouseUp.
        /// </summary>
        private void tv_colltion_AfterSelect_1(object sender, TreeViewEventArgs e)
        {

        }
        #endregion
    }
}
