using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Browser.Net
{
    /// <summary>
    /// 浏览页面：一个标签页里放一个浏览器控件
    /// </summary>
    public class IEWindow : DockContent
    {
        public AxSHDocVw.AxWebBrowser b_oa;
        /// <summary>
        /// OpenUrl 打开的地址
        /// </summary>
        public string url;

        public IEWindow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.b_oa = new AxSHDocVw.AxWebBrowser();
            this.SuspendLayout();
            // 
            // b_oa
            // 
            this.b_oa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.b_oa.Name = "b_oa";
            this.b_oa.NavigateComplete2 += new System.EventHandler(this.b_oa_NavigateComplete2);
            this.b_oa.TitleChange += new System.EventHandler(this.b_oa_TitleChange);
            this.b_oa.StatusTextChange += new System.EventHandler(this.b_oa_StatusTextChange);
            // 
            // IEWindow
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.b_oa);
            this.Name = "IEWindow";
            this.TabText = "新页面";
            this.Text = "新页面";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 开始打开 url
        /// </summary>
        public void OpenUrl()
        {
            Favorites.GetForm().openInBrowser(url, b_oa);
        }

        /// <summary>
        /// 当前标签页是主窗体的活动文档时返回主窗体
        /// </summary>
        private MainBrowser ActiveIn()
        {
            MainBrowser m = MainBrowser.mForm;
            if (m != null && m.dp_main.ActiveDocument == this)
                return m;
            return null;
        }

        private void b_oa_NavigateComplete2(object sender, EventArgs e)
        {
            this.Tag = b_oa.LocationURL;
            MainBrowser m = ActiveIn();
            if (m != null)
                m.fc_url.Text = b_oa.LocationURL;
        }

        private void b_oa_TitleChange(object sender, EventArgs e)
        {
            this.TabText = b_oa.LocationName;
            this.Text = b_oa.LocationName;
        }

        private void b_oa_StatusTextChange(object sender, EventArgs e)
        {
            MainBrowser m = ActiveIn();
            if (m != null)
                m.sb_status.Text = b_oa.StatusText;
        }
    }
}
