/*
 * Checks the main window's settings menus: auto refresh, the refresh interval, the title and icon,
 * the boss key, minimizing to the tray, and closing. Settings are read back from the text files
 * the window writes in the working directory. Several tests close the window and show a new one to
 * see the stored value come back. Enter answers a settings dialog by typing into one box and
 * pressing OK, and reports whether the dialog accepted the entry. BossKey hands a key message
 * straight to the application's message filters.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Browser.Net.Tests
{
    public class SettingsTests
    {
        static string Saved(string file)
        {
            // Trim drops any surrounding line break, so the stored value compares as plain text.
            return File.ReadAllText(Path.Combine(Environment.CurrentDirectory, file)).Trim();
        }

        static void Menu(MainBrowser m, string item)
        {
            Ui.Field<ToolStripItem>(m, item).PerformClick();
        }

        /// <summary>Opens a settings dialog from its menu item, types text into its box and clicks OK.</summary>
        static bool Enter<T>(MainBrowser m, string item, string box, string text) where T : Form
        {
            bool saved = false;
            Ui.OnDialog<T>(d =>
            {
                Ui.Field<TextBox>(d, box).Text = text;
                Ui.Click(d, "btnOK");
                // DialogResult is read right after OK. Close then ends the dialog even when the
                // entry was refused, so the menu call can return.
                saved = d.DialogResult == DialogResult.OK;
                d.Close();
            });
            Menu(m, item);
            return saved;
        }

        /// <summary>Alt + key, as the message loop hands it to the message filters.</summary>
        static void BossKey(MainBrowser m, Keys key)
        {
            // The handle is zero, so no window receives the message; only the filters registered
            // with Application see it.
            Message msg = Message.Create(IntPtr.Zero, 0x104, (IntPtr)key, (IntPtr)0x20000001);
            Application.FilterMessage(ref msg);
        }

        [Fact]
        public void AutoRefreshIsSavedRestoredAndReloadsPagesOnTheTimer()
        {
            using (Server s = new Server())
                Ui.Run(() =>
                {
                    MainBrowser m = Ui.Start();
                    try
                    {
                        // A one-second timer keeps the auto-refresh rounds short.
                        MainBrowser.timer1.Interval = 1000;
                        Menu(m, "autoRefreshToolStripMenuItem");
                        // Turning the option on writes True to the file at once.
                        Assert.Equal("True", Saved("allRef.txt"));
                        IEWindow[] pages = Ui.OpenPages(m, s, 20);
                        string[] texts = Ui.Reloaded(pages, new string[21]);
                        // A second round of changed bodies shows the timer keeps reloading rather
                        // than firing once.
                        Ui.Reloaded(pages, texts);
                        Menu(m, "autoRefreshToolStripMenuItem");
                        Assert.Equal("False", Saved("allRef.txt"));
                        texts = Ui.Reloaded(pages, new string[21]);
                        // After turning the option off, two seconds, twice the timer period, must
                        // pass with no page body changing.
                        DateTime end = DateTime.Now.AddSeconds(2);
                        while (DateTime.Now < end) Application.DoEvents();
                        Assert.Equal(texts, pages.Select(p => p.b_oa.DocumentText));
                        // Switched on again before closing, the option must come back checked in
                        // the new window.
                        Menu(m, "autoRefreshToolStripMenuItem");
                        Ui.Close(m);
                        m = Ui.Show();
                        Assert.True(m.autoRefreshToolStripMenuItem.Checked);
                    }
                    finally { Ui.Close(m); }
                });
        }

        [Fact]
        public void RefreshSetSavesAPositiveIntervalOnly()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    string shown = null;
                    Ui.OnDialog<RefreshSet>(d => { shown = Ui.Field<TextBox>(d, "txtTimer").Text; d.Close(); });
                    Menu(m, "refreshSetToolStripMenuItem");
                    // The dialog starts with the default interval of 20000.
                    Assert.Equal("20000", shown);
                    // Non-numeric text and zero are both refused, and neither writes timer.txt.
                    Assert.False(Enter<RefreshSet>(m, "refreshSetToolStripMenuItem", "txtTimer", "abc"));
                    Assert.False(Enter<RefreshSet>(m, "refreshSetToolStripMenuItem", "txtTimer", "0"));
                    Assert.False(File.Exists("timer.txt"));
                    Assert.True(Enter<RefreshSet>(m, "refreshSetToolStripMenuItem", "txtTimer", "3000"));
                    Assert.Equal(3000, MainBrowser.timer1.Interval);
                    Ui.Close(m);
                    m = Ui.Show();
                    Assert.Equal(3000, MainBrowser.timer1.Interval);
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void UpdateFavoritesSetsTheTitleAtOnceAndAtStartAndAnEmptyOneIsTheDefault()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    string icon = Path.Combine(Environment.CurrentDirectory, "icon.png");
                    // A 32-pixel image is stored as the icon; the restored window's icon is 16
                    // pixels wide.
                    using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(32, 32)) b.Save(icon);
                    Ui.OnDialog<UpdateFavorites>(d =>
                    {
                        Assert.Equal("星玩网游戏大厅", Ui.Field<TextBox>(d, "txtTitle").Text);
                        Ui.Field<TextBox>(d, "txtTitle").Text = "我的大厅";
                        Ui.Field<TextBox>(d, "txtIcon").Text = icon;
                        Ui.Click(d, "btnOK");
                    });
                    Menu(m, "titleToolStripMenuItem");
                    Assert.Equal("我的大厅", m.Text);
                    // The tray icon's text follows the new title too.
                    Assert.Equal("我的大厅", MainBrowser.notifyIcon1.Text);
                    Assert.Equal(icon, Saved("icon.txt"));
                    Ui.Close(m);
                    m = Ui.Show();
                    Assert.Equal("我的大厅", m.Text);
                    Assert.Equal(16, m.Icon.Width);
                    // A blank title falls back to the default title.
                    Enter<UpdateFavorites>(m, "titleToolStripMenuItem", "txtTitle", " ");
                    Assert.Equal("星玩网游戏大厅", m.Text);
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void BossKeySettingIsUsedAtOnceAndAnEmptyKeyIsB()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    // Only the first character of the entry becomes the key: kx gives k, while
                    // key.txt keeps the whole entry.
                    Enter<lbForm>(m, "bossKeyToolStripMenuItem", "txtKey", "kx");
                    Assert.Equal("k", MainBrowser.key);
                    Assert.Equal("kx", Saved("key.txt"));
                    // One Alt+K hides both the window and the tray icon, and a second one shows
                    // both again.
                    BossKey(m, Keys.K);
                    Assert.False(m.Visible);
                    Assert.False(MainBrowser.notifyIcon1.Visible);
                    BossKey(m, Keys.K);
                    Assert.True(m.Visible);
                    Assert.True(MainBrowser.notifyIcon1.Visible);
                    // An empty entry gives the default key b, which also holds after a restart.
                    Enter<lbForm>(m, "bossKeyToolStripMenuItem", "txtKey", "");
                    Assert.Equal("b", MainBrowser.key);
                    Ui.Close(m);
                    m = Ui.Show();
                    Assert.Equal("b", MainBrowser.key);
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void MinimizingHidesTheWindowBehindTheTrayIcon()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                try
                {
                    // Minimizing needs a window manager: the tests run under openbox. Mono shows a
                    // hidden minimized window minimized again, so the tray icon restores it only at
                    // its second click; that is not checked here.
                    m.WindowState = FormWindowState.Minimized;
                    Ui.Until(() => !m.Visible);
                    Assert.True(MainBrowser.notifyIcon1.Visible);
                }
                finally { Ui.Close(m); }
            });
        }

        [Fact]
        public void ClosingStopsTheKeyboardHook()
        {
            Ui.Run(() =>
            {
                MainBrowser m = Ui.Start();
                Ui.Close(m);
                // After closing, Alt+B has no effect: the window stays invisible, and the tray
                // icon is not hidden as a boss-key press would hide it.
                BossKey(m, Keys.B);
                Assert.False(m.Visible);
                Assert.True(MainBrowser.notifyIcon1.Visible);
            });
        }
    }
}
