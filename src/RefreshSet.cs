using System;
using System.IO;
using System.Windows.Forms;

namespace Browser.Net
{
    /// <summary>
    /// 刷新设置
    /// </summary>
    public class RefreshSet : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTimer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public RefreshSet()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtTimer = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "刷新间隔(毫秒)";
            // 
            // txtTimer
            // 
            this.txtTimer.Location = new System.Drawing.Point(116, 12);
            this.txtTimer.Name = "txtTimer";
            this.txtTimer.Size = new System.Drawing.Size(240, 21);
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
            // RefreshSet
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTimer);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RefreshSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "刷新设置";
            this.Load += new System.EventHandler(this.RefreshSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void RefreshSet_Load(object sender, EventArgs e)
        {
            txtTimer.Text = MainBrowser.timer1.Interval.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int refTimer;
            if (!int.TryParse(txtTimer.Text.Trim(), out refTimer) || refTimer <= 0)
                return;
            StreamWriter timerstr = File.CreateText(Environment.CurrentDirectory + @"\timer.txt");
            timerstr.WriteLine(refTimer);
            timerstr.Close();
            MainBrowser.timer1.Interval = refTimer;
            this.DialogResult = DialogResult.OK;
        }
    }
}
