using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Browser.Net;

namespace Browser.Net.Tests
{
    /// <summary>Runs every test body on one UI thread, as the program runs its forms.</summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread t = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            queue.Add(() => { try { body(); } catch (Exception e) { error = e; } done.Set(); });
            done.WaitOne();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps messages until the condition holds; fails after ten seconds.</summary>
        public static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Starts the main window as Main does, in a fresh current folder.</summary>
        public static MainBrowser Start(Action<MainBrowser> beforeShow = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "browser-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            return Show(beforeShow);
        }

        public static MainBrowser Show(Action<MainBrowser> beforeShow = null)
        {
            MainBrowser.mForm = new MainBrowser();
            if (beforeShow != null) beforeShow(MainBrowser.mForm);
            MainBrowser.mForm.Show();
            Application.DoEvents();
            return MainBrowser.mForm;
        }

        public static void Close(MainBrowser m)
        {
            m.Close();
            m.Dispose();
            Application.DoEvents();
        }

        /// <summary>Runs act on the modal dialog of type T once its modal loop shows it.</summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>Opens n page tabs with long titles on the server; returns every page tab, the
        /// start page first.</summary>
        public static IEWindow[] OpenPages(MainBrowser m, Server s, int n)
        {
            for (int i = 1; i <= n; i++) m.createPage(s.Root + "a-page-with-a-rather-long-title-" + i);
            return Pages(m);
        }

        /// <summary>Waits until every page tab but the start page has loaded a text other than
        /// the one in texts (null: any); returns the texts then.</summary>
        public static string[] Reloaded(IEWindow[] pages, string[] texts)
        {
            Until(() => pages.Skip(1).All(p => p.b_oa.StatusText == "完成" && p.b_oa.DocumentText != (texts[Array.IndexOf(pages, p)] ?? "")));
            return pages.Select(p => p.b_oa.DocumentText).ToArray();
        }

        public static IEWindow[] Pages(MainBrowser m)
        {
            return m.dp_main.Documents.OfType<IEWindow>().ToArray();
        }
    }
}
