/*
 * Settings window for DXF-to-NC conversion that builds its controls in code and keeps every value
 * in the application settings. Form2_Load copies the stored values into the controls; F2_Save
 * writes them back and saves whenever the window deactivates or closes, so the OK button only has
 * to close it. Number boxes filter keystrokes with F2_NumberKeyPress, and on save NumText restores
 * the previous stored value for any text that does not parse. The origin-layer check box enables
 * the layer-name box and makes the X/Y offset boxes read-only, because the offset then comes from
 * the origin layer's circle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NC2T
{
    // DXF → NC 変換設定画面（Form2）
    public class Form2 : Form
    {
        public TextBox F2tMovX;
        public TextBox F2tMovY;
        private TextBox F2tReP;
        private TextBox F2tFrP;
        private TextBox F2tCFP;
        private TextBox F2tCuP;
        private TextBox F2tCuZ;
        private TextBox F2tSiZ;
        private TextBox F2tDwF;
        private TextBox F2tRLF;
        private TextBox F2tSp;
        private TextBox F2tTN;
        private TextBox F2tOriginName;
        private CheckBox F2OriginCheck;
        private CheckBox checkBoxOnceZ;
        private TextBox F2HeaderFANUC;
        private TextBox F2FooterFANUC;
        private TextBox F2HeaderOSP;
        private TextBox F2FooterOSP;
        private Label F2labelInfo;
        private Button F2buttonOK;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            F2tReP.Text = Properties.Settings.Default.D_F2tReP;     // Z始点
            F2tFrP.Text = Properties.Settings.Default.D_F2tFrP;     // Z逃げ位置
            F2tCFP.Text = Properties.Settings.Default.D_F2tCFP;     // CUT開始Z
            F2tCuP.Text = Properties.Settings.Default.D_F2tCuP;     // 最終深さ
            F2tCuZ.Text = Properties.Settings.Default.D_F2tCuZ;     // 追い込みピッチ
            F2tSiZ.Text = Properties.Settings.Default.D_F2tSiZ;     // 仕上げ代
            F2tDwF.Text = Properties.Settings.Default.D_F2tDwF;     // Z送り
            F2tRLF.Text = Properties.Settings.Default.D_F2tRLF;     // XY送り
            F2tSp.Text = Properties.Settings.Default.D_F2tSp;       // 主軸回転数
            F2tTN.Text = Properties.Settings.Default.D_F2tTN;       // 工具番号
            checkBoxOnceZ.Checked = Properties.Settings.Default.D_checkBoxOnceZ;    // 一回切込み
            F2OriginCheck.Checked = Properties.Settings.Default.D_F2OriginCheck;    // 原点レイヤーの円を原点にするか
            F2tOriginName.Text = Properties.Settings.Default.D_F2tOriginName;
            F2tMovX.Text = Properties.Settings.Default.D_F2tMovX;   // 原点移動量
            F2tMovY.Text = Properties.Settings.Default.D_F2tMovY;
            F2HeaderFANUC.Text = Properties.Settings.Default.D_F2HeaderFANUC;
            F2FooterFANUC.Text = Properties.Settings.Default.D_F2FooterFANUC;
            F2HeaderOSP.Text = Properties.Settings.Default.D_F2HeaderOSP;
            F2FooterOSP.Text = Properties.Settings.Default.D_F2FooterOSP;
            // Setting Checked raises CheckedChanged only when the value changes, so the handler is
            // called directly to match the enabled and read-only states to the loaded value.
            F2OriginCheck_CheckedChanged(sender, e);
        }

        // 設定保存
        private void F2_Save()
        {
            // Distances and feeds are checked as float, while spindle speed and tool number below
            // are checked as int.
            Properties.Settings.Default.D_F2tReP = NumText(F2tReP, Properties.Settings.Default.D_F2tReP, false);
            Properties.Settings.Default.D_F2tFrP = NumText(F2tFrP, Properties.Settings.Default.D_F2tFrP, false);
            Properties.Settings.Default.D_F2tCFP = NumText(F2tCFP, Properties.Settings.Default.D_F2tCFP, false);
            Properties.Settings.Default.D_F2tCuP = NumText(F2tCuP, Properties.Settings.Default.D_F2tCuP, false);
            Properties.Settings.Default.D_F2tCuZ = NumText(F2tCuZ, Properties.Settings.Default.D_F2tCuZ, false);
            Properties.Settings.Default.D_F2tSiZ = NumText(F2tSiZ, Properties.Settings.Default.D_F2tSiZ, false);
            Properties.Settings.Default.D_F2tDwF = NumText(F2tDwF, Properties.Settings.Default.D_F2tDwF, false);
            Properties.Settings.Default.D_F2tRLF = NumText(F2tRLF, Properties.Settings.Default.D_F2tRLF, false);
            Properties.Settings.Default.D_F2tSp = NumText(F2tSp, Properties.Settings.Default.D_F2tSp, true);
            Properties.Settings.Default.D_F2tTN = NumText(F2tTN, Properties.Settings.Default.D_F2tTN, true);
            // Check boxes, the layer name and the header and footer texts are stored as typed,
            // without any check.
            Properties.Settings.Default.D_checkBoxOnceZ = checkBoxOnceZ.Checked;
            Properties.Settings.Default.D_F2OriginCheck = F2OriginCheck.Checked;
            Properties.Settings.Default.D_F2tOriginName = F2tOriginName.Text;
            Properties.Settings.Default.D_F2tMovX = NumText(F2tMovX, Properties.Settings.Default.D_F2tMovX, false);
            Properties.Settings.Default.D_F2tMovY = NumText(F2tMovY, Properties.Settings.Default.D_F2tMovY, false);
            Properties.Settings.Default.D_F2HeaderFANUC = F2HeaderFANUC.Text;
            Properties.Settings.Default.D_F2FooterFANUC = F2FooterFANUC.Text;
            Properties.Settings.Default.D_F2HeaderOSP = F2HeaderOSP.Text;
            Properties.Settings.Default.D_F2FooterOSP = F2FooterOSP.Text;

            // 設定値の保存
            Properties.Settings.Default.Save();
        }

        // 数値でなければ 前の値に戻す（変換時の Parse 用）
        private static string NumText(TextBox tb, string old, bool integer)
        {
            // float.TryParse and int.TryParse use the current culture; an empty box fails both,
            // and "12.5" passes the float check but fails the integer one, so the box is reset to
            // old.
            if (integer ? int.TryParse(tb.Text, out _) : float.TryParse(tb.Text, out _)) return tb.Text;
            tb.Text = old;
            return old;
        }

        // 数値のみ入力可能にする
        private void F2_NumberKeyPress(object sender, KeyPressEventArgs e)
        {
            // Ctrl combinations pass so copy and paste still work; pasted text is not filtered
            // here and is left for NumText to check on save.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control) return;
            // (char)8 is Backspace; '.' and '-' are accepted at any position, so text such as
            // "1-2" can be typed and is reset by NumText later.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != '-') e.Handled = true;
        }

        // 原点レイヤーの円を使うときは 移動量 は自動
        private void F2OriginCheck_CheckedChanged(object sender, EventArgs e)
        {
            F2tOriginName.Enabled = F2OriginCheck.Checked;
            F2tMovX.ReadOnly = F2OriginCheck.Checked;
            F2tMovY.ReadOnly = F2OriginCheck.Checked;
        }

        /// <summary>
        /// Saving on Deactivate stores the values as soon as focus moves to another window, before
        /// the form is closed.
        /// </summary>
        private void Form2_Deactivate(object sender, EventArgs e)
        {
            F2_Save();
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            F2_Save();
        }

        private void F2buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ラベル と 数値入力欄
        private TextBox F2NewBox(string name, string text, int x, int y)
        {
            // The label sits at x, 3 px lower so its text lines up with the box placed 100 px to
            // the right.
            Label lb = new System.Windows.Forms.Label();
            lb.AutoSize = true;
            lb.Location = new System.Drawing.Point(x, y + 3);
            lb.Text = text;
            TextBox tb = new System.Windows.Forms.TextBox();
            tb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            tb.Location = new System.Drawing.Point(x + 100, y);
            tb.Name = name;
            tb.Size = new System.Drawing.Size(70, 19);
            tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F2_NumberKeyPress);
            // Both controls join this form here, so callers keep only the returned box and add
            // nothing more.
            this.Controls.Add(lb);
            this.Controls.Add(tb);
            return tb;
        }

        // ラベル と ヘッダー・フッター欄
        private TextBox F2NewMemo(string name, string text, int x, int y)
        {
            Label lb = new System.Windows.Forms.Label();
            lb.AutoSize = true;
            lb.Location = new System.Drawing.Point(x, y);
            lb.Text = text;
            TextBox tb = new System.Windows.Forms.TextBox();
            // Multiline with AcceptsReturn lets Enter start a new line instead of activating a
            // default button, and WordWrap off keeps each header line as typed.
            tb.AcceptsReturn = true;
            tb.Location = new System.Drawing.Point(x, y + 15);
            tb.Multiline = true;
            tb.Name = name;
            tb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            tb.Size = new System.Drawing.Size(180, 100);
            tb.WordWrap = false;
            this.Controls.Add(lb);
            this.Controls.Add(tb);
            return tb;
        }

        /// <summary>
        /// Two columns at x 12 and 204 with rows 25 px apart; boxes from F2NewBox and F2NewMemo are
        /// already added, so only the remaining controls are added at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.F2tReP = F2NewBox("F2tReP", "Z始点", 12, 12);
            this.F2tFrP = F2NewBox("F2tFrP", "Z逃げ位置", 12, 37);
            this.F2tCFP = F2NewBox("F2tCFP", "CUT開始Z", 12, 62);
            this.F2tCuP = F2NewBox("F2tCuP", "最終深さ", 12, 87);
            this.F2tCuZ = F2NewBox("F2tCuZ", "追い込みピッチ", 12, 112);
            this.F2tSiZ = F2NewBox("F2tSiZ", "仕上げ代", 12, 137);
            this.F2tDwF = F2NewBox("F2tDwF", "Z送り", 204, 12);
            this.F2tRLF = F2NewBox("F2tRLF", "XY送り", 204, 37);
            this.F2tSp = F2NewBox("F2tSp", "主軸回転数 S", 204, 62);
            this.F2tTN = F2NewBox("F2tTN", "工具番号 T", 204, 87);
            this.F2tMovX = F2NewBox("F2tMovX", "原点移動量 X", 204, 162);
            this.F2tMovY = F2NewBox("F2tMovY", "原点移動量 Y", 204, 187);
            // 
            // checkBoxOnceZ
            // 
            this.checkBoxOnceZ = new System.Windows.Forms.CheckBox();
            this.checkBoxOnceZ.AutoSize = true;
            this.checkBoxOnceZ.Location = new System.Drawing.Point(204, 114);
            this.checkBoxOnceZ.Name = "checkBoxOnceZ";
            this.checkBoxOnceZ.Text = "一回切込み（最終深さまで）";
            this.checkBoxOnceZ.UseVisualStyleBackColor = true;
            // 
            // F2OriginCheck
            // 
            this.F2OriginCheck = new System.Windows.Forms.CheckBox();
            this.F2OriginCheck.AutoSize = true;
            this.F2OriginCheck.Location = new System.Drawing.Point(12, 164);
            this.F2OriginCheck.Name = "F2OriginCheck";
            this.F2OriginCheck.Text = "原点レイヤーの円を原点にする";
            this.F2OriginCheck.UseVisualStyleBackColor = true;
            this.F2OriginCheck.CheckedChanged += new System.EventHandler(this.F2OriginCheck_CheckedChanged);
            // 
            // F2tOriginName
            // 
            this.F2tOriginName = new System.Windows.Forms.TextBox();
            this.F2tOriginName.Location = new System.Drawing.Point(112, 187);
            this.F2tOriginName.Name = "F2tOriginName";
            this.F2tOriginName.Size = new System.Drawing.Size(70, 19);
            Label F2labelOrigin = new System.Windows.Forms.Label();
            F2labelOrigin.AutoSize = true;
            F2labelOrigin.Location = new System.Drawing.Point(12, 190);
            F2labelOrigin.Text = "原点レイヤー名";
            // 
            // F2labelInfo
            // 
            this.F2labelInfo = new System.Windows.Forms.Label();
            this.F2labelInfo.AutoSize = true;
            this.F2labelInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.F2labelInfo.Location = new System.Drawing.Point(12, 220);
            this.F2labelInfo.Name = "F2labelInfo";
            this.F2labelInfo.Text = "ヘッダー・フッター の 置換 ：  [S] 主軸回転  [ZI] Z始点  [N] 工具番号";
            this.F2HeaderFANUC = F2NewMemo("F2HeaderFANUC", "FANUC ヘッダー", 12, 240);
            this.F2FooterFANUC = F2NewMemo("F2FooterFANUC", "FANUC フッター", 204, 240);
            this.F2HeaderOSP = F2NewMemo("F2HeaderOSP", "OSP ヘッダー", 12, 362);
            this.F2FooterOSP = F2NewMemo("F2FooterOSP", "OSP フッター", 204, 362);
            // 
            // F2buttonOK
            // 
            this.F2buttonOK = new System.Windows.Forms.Button();
            this.F2buttonOK.Location = new System.Drawing.Point(304, 486);
            this.F2buttonOK.Name = "F2buttonOK";
            this.F2buttonOK.Size = new System.Drawing.Size(80, 24);
            this.F2buttonOK.Text = "OK";
            this.F2buttonOK.UseVisualStyleBackColor = true;
            this.F2buttonOK.Click += new System.EventHandler(this.F2buttonOK_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 520);
            this.Controls.Add(this.checkBoxOnceZ);
            this.Controls.Add(this.F2OriginCheck);
            this.Controls.Add(F2labelOrigin);
            this.Controls.Add(this.F2tOriginName);
            this.Controls.Add(this.F2labelInfo);
            this.Controls.Add(this.F2buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定（DXF → NC 変換）";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.Form2_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
