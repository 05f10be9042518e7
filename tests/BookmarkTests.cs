/*
 * Drives the bookmark panel of a running MainBrowser through the paths a user takes: saving the
 * active page into the favourites folder, clicking and right-clicking tree nodes, the add-bookmark
 * dialog, and reading an address back from a shortcut file. The helpers find the single Favorites
 * document and list the nodes under the tree's first root. They also raise the tree's MouseUp by
 * reflection at a node's on-screen position. Every test that writes into the user's Favorites
 * folder deletes its .url files in a finally block, so each run starts from the same folder
 * contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using Xunit;

namespace Browser.Net.Tests
{
    public class BookmarkTests
    {
        /// <summary>
        /// The user's Favorites folder plus a fixed subfolder. Every file checked below is this
        /// path, a backslash, the saved name and .url.
        /// </summary>
        static readonly string Folder = Environment.GetFolderPath(Environment.SpecialFolder.Favorites) + @"\星岚收藏";

        static Favorites Panel(MainBrowser m)
        {
            return m.dp_main.Documents.OfType<Favorites>().Single();
        }

        static TreeNode[] Saved(MainBrowser m)
        {
            // The first root is the saved-bookmarks branch, and its direct children are the saved
            // entries, so a test finds a bookmark here by its node text.
            return Panel(m).tv_colltion.Nodes[0].Nodes.Cast<TreeNode>().ToArray();
        }

        /// <summary>A mouse button released over the node, as the tree's MouseUp sees it.</summary>
        static void Release(Favorites ft, TreeNode node, MouseButtons button)
        {
            // Both the second root and the node are brought into view, and pending messages are
            // handled, before Bounds is read, so Bounds gives the node's place in the visible
            // area.
            ft.tv_colltion.Nodes[1].EnsureVisible();
            node.EnsureVisible();
            Application.DoEvents();
            System.Drawing.Rectangle r = node.Bounds;
            // The point is two pixels inside the node's left edge, at half its height. A node at
            // (19, 32) with height 16 is hit at (21, 40), inside the node's label.
            Release(ft, button, r.X + 2, r.Y + r.Height / 2);
        }

        static void Release(Favorites ft, MouseButtons button, int x, int y)
        {
            // OnMouseUp is protected, so it is invoked by reflection on the tree itself. This runs
            // the tree's MouseUp handlers as a real release would, without moving the real
            // pointer.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ft.tv_colltion, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        static IEWindow OpenLocal(MainBrowser m, string title)
        {
            // The page file is rewritten on every call and holds only a title, so the tab text
            // becomes exactly that title once the page has loaded.
            string page = Path.Combine(Environment.CurrentDirectory, "page.htm");
            File.WriteAllText(page, "<html><head><title>" + title + "</title></head></html>");
            m.createPage(page);
            // The active document right after createPage is the tab that createPage just opened.
            IEWindow w = (IEWindow)m.dp_main.ActiveDocument;
            Ui.Until(() => w.TabText == title);
            return w;
        }

        static void Remove(string name)
        {
            // File.Delete does not throw for a missing file, so cleanup can name every file a test
            // might have written.
            File.Delete(Folder + @"\" + name + ".url");
        }

        [Fact]
        public void CollectSavesTheActivePageAndTheBranchListsIt()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    // The title holds a colon, which the saved name drops: the title 收藏:测试 is
                    // expected on disk as 收藏测试.url.
                    IEWindow w = OpenLocal(m, "收藏:测试");
                    Ui.Field<ToolStripItem>(m, "ex_favorite").PerformClick();
                    Assert.True(File.Exists(Folder + @"\收藏测试.url"));
                    TreeNode node = Saved(m).Single(n => n.Text == "收藏测试");
                    // The node's Tag equals the page's Tag, so the branch entry carries the
                    // address of the page that was saved.
                    Assert.Equal(w.Tag, node.Tag);
                    int files = Directory.GetFiles(Folder).Length;
                    // With the panel itself active instead of a web page, the same button must add
                    // no file and must leave the main window shown.
                    Panel(m).Activate();
                    Ui.Field<ToolStripItem>(m, "ex_favorite").PerformClick();
                    Assert.Equal(files, Directory.GetFiles(Folder).Length);
                    Assert.True(m.Visible);
                    // A title with slashes and backslashes must not lead out of the folder. The
                    // separators are dropped, so ../..\逃出 becomes the name ....逃出 inside the
                    // folder.
                    OpenLocal(m, @"../..\逃出");
                    Ui.Field<ToolStripItem>(m, "ex_favorite").PerformClick();
                    Assert.False(File.Exists(Folder + @"\..\..\逃出.url"));
                    Assert.Contains(Saved(m), n => n.Text == "....逃出");
                }
                finally { Remove("收藏测试"); Remove("....逃出"); File.Delete(Folder + @"\..\..\逃出.url"); Ui.Close(m); }
            });
        }

        [Fact]
        public void LeftClickOpensAGameOrBookmarkAndAHeaderNothing()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    Ui.Call(m, "game_Click");
                    Favorites ft = Panel(m);
                    Assert.Same(ft, m.dp_main.ActiveDocument);
                    // The second root is the fixed recommendations header, and its second child is
                    // a game with a known address.
                    TreeNode header = ft.tv_colltion.Nodes[1], game = header.Nodes[1];
                    // Clicking a header opens nothing, so the only page stays the one present at
                    // start.
                    Release(ft, header, MouseButtons.Left);
                    Assert.Single(Ui.Pages(m));
                    Release(ft, game, MouseButtons.Left);
                    Assert.Equal("http://www.playportal.example/qilongji.htm", Ui.Pages(m).Last().Tag);
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void PanelMenuSearchesTheNodeAndDeletesOnlyABookmark()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    m.addFavorites("http://www.gamehall.example/mine", "删除测试", "星岚收藏");
                    Favorites ft = Panel(m);
                    // InitFav rebuilds the tree so the bookmark just added appears in it.
                    // Collapsing all keeps node positions predictable for the clicks below.
                    ft.InitFav();
                    ft.tv_colltion.CollapseAll();
                    ft.tv_colltion.SelectedNode = null; // as before any selection: Mono selects the first node once the tree shows
                    // A right-click on empty space selects no node, so the search and delete items
                    // that follow must neither open a page nor remove the bookmark.
                    Release(ft, MouseButtons.Right, 5, ft.tv_colltion.ClientSize.Height - 5); // empty space below the nodes
                    Ui.Field<ToolStripItem>(ft, "gameSearch").PerformClick();
                    Ui.Field<ToolStripItem>(ft, "gameDelete").PerformClick();
                    Assert.Single(Ui.Pages(m));
                    Assert.Contains(Saved(m), n => n.Text == "删除测试");
                    // The header's first child is a game, not a bookmark. Search opens the portal
                    // search with that node's name URL-encoded, but delete leaves the saved branch
                    // as it was.
                    TreeNode game = ft.tv_colltion.Nodes[1].Nodes[0];
                    Release(ft, game, MouseButtons.Right);
                    Ui.Field<ToolStripItem>(ft, "gameSearch").PerformClick();
                    Assert.Equal("http://www.playportal.example/page/Article/search.asp?query=" + HttpUtility.UrlEncode("乐土") + "&space=0", Ui.Pages(m).Last().Tag);
                    Ui.Field<ToolStripItem>(ft, "gameDelete").PerformClick();
                    Assert.Contains(Saved(m), n => n.Text == "删除测试");
                    // Only after a right-click on a node of the saved branch does delete remove
                    // both the .url file and the node.
                    Release(ft, Saved(m).Single(n => n.Text == "删除测试"), MouseButtons.Right);
                    Ui.Field<ToolStripItem>(ft, "gameDelete").PerformClick();
                    Assert.False(File.Exists(Folder + @"\删除测试.url"));
                    Assert.DoesNotContain(Saved(m), n => n.Text == "删除测试");
                }
                finally { Remove("删除测试"); Ui.Close(m); }
            });
        }

        [Fact]
        public void AddFavoritesSavesOnOkAndNotOnCancelOrAnEmptyName()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    OpenLocal(m, "对话框:收藏");
                    // The handler is registered before the menu call opens the modal dialog.
                    // Cancel must leave no file behind.
                    Ui.OnDialog<AddFavorites>(d => Ui.Click(d, "btnCancel"));
                    Ui.Call(m, "mi_Favor_Click");
                    Assert.False(File.Exists(Folder + @"\对话框收藏.url"));
                    Ui.OnDialog<AddFavorites>(d =>
                    {
                        // A name of only blanks is refused: OK leaves DialogResult at None, so the
                        // dialog stays open, and the second OK with a real name closes it.
                        Ui.Field<TextBox>(d, "txtName").Text = " ";
                        Ui.Click(d, "btnOK");
                        Assert.Equal(DialogResult.None, d.DialogResult);
                        Ui.Field<TextBox>(d, "txtName").Text = "对话框收藏";
                        Ui.Click(d, "btnOK");
                    });
                    Ui.Call(m, "mi_Favor_Click");
                    // The stored address is whatever the address box shows, here the local page
                    // opened above.
                    Assert.Equal(m.fc_url.Text, Saved(m).Single(n => n.Text == "对话框收藏").Tag);
                }
                finally { Remove("对话框收藏"); Ui.Close(m); }
            });
        }

        [Fact]
        public void GetUrlReadsAShortcutAndThrowsWithoutTheMarkers()
        {
            // A fresh directory under the temp folder, named with a GUID without dashes, keeps
            // runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "browser-url-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The Windows Script Host shell writes a real Internet shortcut file for getUrl to
            // read.
            IWshRuntimeLibrary.IWshURLShortcut sc = (IWshRuntimeLibrary.IWshURLShortcut)new IWshRuntimeLibrary.IWshShell_ClassClass().CreateShortcut(Path.Combine(dir, "a.url"));
            sc.TargetPath = "http://www.gamehall.example/a?b=1";
            sc.Save();
            // A hand-written file with only the section header and a URL line lacks the markers
            // getUrl searches for. getUrl is expected to throw ArgumentOutOfRangeException on it
            // rather than return an address.
            File.WriteAllText(Path.Combine(dir, "plain.url"), "[InternetShortcut]\r\nURL=http://x\r\n");
            Favorites ft = new Favorites();
            Assert.Equal("http://www.gamehall.example/a?b=1", ft.getUrl(Path.Combine(dir, "a.url")));
            Assert.Throws<ArgumentOutOfRangeException>(() => ft.getUrl(Path.Combine(dir, "plain.url")));
            Directory.Delete(dir, true);
        }
    }
}
