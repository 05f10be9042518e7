/*
 * Checks navigation in the main window against the local page Server: typing an address, back,
 * forward, stop and refresh on the active tab, the portal buttons, the search box, switching tabs
 * through the tab strip, and refreshing one or all pages. Each served page carries a request
 * counter in its body, so a changed DocumentText shows that the page was fetched again. The
 * expected title together with the 完成 status marks a finished load. Toolbar buttons are pressed
 * through their ToolStripItem fields with PerformClick. Protected event raisers are invoked by
 * reflection where the test needs to raise a key or mouse event.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Browser.Net.Tests
{
    public class BrowsingTests
    {
        static IEWindow Active(MainBrowser m)
        {
            return (IEWindow)m.dp_main.ActiveDocument;
        }

        static void Loaded(IEWindow w, string title)
        {
            // A load counts as done only when the tab text equals the page title and the browser's
            // status text is 完成.
            Ui.Until(() => w.TabText == title && w.b_oa.StatusText == "完成");
        }

        static void Activate(MainBrowser m, string button)
        {
            Ui.Field<ToolStripItem>(m, button).PerformClick();
        }

        [Fact]
        public void TypedAddressOpensANewTabThatFollowsThePage()
        {
            using (Server s = new Server())
                Ui.Run(() =>
                {
                    MainBrowser m = Ui.Start();
                    try
                    {
                        m.fc_url.Text = s.Root + "typed";
                        // Enter in the address box is raised through the protected OnKeyPress,
                        // which runs the box's KeyPress handlers as a typed carriage return would.
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m.fc_url, new object[] { new KeyPressEventArgs('\r') });
                        // The newest page is the last one listed, and it must also have become the
                        // active document.
                        IEWindow w = Ui.Pages(m).Last();
                        Assert.Same(w, m.dp_main.ActiveDocument);
                        Loaded(w, "typed");
                        Assert.Equal(s.Root + "typed", w.Tag);
                        Assert.Equal(s.Root + "typed", m.fc_url.Text);
                        Assert.Equal("完成", m.sb_status.Text);
                        // The body holds the server's request counter, so the content really came
                        // from the server.
                        Assert.Contains("n=", w.b_oa.DocumentText);
                    }
                    finally { Ui.Close(m); }
                });
        }

        [Fact]
        public void BackForwardStopAndRefreshActOnTheActiveTab()
        {
            using (Server s = new Server())
                Ui.Run(() =>
                {
                    MainBrowser m = Ui.Start();
                    try
                    {
                        m.createPage(s.Root + "a");
                        IEWindow w = Active(m);
                        Loaded(w, "a");
                        // Navigate takes its optional arguments by reference, so one null variable
                        // is passed for all four.
                        object none = null;
                        // Navigating within the same tab builds the history a then b for the back
                        // and forward buttons.
                        w.b_oa.Navigate(s.Root + "b", ref none, ref none, ref none, ref none);
                        Loaded(w, "b");
                        Activate(m, "ex_back");
                        Loaded(w, "a");
                        Assert.Equal(s.Root + "a", m.fc_url.Text);
                        // A second back at the start of the history leaves the tab on a, and
                        // likewise a second forward at the end leaves it on b.
                        Activate(m, "ex_back");
                        Assert.Equal(s.Root + "a", w.Tag);
                        Activate(m, "ex_forward");
                        Loaded(w, "b");
                        Activate(m, "ex_forward");
                        Assert.Equal(s.Root + "b", w.Tag);
                        string before = w.b_oa.DocumentText;
                        Activate(m, "ex_refresh");
                        // The title stays b after refresh, so the reload is seen as a new counter
                        // value in the body.
                        Ui.Until(() => w.b_oa.DocumentText != before);
                        // The server holds the slow page for three seconds, so stop arrives while
                        // it is still loading.
                        w.b_oa.Navigate(s.Root + "slow", ref none, ref none, ref none, ref none);
                        Activate(m, "ex_stop");
                        Assert.Equal("已停止", m.sb_status.Text);
                        // Messages are pumped for four seconds, longer than the slow page's delay,
                        // to show that the stopped load never replaces page b.
                        DateTime end = DateTime.Now.AddSeconds(4);
                        while (DateTime.Now < end) Application.DoEvents();
                        Assert.Equal("b", w.TabText);
                    }
                    finally { Ui.Close(m); }
                });
        }

        [Fact]
        public void PortalButtonsOpenTheirAddressesInNewTabs()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    // Each button opens one new tab, so the tabs after the home page carry the
                    // addresses in the order the buttons were clicked.
                    string[] buttons = { "mainPage", "gonglue", "news", "forume", "club", "forumCenter", "miniGame", "picture", "tools" };
                    foreach (string b in buttons) Activate(m, b);
                    Assert.Equal(new object[] {
                        "http://www.gamehall.example", "http://www.gamehall.example/info/", "http://bbs.gamehall.example/",
                        "http://bbs.gamehall.example/bbs/forumdisplay.php?fid=2", "http://www.gamehall.example/zhanbao/",
                        "http://bbs.gamehall.example/bbs/", "http://flash.gamehall.example/", "http://pic.gamehall.example/",
                        "http://www.gamehall.example/download/" }, Ui.Pages(m).Skip(1).Select(p => p.Tag));
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void SearchOpensThePortalSearchAndABlankBoxOpensNothing()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    ToolStripTextBox txtKey = Ui.Field<ToolStripTextBox>(m, "txtKey");
                    Assert.Equal(100, txtKey.Width);
                    txtKey.Text = "   ";
                    Activate(m, "tbSearch");
                    Assert.Single(Ui.Pages(m));
                    // Outer blanks are trimmed and the inner one is kept. The query is the
                    // URL-encoded 龙 战 followed by fixed form fields.
                    txtKey.Text = " 龙 战 ";
                    Activate(m, "tbSearch");
                    Assert.Equal("http://www.gamehall.example/page/Article/search.asp?query=" + HttpUtility.UrlEncode("龙 战") + "&space=0&rn=20&formhash=4a954483&imageField2.x=21&imageField2.y=16", Ui.Pages(m).Last().Tag);
                }
                finally { Ui.Close(m); }
            });
        }

        /// <summary>Clicks the page's tab at the place where the tab strip shows it, through the
        /// strip's own mouse handling.</summary>
        static void ClickTab(IEWindow page)
        {
            // The tab's rectangle comes from the strip's accessibility child at the page's index
            // among the displayed contents. Its Bounds are in screen coordinates.
            Control strip = page.Pane.Controls.OfType<DockPaneStripBase>().Single();
            Rectangle tab = strip.AccessibilityObject.GetChild(page.Pane.DisplayingContents.IndexOf(page)).Bounds;
            Point at = new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2);
            // With many tabs, some may not be drawn on the strip. The assertion then fails with a
            // message instead of clicking somewhere else.
            Assert.True(strip.RectangleToScreen(strip.ClientRectangle).Contains(at), "the tab lies off the strip");
            // The real pointer is moved to the same spot, so the pointer and the raised event
            // agree on the place.
            Cursor.Position = at;
            Point client = strip.PointToClient(at);
            // OnMouseDown takes client coordinates, so the screen point is converted to the
            // strip's client space first.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(strip, new object[] { new MouseEventArgs(MouseButtons.Left, 1, client.X, client.Y, 0) });
        }

        [Fact]
        public void SwitchingTabsShowsThatTabsAddress()
        {
            using (Server s = new Server())
                Ui.Run(() =>
                {
                    MainBrowser m = Ui.Start();
                    try
                    {
                        IEWindow[] pages = Ui.OpenPages(m, s, 12);
                        Ui.Reloaded(pages, new string[13]);
                        ClickTab(pages[1]);
                        // Indexes 1 and 12 name the first and last of the added pages, and each
                        // expected address carries the same number.
                        Assert.Same(pages[1], m.dp_main.ActiveDocument);
                        Assert.Equal(s.Root + "a-page-with-a-rather-long-title-1", m.fc_url.Text);
                        ClickTab(pages[12]);
                        Assert.Same(pages[12], m.dp_main.ActiveDocument);
                        Assert.Equal(s.Root + "a-page-with-a-rather-long-title-12", m.fc_url.Text);
                    }
                    finally { Ui.Close(m); }
                });
        }

        [Fact]
        public void RefreshReloadsTheActiveTabAndRefreshAllEveryPage()
        {
            using (Server s = new Server())
                Ui.Run(() =>
                {
                    MainBrowser m = Ui.Start();
                    try
                    {
                        IEWindow[] pages = Ui.OpenPages(m, s, 20);
                        Activate(m, "refreshAllToolStripMenuItem");
                        string[] texts = Ui.Reloaded(pages, new string[21]);
                        // Refreshing only the active tab must change page 20, the last one opened,
                        // while page 1's body stays as it was.
                        Activate(m, "refreshToolStripMenuItem");
                        Ui.Until(() => pages[20].b_oa.DocumentText != texts[20]);
                        Assert.Equal(texts[1], pages[1].b_oa.DocumentText);
                        // The newer body of page 20 is recorded, so the next refresh-all is
                        // compared against every page's current contents.
                        texts[20] = pages[20].b_oa.DocumentText;
                        Activate(m, "refreshAllToolStripMenuItem");
                        Ui.Reloaded(pages, texts);
                        // Refreshing all pages leaves the game panel in place with its tab text
                        // unchanged.
                        Assert.Equal("星岚游戏", m.dp_main.Documents.OfType<Favorites>().Single().TabText);
                    }
                    finally { Ui.Close(m); }
                });
        }
    }
}
