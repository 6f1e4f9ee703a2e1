using System.Drawing;
using System.Windows.Forms;

namespace NC2T
{
    // 起動画面（SplashForm）
    public class SplashForm : Form
    {
        private Label SPlabelName;
        private Label SPlabelInfo;

        public SplashForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SPlabelName = new System.Windows.Forms.Label();
            this.SPlabelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SPlabelName
            // 
            this.SPlabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPlabelName.Font = new System.Drawing.Font("MS UI Gothic", 28F, System.Drawing.FontStyle.Bold);
            this.SPlabelName.ForeColor = System.Drawing.Color.White;
            this.SPlabelName.Name = "SPlabelName";
            this.SPlabelName.Text = "NCくD F";
            this.SPlabelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SPlabelInfo
            // 
            this.SPlabelInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SPlabelInfo.ForeColor = System.Drawing.Color.LightGray;
            this.SPlabelInfo.Name = "SPlabelInfo";
            this.SPlabelInfo.Size = new System.Drawing.Size(360, 30);
            this.SPlabelInfo.Text = "起動中 ・・・";
            this.SPlabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.SPlabelName);
            this.Controls.Add(this.SPlabelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NCくD F";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
