// Stand-in for AxSHDocVw.AxWebBrowser, Internet Explorer's WebBrowser ActiveX control, which
// needs Windows. It renders no HTML: it loads http(s) addresses (on a worker thread) and local
// files, shows the document as plain text, keeps the tab's history, and reports the address,
// the title and the status through its events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Panel
    {
        private readonly TextBox view = new TextBox();
        private readonly List<string> history = new List<string>();
        private int current = -1;
        private int load;
        private WebRequest request;

        public AxWebBrowser()
        {
            view.Multiline = true;
            view.ReadOnly = true;
            view.ScrollBars = ScrollBars.Both;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        public event EventHandler NavigateComplete2;
        public event EventHandler TitleChange;
        public event EventHandler StatusTextChange;

        public string LocationURL { get; private set; }
        public string LocationName { get; private set; }
        public string StatusText { get; private set; }
        /// <summary>The text of the loaded document.</summary>
        public string DocumentText { get { return view.Text; } }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(URL);
            current++;
            Load(URL);
        }

        public void GoBack()
        {
            if (current <= 0)
                throw new InvalidOperationException("No earlier page in the history.");
            Load(history[--current]);
        }

        public void GoForward()
        {
            if (current >= history.Count - 1)
                throw new InvalidOperationException("No later page in the history.");
            Load(history[++current]);
        }

        public void Refresh2(ref object Level)
        {
            if (current >= 0)
                Load(history[current]);
        }

        public void Stop()
        {
            Abort();
            SetStatus("已停止");
        }

        private void Abort()
        {
            load++;
            if (request != null)
                request.Abort();
            request = null;
        }

        private void Load(string url)
        {
            Abort();
            int id = load;
            LocationURL = url;
            if (NavigateComplete2 != null) NavigateComplete2(this, EventArgs.Empty);
            SetStatus("正在打开网页 " + url + "...");
            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                string text, status = "完成";
                try { text = File.ReadAllText(url.StartsWith("file:") ? new Uri(url).LocalPath : url, Encoding.Default); }
                catch (Exception e) { text = e.Message; status = "错误: " + e.Message; }
                Show(id, text, status);
                return;
            }
            request = WebRequest.Create(url);
            WebRequest req = request;
            req.BeginGetResponse(delegate(IAsyncResult ar)
            {
                string text, status = "完成";
                try
                {
                    using (WebResponse res = req.EndGetResponse(ar))
                    using (StreamReader reader = new StreamReader(res.GetResponseStream(), Charset(res.ContentType)))
                        text = reader.ReadToEnd();
                }
                catch (Exception e) { text = e.Message; status = "错误: " + e.Message; }
                try { BeginInvoke(new MethodInvoker(delegate { Show(id, text, status); })); }
                catch (InvalidOperationException) { }
            }, null);
        }

        private static Encoding Charset(string contentType)
        {
            Match m = Regex.Match(contentType ?? "", "charset=([\\w-]+)", RegexOptions.IgnoreCase);
            try { return m.Success ? Encoding.GetEncoding(m.Groups[1].Value) : Encoding.UTF8; }
            catch (ArgumentException) { return Encoding.UTF8; }
        }

        private void Show(int id, string text, string status)
        {
            if (id != load)
                return;
            request = null;
            view.Text = text;
            Match m = Regex.Match(text, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            LocationName = m.Success && m.Groups[1].Value.Trim() != "" ? HttpUtility.HtmlDecode(m.Groups[1].Value.Trim()) : LocationURL;
            if (TitleChange != null) TitleChange(this, EventArgs.Empty);
            SetStatus(status);
        }

        private void SetStatus(string text)
        {
            StatusText = text;
            if (StatusTextChange != null) StatusTextChange(this, EventArgs.Empty);
        }
    }
}
