/*
 * Exercises the main menu's File and Help items: opening a local page, saving the page at the
 * address box's address to disk, the About box, and exiting. Item finds a menu entry by the text
 * of its top menu and its own text. Pick fills a file dialog's FileName before the item opens it,
 * so the dialog's accept button can be pressed at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Browser.Net.Tests
{
    public class MenuTests
    {
        static MenuItem Item(MainBrowser m, string menu, string item)
        {
            // Both levels use Single, so a missing or repeated text fails the test instead of
            // clicking the wrong item.
            return m.Menu.MenuItems.Cast<MenuItem>().Single(i => i.Text == menu).MenuItems.Cast<MenuItem>().Single(i => i.Text == item);
        }

        /// <summary>Answers the next file dialog with path, as a user who types it and clicks Open or Save.</summary>
        static void Pick(MainBrowser m, string dialog, string path)
        {
            Ui.Field<FileDialog>(m, dialog).FileName = path;
            Ui.OnDialog<Form>(d => d.AcceptButton.PerformClick());
        }

        [Fact]
        public void OpenShowsALocalPageInANewTab()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    string page = Path.Combine(Environment.CurrentDirectory, "open.htm");
                    File.WriteAllText(page, "<html><head><title>打开</title></head></html>");
                    Pick(m, "opf_newfile", page);
                    Item(m, "文件", "打开").PerformClick();
                    IEWindow w = Ui.Pages(m).Last();
                    Ui.Until(() => w.TabText == "打开");
                    // The tab's Tag is the local file path exactly as given to the dialog.
                    Assert.Equal(page, w.Tag);
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void SaveAsWritesTheAddressesPageAsGb2312()
        {
            using (Server s = new Server())
                Ui.Run(() =>
                {
                    MainBrowser m = Ui.Start();
                    try
                    {
                        string file = Path.Combine(Environment.CurrentDirectory, "saved.htm");
                        m.fc_url.Text = s.Root + "save";
                        Pick(m, "sfd_save", file);
                        Item(m, "文件", "另存为").PerformClick();
                        // The file is read back as GB2312 and must start with the served page,
                        // whose body carries the counter value.
                        Assert.StartsWith("<html><head><title>save</title></head><body>n=", File.ReadAllText(file, Encoding.GetEncoding("GB2312")));
                    }
                    finally { Ui.Close(m); }
                });
        }

        [Fact]
        public void AboutShowsTheTitleAndVersion()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    string title = null, version = null;
                    Ui.OnDialog<About>(d =>
                    {
                        // The label texts are captured inside the handler, and the asserts run on
                        // them after the menu item returns.
                        title = Ui.Field<Label>(d, "lblTitle").Text;
                        version = Ui.Field<Label>(d, "lblVersion").Text;
                        Ui.Click(d, "btnOK");
                    });
                    Item(m, "帮助", "关于").PerformClick();
                    Assert.Equal("星玩网游戏大厅", title);
                    Assert.Equal("版本 1.0.0.0", version);
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                Item(m, "文件", "退出").PerformClick();
                // Pending messages are handled once, so the close can complete before IsDisposed
                // is checked.
                Application.DoEvents();
                Assert.True(m.IsDisposed);
            });
        }
    }
}
