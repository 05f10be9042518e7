using System;
using System.IO;
using System.Windows.Forms;

namespace Browser.Net
{
    /// <summary>
    /// 老板键设置
    /// </summary>
    public class lbForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public lbForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "老板键 Alt +";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(116, 12);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(240, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(281, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // lbForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "lbForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "老板键设置";
            this.Load += new System.EventHandler(this.lbForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void lbForm_Load(object sender, EventArgs e)
        {
            txtKey.Text = MainBrowser.key;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            StreamWriter bosskeystr = File.CreateText(Environment.CurrentDirectory + @"\key.txt");
            bosskeystr.WriteLine(txtKey.Text.Trim());
            bosskeystr.Close();
            if (txtKey.Text.Trim() != "")
                MainBrowser.key = txtKey.Text.Trim().Substring(0, 1);
            else
                MainBrowser.key = "b";
            this.DialogResult = DialogResult.OK;
        }
    }
}
