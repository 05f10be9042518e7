/*
 * Starts the main window and checks its first state: maximized, the default title, the toolbars
 * and status bar shown, and the game panel with its two fixed roots. It also checks that a single
 * home page tab is the active document and that the boss key and refresh interval have their
 * defaults.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Browser.Net.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheWindowWithTheGamePanelAndTheHomePage()
        {
            Ui.Run(() =>
            {
                // Mono reports Normal once shown, even where a window manager maximizes the window.
                MainBrowser m = Ui.Start(f => Assert.Equal(FormWindowState.Maximized, f.WindowState));
                try
                {
                    Assert.Equal("星玩网游戏大厅", m.Text);
                    // The explorer bar, the second tool strip and the status bar must all be
                    // visible at start.
                    Assert.True(Ui.Field<Control>(m, "tb_explorer").Visible && Ui.Field<ToolStrip>(m, "toolStrip1").Visible && m.sb_status.Visible);
                    Favorites ft = m.dp_main.Documents.OfType<Favorites>().Single();
                    Assert.Equal("星岚游戏", ft.TabText);
                    Assert.Equal(new[] { "星岚收藏", "热门推荐" }, ft.tv_colltion.Nodes.Cast<TreeNode>().Take(2).Select(n => n.Text));
                    IEWindow home = Ui.Pages(m).Single();
                    Assert.Equal("http://www.gamehall.example", home.Tag);
                    Assert.Same(home, m.dp_main.ActiveDocument);
                    // Loading the home page address is expected to end with an error status in the
                    // test environment.
                    Ui.Until(() => m.sb_status.Text.StartsWith("错误"));
                    Assert.Equal("b", MainBrowser.key);
                    // 20000 is the same default interval that the refresh dialog shows.
                    Assert.Equal(20000, MainBrowser.timer1.Interval);
                }
                finally { Ui.Close(m); }
            });
        }
    }
}
