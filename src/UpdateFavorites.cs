using System;
using System.IO;
using System.Windows.Forms;

namespace Browser.Net
{
    /// <summary>
    /// 修改标题和图标
    /// </summary>
    public class UpdateFavorites : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIcon;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public UpdateFavorites()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIcon = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(116, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(240, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "图标文件";
            // 
            // txtIcon
            // 
            this.txtIcon.Location = new System.Drawing.Point(116, 42);
            this.txtIcon.Name = "txtIcon";
            this.txtIcon.Size = new System.Drawing.Size(240, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(281, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // UpdateFavorites
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIcon);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UpdateFavorites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改标题";
            this.Load += new System.EventHandler(this.UpdateFavorites_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void UpdateFavorites_Load(object sender, EventArgs e)
        {
            txtTitle.Text = this.Owner.Text;
            if (File.Exists(Environment.CurrentDirectory + @"\icon.txt"))
                txtIcon.Text = File.ReadAllText(Environment.CurrentDirectory + @"\icon.txt").Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string titleText = txtTitle.Text.Trim();
            if (titleText == "")
                titleText = "星玩网游戏大厅";
            StreamWriter titlestr = File.CreateText(Environment.CurrentDirectory + @"\title.txt");
            titlestr.WriteLine(titleText);
            titlestr.Close();
            StreamWriter iconstr = File.CreateText(Environment.CurrentDirectory + @"\icon.txt");
            iconstr.WriteLine(txtIcon.Text.Trim());
            iconstr.Close();
            //图标在下次启动时由 MainBrowser_Load 载入
            this.Owner.Text = titleText;
            MainBrowser.notifyIcon1.Text = titleText;
            this.DialogResult = DialogResult.OK;
        }
    }
}
