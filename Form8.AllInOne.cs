/*
 * Serial communication settings dialog: on load it fills the combo boxes with the port names found
 * at that moment and with fixed option lists, then shows each value saved in
 * Properties.Settings.Default. F8seve copies every control back into those settings and persists
 * them, and it runs both when the form closes and each time the mouse leaves the form, so edits
 * are kept without a save button. The reset button, after a Yes answer, writes fixed defaults into
 * the controls and the settings but does not persist them itself; that happens at the next F8seve
 * call.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace NC2T
{
    public class Form8 : Form
    {
        private ComboBox F8comboBox_Parsent;
        private ComboBox F8comboBox_StopBit;
        private ComboBox F8comboBox_Pality;
        private ComboBox F8comboBox_DataBit;
        private ComboBox F8comboBox_Panch;
        private Button button_TsuushinR;
        private Label label114;
        private Label label113;
        private ComboBox F8comboBox_Speed;
        private Label label109;
        private Label label115;
        private Label label112;
        private Label label111;
        private ComboBox F8comboBox_Port;
        private Label label110;
        private ToolTip toolTipP;
        private CheckBox F8checkBoxFirst147;
        private System.ComponentModel.IContainer components = null;

        public Form8()
        {
            InitializeComponent();
        }

        private void Form8_Load(object sender, EventArgs e)
        {
            // Ports are listed once, at load; a port plugged in later does not appear until the
            // form is loaded again, and with no ports the list is empty.
            string[] ports = SerialPort.GetPortNames();
            F8comboBox_Port.Items.AddRange(ports);

            string[] speed = { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400" };
            F8comboBox_Speed.Items.AddRange(speed);

            string[] pan = { "ISO", "EIA" };
            F8comboBox_Panch.Items.AddRange(pan);

            string[] bit = { "7", "8" };
            F8comboBox_DataBit.Items.AddRange(bit);

            // The displayed text itself is what gets saved and restored, so renaming an entry here
            // leaves older saved text unmatched to any item.
            string[] pa = { "なし", "奇数", "偶数" };
            F8comboBox_Pality.Items.AddRange(pa);

            string[] s = { "1", "2" };
            F8comboBox_StopBit.Items.AddRange(s);

            string[] per = { "前後に % 付ける", "前だけ % 付ける", "後だけ % 付ける", "前後に % 付けない" };
            F8comboBox_Parsent.Items.AddRange(per);

            // Settings are applied only after the lists are filled. Text is set rather than an
            // index, so a saved value missing from the list, such as a port that is no longer
            // present, is still shown as typed text.
            F8comboBox_Port.Text = Properties.Settings.Default.D_F8comboBox_Port;
            F8comboBox_Speed.Text = Properties.Settings.Default.D_F8comboBox_Speed;
            F8comboBox_Panch.Text = Properties.Settings.Default.D_F8comboBox_Panch;
            F8comboBox_Pality.Text = Properties.Settings.Default.D_F8comboBox_Pality;
            F8comboBox_DataBit.Text = Properties.Settings.Default.D_F8comboBox_DataBit;
            F8comboBox_StopBit.Text = Properties.Settings.Default.D_F8comboBox_StopBit;
            F8comboBox_Parsent.Text = Properties.Settings.Default.D_F8comboBox_Parsent;
            F8checkBoxFirst147.Checked = Properties.Settings.Default.D_F8checkBoxFirst147;
        }

        private void button_TsuushinR_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("通信設定のみを初期化しますか？\r\n（この操作は元に戻せません。）", "設定の初期化確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                // These values are the factory defaults; the strings must match the option lists
                // above to select an item.
                F8comboBox_Port.Text = "COM1";
                F8comboBox_Speed.Text = "4800";
                F8comboBox_Panch.Text = "ISO";
                F8comboBox_DataBit.Text = "8";
                F8comboBox_Pality.Text = "なし";
                F8comboBox_StopBit.Text = "2";
                F8comboBox_Parsent.Text = "前後に % 付ける";
                F8checkBoxFirst147.Checked = false;

                // This only changes the in-memory settings; nothing is written to disk until
                // F8seve calls Save.
                Properties.Settings.Default.D_F8comboBox_Port = F8comboBox_Port.Text;
                Properties.Settings.Default.D_F8comboBox_Speed = F8comboBox_Speed.Text;
                Properties.Settings.Default.D_F8comboBox_Panch = F8comboBox_Panch.Text;
                Properties.Settings.Default.D_F8comboBox_Pality = F8comboBox_Pality.Text;
                Properties.Settings.Default.D_F8comboBox_DataBit = F8comboBox_DataBit.Text;
                Properties.Settings.Default.D_F8comboBox_StopBit = F8comboBox_StopBit.Text;
                Properties.Settings.Default.D_F8comboBox_Parsent = F8comboBox_Parsent.Text;
                Properties.Settings.Default.D_F8checkBoxFirst147 = F8checkBoxFirst147.Checked;
            }
        }

        public void F8seve()
        {
            Properties.Settings.Default.D_F8comboBox_Port = F8comboBox_Port.Text;
            Properties.Settings.Default.D_F8comboBox_Speed = F8comboBox_Speed.Text;
            Properties.Settings.Default.D_F8comboBox_Panch = F8comboBox_Panch.Text;
            Properties.Settings.Default.D_F8comboBox_Pality = F8comboBox_Pality.Text;
            Properties.Settings.Default.D_F8comboBox_DataBit = F8comboBox_DataBit.Text;
            Properties.Settings.Default.D_F8comboBox_StopBit = F8comboBox_StopBit.Text;
            Properties.Settings.Default.D_F8comboBox_Parsent = F8comboBox_Parsent.Text;
            Properties.Settings.Default.D_F8checkBoxFirst147 = F8checkBoxFirst147.Checked;
            // Save persists every value assigned above in one write, including any defaults set by
            // the reset button.
            Properties.Settings.Default.Save();
        }

        private void Form8_FormClosing(object sender, FormClosingEventArgs e)
        {
            F8seve();
        }

        private void Form8_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave can fire many times per session, and each time the full set of settings
            // is written again.
            F8seve();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, so disposing it releases the tooltip with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.F8comboBox_Parsent = new ComboBox();
            this.F8comboBox_StopBit = new ComboBox();
            this.F8comboBox_Pality = new ComboBox();
            this.F8comboBox_DataBit = new ComboBox();
            this.F8comboBox_Panch = new ComboBox();
            this.button_TsuushinR = new Button();
            this.label114 = new Label();
            this.label113 = new Label();
            this.F8comboBox_Speed = new ComboBox();
            this.label109 = new Label();
            this.label115 = new Label();
            this.label112 = new Label();
            this.label111 = new Label();
            this.F8comboBox_Port = new ComboBox();
            this.label110 = new Label();
            this.toolTipP = new ToolTip(this.components);
            this.F8checkBoxFirst147 = new CheckBox();
            this.SuspendLayout();

            // F8comboBox_Parsent
            this.F8comboBox_Parsent.FormattingEnabled = true;
            this.F8comboBox_Parsent.Location = new System.Drawing.Point(38, 182);
            this.F8comboBox_Parsent.Name = "F8comboBox_Parsent";
            this.F8comboBox_Parsent.Size = new System.Drawing.Size(124, 20);
            this.F8comboBox_Parsent.TabIndex = 24;
            this.toolTipP.SetToolTip(this.F8comboBox_Parsent, "前後に % 付ける（例 FANUC MC、OSP MC など）\r\n前だけ % 付ける\r\n後だけ % 付ける（例 OSP 旋盤 など）\r\n前後に % 付けない");

            // F8comboBox_StopBit
            this.F8comboBox_StopBit.FormattingEnabled = true;
            this.F8comboBox_StopBit.Location = new System.Drawing.Point(82, 156);
            this.F8comboBox_StopBit.Name = "F8comboBox_StopBit";
            this.F8comboBox_StopBit.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_StopBit.TabIndex = 23;

            // F8comboBox_Pality
            this.F8comboBox_Pality.FormattingEnabled = true;
            this.F8comboBox_Pality.Location = new System.Drawing.Point(82, 104);
            this.F8comboBox_Pality.Name = "F8comboBox_Pality";
            this.F8comboBox_Pality.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Pality.TabIndex = 22;

            // F8comboBox_DataBit
            this.F8comboBox_DataBit.FormattingEnabled = true;
            this.F8comboBox_DataBit.Location = new System.Drawing.Point(82, 130);
            this.F8comboBox_DataBit.Name = "F8comboBox_DataBit";
            this.F8comboBox_DataBit.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_DataBit.TabIndex = 21;

            // F8comboBox_Panch
            this.F8comboBox_Panch.FormattingEnabled = true;
            this.F8comboBox_Panch.Location = new System.Drawing.Point(82, 78);
            this.F8comboBox_Panch.Name = "F8comboBox_Panch";
            this.F8comboBox_Panch.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Panch.TabIndex = 19;

            // button_TsuushinR
            this.button_TsuushinR.Location = new System.Drawing.Point(3, 2);
            this.button_TsuushinR.Name = "button_TsuushinR";
            this.button_TsuushinR.Size = new System.Drawing.Size(54, 21);
            this.button_TsuushinR.TabIndex = 20;
            this.button_TsuushinR.Text = "初期化";
            this.button_TsuushinR.UseVisualStyleBackColor = true;
            this.button_TsuushinR.Click += new EventHandler(this.button_TsuushinR_Click);

            // label114
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(13, 186);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(23, 12);
            this.label114.TabIndex = 14;
            this.label114.Text = "％：";

            // label113
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(31, 108);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(48, 12);
            this.label113.TabIndex = 15;
            this.label113.Text = "パリティ ：";

            // F8comboBox_Speed
            this.F8comboBox_Speed.FormattingEnabled = true;
            this.F8comboBox_Speed.Location = new System.Drawing.Point(82, 52);
            this.F8comboBox_Speed.Name = "F8comboBox_Speed";
            this.F8comboBox_Speed.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Speed.TabIndex = 13;

            // label109
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(16, 56);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(63, 12);
            this.label109.TabIndex = 10;
            this.label109.Text = "通信速度 ：";

            // label115
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(8, 160);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(71, 12);
            this.label115.TabIndex = 16;
            this.label115.Text = "ストップビット ：";

            // label112
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(13, 134);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(66, 12);
            this.label112.TabIndex = 17;
            this.label112.Text = "データビット ：";

            // label111
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(9, 81);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(70, 12);
            this.label111.TabIndex = 18;
            this.label111.Text = "パンチコード ：";

            // F8comboBox_Port
            this.F8comboBox_Port.FormattingEnabled = true;
            this.F8comboBox_Port.Location = new System.Drawing.Point(82, 26);
            this.F8comboBox_Port.Name = "F8comboBox_Port";
            this.F8comboBox_Port.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Port.TabIndex = 12;

            // label110
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(36, 30);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(43, 12);
            this.label110.TabIndex = 11;
            this.label110.Text = "ポート ：";

            // F8checkBoxFirst147
            this.F8checkBoxFirst147.AutoSize = true;
            this.F8checkBoxFirst147.Location = new System.Drawing.Point(15, 208);
            this.F8checkBoxFirst147.Name = "F8checkBoxFirst147";
            this.F8checkBoxFirst147.Size = new System.Drawing.Size(139, 16);
            this.F8checkBoxFirst147.TabIndex = 26;
            this.F8checkBoxFirst147.Text = "特定の停止信号を無視";
            this.toolTipP.SetToolTip(this.F8checkBoxFirst147, "147の停止信号を無視するか否か\r\n※とある工作機械用\r\n");
            this.F8checkBoxFirst147.UseVisualStyleBackColor = true;

            // Form8
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(171, 230);
            this.Controls.Add(this.F8checkBoxFirst147);
            this.Controls.Add(this.F8comboBox_Parsent);
            this.Controls.Add(this.F8comboBox_StopBit);
            this.Controls.Add(this.F8comboBox_Pality);
            this.Controls.Add(this.F8comboBox_DataBit);
            this.Controls.Add(this.F8comboBox_Panch);
            this.Controls.Add(this.button_TsuushinR);
            this.Controls.Add(this.label114);
            this.Controls.Add(this.label113);
            this.Controls.Add(this.F8comboBox_Speed);
            this.Controls.Add(this.label109);
            this.Controls.Add(this.label115);
            this.Controls.Add(this.label112);
            this.Controls.Add(this.label111);
            this.Controls.Add(this.F8comboBox_Port);
            this.Controls.Add(this.label110);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form8";
            this.ShowIcon = false;
            this.Text = "通信設定";
            this.FormClosing += new FormClosingEventHandler(this.Form8_FormClosing);
            this.Load += new EventHandler(this.Form8_Load);
            this.MouseLeave += new EventHandler(this.Form8_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
