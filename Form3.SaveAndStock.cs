/*
 * Keeps this form's inputs in the application's user settings and converts stock dimensions
 * between three ways of entering them. When the form loses focus, the values on the selected
 * settings tab are parsed and saved, and text that doesn't parse is replaced by a default. Closing
 * saves the stock values and hides the form instead of closing it. Changing the stock tab reads
 * the boxes of the mode being left, works out min and max corners, and writes them into the boxes
 * of the mode being entered. D_F3TabStock holds the stock mode across these steps.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

//--Program constants---------------
using System.IO;
using System.Text;
using System.Data.Common;


namespace NC2T
{
    public partial class Form3 : Form
    {

        /// <summary>
        /// ADD2018/10/07F3
        /// フォームが非アクティブになったら、設定を保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form3_Deactivate(object sender, EventArgs e)
        {
            // Only the selected tab of F3tabControl is saved here, so values on the other tabs
            // keep whatever was last saved for them.
            if (F3tabControl.SelectedIndex == 0)
            {
                Properties.Settings.Default.D_F3hScrollBarV = F3hScrollBarV.Value;
                Properties.Settings.Default.D_F3labelFit = F3labelFit.Checked;
            }
            if (F3tabControl.SelectedIndex == 1)
            {
                try
                {
                    // The six origin rows are packed into one space-separated string: row 1 gives
                    // only its height, and rows 2 to 6 give height, X and Y, so there are 1 + 5*3
                    // = 16 values. A parse failure in any one row jumps to the catch, which resets
                    // all six rows.
                    int CL = Int32.Parse(OriginHeight1TextBox.Text); Properties.Settings.Default.D_F3tB_OrHXY = CL.ToString() + " ";
                    CL = Int32.Parse(OriginHeight2TextBox.Text); float CX = float.Parse(OriginX2TextBox.Text); float CY = float.Parse(OriginY2TextBox.Text); Properties.Settings.Default.D_F3tB_OrHXY += CL.ToString() + " " + CX.ToString() + " " + CY.ToString() + " ";
                    CL = Int32.Parse(OriginHeight3TextBox.Text); CX = float.Parse(OriginX3TextBox.Text); CY = float.Parse(OriginY3TextBox.Text); Properties.Settings.Default.D_F3tB_OrHXY += CL.ToString() + " " + CX.ToString() + " " + CY.ToString() + " ";
                    CL = Int32.Parse(OriginHeight4TextBox.Text); CX = float.Parse(OriginX4TextBox.Text); CY = float.Parse(OriginY4TextBox.Text); Properties.Settings.Default.D_F3tB_OrHXY += CL.ToString() + " " + CX.ToString() + " " + CY.ToString() + " ";
                    CL = Int32.Parse(OriginHeight5TextBox.Text); CX = float.Parse(OriginX5TextBox.Text); CY = float.Parse(OriginY5TextBox.Text); Properties.Settings.Default.D_F3tB_OrHXY += CL.ToString() + " " + CX.ToString() + " " + CY.ToString() + " ";
                    CL = Int32.Parse(OriginHeight6TextBox.Text); CX = float.Parse(OriginX6TextBox.Text); CY = float.Parse(OriginY6TextBox.Text); Properties.Settings.Default.D_F3tB_OrHXY += CL.ToString() + " " + CX.ToString() + " " + CY.ToString() + " ";
                }
                catch
                {
                    // The defaults go into both the boxes and the packed string, so the screen and
                    // the stored value agree after a reset.
                    OriginHeight1TextBox.Text = "54";
                    OriginHeight2TextBox.Text = "55"; OriginX2TextBox.Text = "100."; OriginY2TextBox.Text = "100.";
                    OriginHeight3TextBox.Text = "56"; OriginX3TextBox.Text = "-100."; OriginY3TextBox.Text = "100.";
                    OriginHeight4TextBox.Text = "57"; OriginX4TextBox.Text = "-100."; OriginY4TextBox.Text = "-100.";
                    OriginHeight5TextBox.Text = "58"; OriginX5TextBox.Text = "100."; OriginY5TextBox.Text = "-100.";
                    OriginHeight6TextBox.Text = "59"; OriginX6TextBox.Text = "200."; OriginY6TextBox.Text = "0";
                    Properties.Settings.Default.D_F3tB_OrHXY = "54 55 100. 100. 56 -100. 100. 57 -100. -100. 58 100. -100. 59 200. 0";
                }
            }
            if (F3tabControl.SelectedIndex == 2)
            {
                // The first box assigns D_F3TB_H and so drops the old content; each later box
                // appends a space and its value. Each box has its own try, so a bad box falls back
                // alone and the string always holds 20 values. Example: if box 3 holds "abc", the
                // string becomes "v1 v2 0.127 v4 ..." and box 3 shows 0.127.
                try { float CH = float.Parse(F3_BoxH01.Text); Properties.Settings.Default.D_F3TB_H = CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H = "0.127"; F3_BoxH01.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH02.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH02.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH03.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH03.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH04.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH04.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH05.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH05.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH06.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH06.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH07.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH07.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH08.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH08.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH09.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH09.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH10.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH10.Text = "0.127"; }
                // The fallbacks for boxes 11 to 20 rise from 0.121 to 0.130 in steps of 0.001,
                // while boxes 1 to 10 all fall back to 0.127.
                try { float CH = float.Parse(F3_BoxH11.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.121"; F3_BoxH11.Text = "0.121"; }
                try { float CH = float.Parse(F3_BoxH12.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.122"; F3_BoxH12.Text = "0.122"; }
                try { float CH = float.Parse(F3_BoxH13.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.123"; F3_BoxH13.Text = "0.123"; }
                try { float CH = float.Parse(F3_BoxH14.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.124"; F3_BoxH14.Text = "0.124"; }
                try { float CH = float.Parse(F3_BoxH15.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.125"; F3_BoxH15.Text = "0.125"; }
                try { float CH = float.Parse(F3_BoxH16.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.126"; F3_BoxH16.Text = "0.126"; }
                try { float CH = float.Parse(F3_BoxH17.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.127"; F3_BoxH17.Text = "0.127"; }
                try { float CH = float.Parse(F3_BoxH18.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.128"; F3_BoxH18.Text = "0.128"; }
                try { float CH = float.Parse(F3_BoxH19.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.129"; F3_BoxH19.Text = "0.129"; }
                try { float CH = float.Parse(F3_BoxH20.Text); Properties.Settings.Default.D_F3TB_H += " " + CH.ToString(); } catch { Properties.Settings.Default.D_F3TB_H += " 0.130"; F3_BoxH20.Text = "0.130"; }
            }
            if (F3tabControl.SelectedIndex == 3)
            {
                // Each Z box is checked on its own and gets its own default (0, 5 or 10). The
                // parsed float's ToString is stored, not the typed text, so "5.0" is saved as "5".
                try { float z = float.Parse(F3_BoxZ1.Text); Properties.Settings.Default.D_F3_BoxZ1 = z.ToString(); } catch { F3_BoxZ1.Text = "0"; Properties.Settings.Default.D_F3_BoxZ1 = "0"; }
                try { float z = float.Parse(F3_BoxZ2.Text); Properties.Settings.Default.D_F3_BoxZ2 = z.ToString(); } catch { F3_BoxZ2.Text = "5"; Properties.Settings.Default.D_F3_BoxZ2 = "5"; }
                try { float z = float.Parse(F3_BoxZ5.Text); Properties.Settings.Default.D_F3_BoxZ5 = z.ToString(); } catch { F3_BoxZ5.Text = "10"; Properties.Settings.Default.D_F3_BoxZ5 = "10"; }
            }
            //ツールの切削長をユーザー設定へ保存
            try { float toolLength = float.Parse(F3_TB_ToolL.Text);
            } catch { F3_TB_ToolL.Text = "50"; }
            // The parse above only checks the text. The text itself is stored once it parses, and
            // unparsable text is first replaced by 50.
            Properties.Settings.Default.D_ToolLength = F3_TB_ToolL.Text;

            // These DXF layer settings and the two display switches below are saved whatever tab
            // is selected.
            Properties.Settings.Default.D_F3DxMkcheckBox_ORIGIN_Layer = F3DxMkcheckBox_ORIGIN_Layer.Checked;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkCheckBox_Z_Layer = F3DxMkCheckBox_Z_Layer.Checked;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkCheckBox_G00_Layer = F3DxMkCheckBox_G00_Layer.Checked;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkORIGIN_Layer = F3DxMkORIGIN_Layer.Text;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkORIGIN_circle = F3DxMkORIGIN_circle.Text;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkG01XY_Layer = F3DxMkG01XY_Layer.Text;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkG01Z_Layer = F3DxMkG01Z_Layer.Text;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkG00XY_Layer = F3DxMkG00XY_Layer.Text;  //2019/03/26
            Properties.Settings.Default.D_F3DxMkG00Z_Layer = F3DxMkG00Z_Layer.Text;  //2019/03/26

            Properties.Settings.Default.D_PolygonModeLine = F3SurfaceON.Checked;  //2023/06/16 測定ポイントのライン表示
            Properties.Settings.Default.D_stlCenteringON = F3CenteringON.Checked;  //2023/07/25

            // The assignments above only change the in-memory settings; Save writes them out so
            // they last into the next run.
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// ADD2018/10/07F3
        /// 閉じる操作で設定を保存して、フォームを非表示にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ストックデータ
            if (Properties.Settings.Default.D_F3TabStock == 0)
            {
                // Which boxes are saved depends on the stored stock mode.
                // F3tabControlStock_SelectedIndexChanged sets that mode from the selected stock
                // tab: 0 is the box min/max, 1 is the cylinder size and center, and anything else
                // is the custom size and max.
                Properties.Settings.Default.D_F3_TB_PX = StockBoxMaxXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PY = StockBoxMaxYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PZ = StockBoxMaxZTextBox.Text;
                Properties.Settings.Default.D_F3_TB_NX = StockBoxMinXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_NY = StockBoxMinYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_NZ = StockBoxMinZTextBox.Text;
            }
            else if (Properties.Settings.Default.D_F3TabStock == 1)
            {
                Properties.Settings.Default.D_F3_TB_SX = CylinderSizeXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SY = CylinderSizeYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SZ = CylinderSizeZTextBox.Text;
                Properties.Settings.Default.D_F3_TB_CX = CylinderCenterXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_CY = CylinderCenterYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_CZ = CylinderCenterZTextBox.Text;
            }
            else
            {
                // Custom mode reuses the SX/SY/SZ keys of the cylinder size and the PX/PY/PZ keys
                // of the box max, so saving one mode overwrites the other mode's stored values for
                // those keys.
                Properties.Settings.Default.D_F3_TB_SX = CustomSizeXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SY = CustomSizeYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SZ = CustomSizeZTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PX = CustomMaxXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PY = CustomMaxYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PZ = CustomMaxZTextBox.Text;
            }

            // Fit and the three shape buttons are saved in every stock mode.
            Properties.Settings.Default.D_F3labelFit = F3labelFit.Checked;

            Properties.Settings.Default.D_F3RB_Box = F3RB_Box.Checked;
            Properties.Settings.Default.D_F3RB_Cylinder = F3RB_Cylinder.Checked;
            Properties.Settings.Default.D_F3RB_Ball = F3RB_Ball.Checked;

            // Settings are saved before the close is cancelled, so they are stored even though the
            // form stays alive.
            Properties.Settings.Default.Save();

            // フォームのクローズのイベントをキャンセルして非表示にする
            e.Cancel = true;
            // With e.Cancel set, the form object and its controls survive, so the next Show shows
            // the same values; Hide only takes it off the screen.
            this.Hide();
        }
        // ADD2018/10/17F4　TB入力キー規制
        private void TextBoxNumberKeyChecker_PlusOnly(object sender, KeyPressEventArgs e)
        {
            //Ctrl付きの入力をバイパスする
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                try
                {
                    //Back space(clear) ADD 2020/07/14 
                    if (e.KeyChar == (char)8) { return; }

                    // Any character outside '0' to '9' is swallowed by setting Handled, so the
                    // TextBox never inserts '-', '.' or letters. Backspace has already returned
                    // above and is not blocked.
                    if (e.KeyChar < '0' || '9' < e.KeyChar)
                    {
                        e.Handled = true;
                    }
                }
                catch { }
            }
        }
        // ADD2018/10/17F4　TB入力キー規制
        // TextBoxの小数点付き数値制限イベント
        private void TextBoxNumberKeyChecker(object sender, KeyPressEventArgs e)
        {
            //Ctrl付きの入力をバイパスする
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
            {
                //----数字、マイナス、小数点のチェック
                if (e.KeyChar != '-' && (e.KeyChar < '0' || '9' < e.KeyChar) && (e.KeyChar != (char)8 && e.KeyChar != '.'))
                {
                    // Keys other than digits, '-', '.' and backspace are rejected here. The
                    // branches below only apply further checks to those four kinds of key.
                    e.Handled = true;
                }
                else
                {
                    // A minus key is always let through. If the text already has a '-' after its
                    // first character (IndexOf > 0), the whole text is cleared before the new '-'
                    // goes in. A single leading '-' (index 0) leaves the text unchanged.
                    if (e.KeyChar == '-')
                    {
                        TextBox t = sender as TextBox;
                        string Chk = t.Text;
                        if (Chk.IndexOf("-") > 0) { t.Text = ""; }
                    }
                    else
                    {
                        // Backspace skips the conversion test, so deleting is never blocked.
                        if (e.KeyChar != (char)8)
                        {
                            try
                            {
                                TextBox t = sender as TextBox;
                                // A digit or '.' is kept only if the current text with the key
                                // added at the end still converts to a float. Example: "1.2" plus
                                // '.' gives "1.2.", which throws, so the key is swallowed. The
                                // test always appends at the end, whatever the caret position.
                                float stro = Convert.ToSingle(t.Text + e.KeyChar);
                            }
                            catch { e.Handled = true; }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ADD2018/02/11　F3　フィットの切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F3labelFit_CheckedChanged(object sender, EventArgs e)
        {
            {
                // While fit is checked, the stock tab control is disabled, so the stock values
                // can't be edited.
                if (F3labelFit.Checked)
                {
                    F3labelFit.ForeColor = System.Drawing.Color.Magenta;
                    F3tabControlStock.Enabled = false;

                }
                else
                {
                    F3labelFit.ForeColor = System.Drawing.Color.Gray;
                    F3tabControlStock.Enabled = true;
                    // When fit is turned off, a box whose six min and max texts are all exactly
                    // "0" becomes the default box from -50 to 50. The test compares text, so "0.0"
                    // does not trigger it.
                    if (StockBoxMinXTextBox.Text == "0" && StockBoxMinYTextBox.Text == "0" && StockBoxMinZTextBox.Text == "0"
                        && StockBoxMaxXTextBox.Text == "0" && StockBoxMaxYTextBox.Text == "0" && StockBoxMaxZTextBox.Text == "0")
                    {
                        StockBoxMinXTextBox.Text = "-50";
                        StockBoxMinYTextBox.Text = "-50";
                        StockBoxMinZTextBox.Text = "-50";
                        StockBoxMaxXTextBox.Text = "50";
                        StockBoxMaxYTextBox.Text = "50";
                        StockBoxMaxZTextBox.Text = "50";
                    }


                }
            }
        }
        /// <summary>
        /// ADD2018/0211　F3　最大最小表示の切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F3CB_MaxMin_CheckedChanged(object sender, EventArgs e)
        {
            {
                // The fit option is shown only while max/min is checked.
                if (F3CB_MaxMin.Checked)
                {
                    F3CB_MaxMin.ForeColor = System.Drawing.Color.DarkRed;
                    F3labelFit.Visible = true;
                }
                else
                {
                    F3CB_MaxMin.ForeColor = System.Drawing.Color.Gray;
                    F3labelFit.Visible = false;
                    // Unchecking fit here raises F3labelFit_CheckedChanged if fit was checked,
                    // which re-enables the stock tabs and may fill in the default box.
                    F3labelFit.Checked = false;
                }
            }
        }
        /// <summary>
        /// Only the caption colour follows the check state; the checked value itself is not stored
        /// here.
        /// </summary>
        private void F3CB_ORIGN_CheckedChanged(object sender, EventArgs e)
        {
            if (F3CB_ORIGN.Checked)
            {
                F3CB_ORIGN.ForeColor = Color.Black;
            }
            else F3CB_ORIGN.ForeColor = Color.Gray;
        }

        /// <summary>
        /// ADD2018/07/15 F3モード変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F3tabControlStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every branch below sets all three fields of MinP and MaxP before they are read. C#
            // definite assignment requires this for the struct locals to compile.
            Point3 MinP;
            Point3 MaxP;


            // When this event runs, D_F3TabStock still holds the index of the tab being left, so
            // these boxes belong to the old mode. Each value is multiplied by 0.01 when read and
            // by 100 when written back.
            if (Properties.Settings.Default.D_F3TabStock == 0)
            {
                // A box whose text fails to parse is reset to its default, and that default is
                // used in the calculation.
                try { MinP.x = float.Parse(StockBoxMinXTextBox.Text) * 0.01f; } catch { StockBoxMinXTextBox.Text = "-50"; MinP.x = -50f * 0.01f; }
                try { MinP.y = float.Parse(StockBoxMinYTextBox.Text) * 0.01f; } catch { StockBoxMinYTextBox.Text = "-50"; MinP.y = -50f * 0.01f; }
                try { MinP.z = float.Parse(StockBoxMinZTextBox.Text) * 0.01f; } catch { StockBoxMinZTextBox.Text = "-50"; MinP.z = -50f * 0.01f; }
                try { MaxP.x = float.Parse(StockBoxMaxXTextBox.Text) * 0.01f; } catch { StockBoxMaxXTextBox.Text = "50"; MaxP.x = 50f * 0.01f; }
                try { MaxP.y = float.Parse(StockBoxMaxYTextBox.Text) * 0.01f; } catch { StockBoxMaxYTextBox.Text = "50"; MaxP.y = 50f * 0.01f; }
                try { MaxP.z = float.Parse(StockBoxMaxZTextBox.Text) * 0.01f; } catch { StockBoxMaxZTextBox.Text = "50"; MaxP.z = 50f * 0.01f; }
            }
            else
            {
                Point3 SizeP;    //寸法とセンターを使って計算する

                if (Properties.Settings.Default.D_F3TabStock == 1)
                {
                    try { SizeP.x = float.Parse(CylinderSizeXTextBox.Text) * 0.01f; } catch { CylinderSizeXTextBox.Text = "100"; SizeP.x = 100f * 0.01f; }
                    try { SizeP.y = float.Parse(CylinderSizeYTextBox.Text) * 0.01f; } catch { CylinderSizeYTextBox.Text = "100"; SizeP.y = 100f * 0.01f; }
                    try { SizeP.z = float.Parse(CylinderSizeZTextBox.Text) * 0.01f; } catch { CylinderSizeZTextBox.Text = "100"; SizeP.z = 100f * 0.01f; }
                    Point3 CP;  //センタ
                    try { CP.x = float.Parse(CylinderCenterXTextBox.Text) * 0.01f; } catch { CylinderCenterXTextBox.Text = "0"; CP.x = 00f * 0.01f; }
                    try { CP.y = float.Parse(CylinderCenterYTextBox.Text) * 0.01f; } catch { CylinderCenterYTextBox.Text = "0"; CP.y = 00f * 0.01f; }
                    try { CP.z = float.Parse(CylinderCenterZTextBox.Text) * 0.01f; } catch { CylinderCenterZTextBox.Text = "0"; CP.z = 00f * 0.01f; }
                    // For a cylinder, the corners are center plus and minus half the size.
                    // Example: size X 100 and center X 10 give 1.0 and 0.1, so MaxP.x = 0.6 and
                    // MinP.x = -0.4, which show later as 60 and -40.
                    MaxP.x = SizeP.x * 0.5f + CP.x; MaxP.y = SizeP.y * 0.5f + CP.y; MaxP.z = SizeP.z * 0.5f + CP.z;
                    MinP.x = CP.x - SizeP.x * 0.5f; MinP.y = CP.y - SizeP.y * 0.5f; MinP.z = CP.z - SizeP.z * 0.5f;
                }
                else
                {
                    try { SizeP.x = float.Parse(CustomSizeXTextBox.Text) * 0.01f; } catch { CustomSizeXTextBox.Text = "100"; SizeP.x = 100f * 0.01f; }
                    try { SizeP.y = float.Parse(CustomSizeYTextBox.Text) * 0.01f; } catch { CustomSizeYTextBox.Text = "100"; SizeP.y = 100f * 0.01f; }
                    try { SizeP.z = float.Parse(CustomSizeZTextBox.Text) * 0.01f; } catch { CustomSizeZTextBox.Text = "100"; SizeP.z = 100f * 0.01f; }
                    try { MaxP.x = float.Parse(CustomMaxXTextBox.Text) * 0.01f; } catch { CustomMaxXTextBox.Text = "50"; MaxP.x = 50f * 0.01f; }
                    try { MaxP.y = float.Parse(CustomMaxYTextBox.Text) * 0.01f; } catch { CustomMaxYTextBox.Text = "50"; MaxP.y = 50f * 0.01f; }
                    try { MaxP.z = float.Parse(CustomMaxZTextBox.Text) * 0.01f; } catch { CustomMaxZTextBox.Text = "50"; MaxP.z = 50f * 0.01f; }
                    // In custom mode the max corner is entered directly and min = max - size.
                    // Example: max 50 and size 100 give 0.5 - 1.0 = -0.5, so min X shows as -50.
                    MinP.x = MaxP.x - SizeP.x; MinP.y = MaxP.y - SizeP.y; MinP.z = MaxP.z - SizeP.z;
                }
            }

            // The new tab's index is stored only after the old values are read, so the branches
            // below write into the mode being entered.
            Properties.Settings.Default.D_F3TabStock = F3tabControlStock.SelectedIndex;

            if (Properties.Settings.Default.D_F3TabStock == 0)
            {
                // The format "0.####" keeps up to four decimals and drops trailing zeros, so 0.5 *
                // 100 shows as "50" and small float errors such as 49.999998 round to "50".
                StockBoxMinXTextBox.Text = (100f * MinP.x).ToString("0.####"); StockBoxMinYTextBox.Text = (100f * MinP.y).ToString("0.####"); StockBoxMinZTextBox.Text = (100f * MinP.z).ToString("0.####");
                StockBoxMaxXTextBox.Text = (100f * MaxP.x).ToString("0.####"); StockBoxMaxYTextBox.Text = (100f * MaxP.y).ToString("0.####"); StockBoxMaxZTextBox.Text = (100f * MaxP.z).ToString("0.####");
                Properties.Settings.Default.D_F3_TB_PX = StockBoxMaxXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PY = StockBoxMaxYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PZ = StockBoxMaxZTextBox.Text;
                Properties.Settings.Default.D_F3_TB_NX = StockBoxMinXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_NY = StockBoxMinYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_NZ = StockBoxMinZTextBox.Text;
            }
            else if (Properties.Settings.Default.D_F3TabStock == 1)
            {
                // Size is max - min and center is min + half the size. Example: a box from -50 to
                // 50 becomes size 100 and center 0. The 0.5 literal is a double, so the center is
                // computed in double.
                CylinderSizeXTextBox.Text = (100f * (MaxP.x - MinP.x)).ToString("0.####");
                CylinderSizeYTextBox.Text = (100f * (MaxP.y - MinP.y)).ToString("0.####");
                CylinderSizeZTextBox.Text = (100f * (MaxP.z - MinP.z)).ToString("0.####");
                CylinderCenterXTextBox.Text = (100d * (MinP.x + (MaxP.x - MinP.x) * 0.5)).ToString("0.####");
                CylinderCenterYTextBox.Text = (100d * (MinP.y + (MaxP.y - MinP.y) * 0.5)).ToString("0.####");
                CylinderCenterZTextBox.Text = (100d * (MinP.z + (MaxP.z - MinP.z) * 0.5)).ToString("0.####");
                Properties.Settings.Default.D_F3_TB_SX = CylinderSizeXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SY = CylinderSizeYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SZ = CylinderSizeZTextBox.Text;
                Properties.Settings.Default.D_F3_TB_CX = CylinderCenterXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_CY = CylinderCenterYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_CZ = CylinderCenterZTextBox.Text;
            }
            else
            {
                // Custom mode stores the size and the max corner; the min corner is not shown and
                // is worked out again from them when read.
                CustomSizeXTextBox.Text = (100f * (MaxP.x - MinP.x)).ToString("0.####");
                CustomSizeYTextBox.Text = (100f * (MaxP.y - MinP.y)).ToString("0.####");
                CustomSizeZTextBox.Text = (100f * (MaxP.z - MinP.z)).ToString("0.####");
                CustomMaxXTextBox.Text = (100f * MaxP.x).ToString("0.####");
                CustomMaxYTextBox.Text = (100f * MaxP.y).ToString("0.####");
                CustomMaxZTextBox.Text = (100f * MaxP.z).ToString("0.####");
                Properties.Settings.Default.D_F3_TB_SX = CustomSizeXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SY = CustomSizeYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_SZ = CustomSizeZTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PX = CustomMaxXTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PY = CustomMaxYTextBox.Text;
                Properties.Settings.Default.D_F3_TB_PZ = CustomMaxZTextBox.Text;
            }

            // The new mode and its converted values are saved together, so the stored mode always
            // matches the stored boxes that Form3_FormClosing will overwrite next.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 初期値に戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F3buttonRE_Click(object sender, EventArgs e)
        {
            // Unchecking fit first runs F3labelFit_CheckedChanged, which enables the stock tabs
            // again.
            F3labelFit.Checked = false;
            F3RB_Box.Checked = true;
            F3RB_Cylinder.Checked = false;
            F3RB_Ball.Checked = false;
            NoneRadioButton.Checked = false;
            // If the tab actually changes, this raises F3tabControlStock_SelectedIndexChanged,
            // which converts the old mode's values into the box tab. The lines below then
            // overwrite those values with the defaults.
            F3tabControlStock.SelectedIndex = 0;

            // The default box of -50 to 50 is written to both the boxes and the PX to NZ keys, so
            // the stored values match the screen.
            StockBoxMaxXTextBox.Text = "50"; StockBoxMaxYTextBox.Text = "50"; StockBoxMaxZTextBox.Text = "50";
            StockBoxMinXTextBox.Text = "-50"; StockBoxMinYTextBox.Text = "-50"; StockBoxMinZTextBox.Text = "-50";
            Properties.Settings.Default.D_F3_TB_PX = StockBoxMaxXTextBox.Text;
            Properties.Settings.Default.D_F3_TB_PY = StockBoxMaxYTextBox.Text;
            Properties.Settings.Default.D_F3_TB_PZ = StockBoxMaxZTextBox.Text;
            Properties.Settings.Default.D_F3_TB_NX = StockBoxMinXTextBox.Text;
            Properties.Settings.Default.D_F3_TB_NY = StockBoxMinYTextBox.Text;
            Properties.Settings.Default.D_F3_TB_NZ = StockBoxMinZTextBox.Text;

            // The radio states are read from the controls after they were set above.
            // NoneRadioButton has no key here, so its state is not saved.
            Properties.Settings.Default.D_F3RB_Box = F3RB_Box.Checked;
            Properties.Settings.Default.D_F3RB_Cylinder = F3RB_Cylinder.Checked;
            Properties.Settings.Default.D_F3RB_Ball = F3RB_Ball.Checked;
            Properties.Settings.Default.Save();


        }
        /// <summary>
        /// コメント間引き
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F3hScrollBarV_ValueChanged(object sender, EventArgs e)
        {
            // The value is only stored in memory; it is written out when a later Save runs, for
            // example in Form3_Deactivate or Form3_FormClosing.
            Properties.Settings.Default.D_F3hScrollBarV = F3hScrollBarV.Value;

        }

        /// <summary>
        /// ADD20/11/03 dxf ファイル開く Fileopen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F3DxfOpen_Click(object sender, EventArgs e)
        {
            // The file name is cleared so the dialog doesn't show the last file chosen.
            openFileDialog3.FileName = "";
            openFileDialog3.Filter = "DXFファイル(*.DXF *.dxf)|*.DXF;*.dxf";
            if (openFileDialog3.ShowDialog() == DialogResult.OK)
            {
                //ファイル名の取得
                sFileName3 = openFileDialog3.FileName;
                //ファイル名表示
                F3_DxfName.Text = Path.GetFileName(sFileName3);
                // The whole file is read as Shift_JIS, and "\r\n" becomes "\n" before the text is
                // stored in D_DxfText.
                StreamReader Sr = new StreamReader(sFileName3, Encoding.GetEncoding("Shift_JIS"));
                Properties.Settings.Default.D_DxfText = Sr.ReadToEnd().Replace("\r\n", "\n");
                // The text counts as DXF if "ENTITIES" or "ENDSEC" appears anywhere in it.
                // Otherwise the name turns red, D_DxfText is set to "DxfErase", the erase button
                // is hidden, and the method returns before the file name and offsets are stored.
                if (!Regex.Match(Properties.Settings.Default.D_DxfText, @"(ENTITIES|ENDSEC)").Success)
                {
                    F3_DxfName.Text += " は、 *.dxf ファイル？";
                    F3_DxfName.ForeColor = Color.Red; 
                    F3_OriginLayerXY.Text = "図面基準 ：　X 0.0  Y 0.0";
                    Properties.Settings.Default.D_DxfText = "DxfErase";
                    F3DxfErase.Visible = false;
                    F3_OriginLayerXY.ForeColor = Color.LightGray;
                    Sr.Close();
                    return;
                }
                // On success the reader is closed here, and the method goes on to store the file
                // name and offsets.
                Sr.Close();
                F3_DxfName.ForeColor = Color.Blue;
                F3DxfErase.Visible = true;
            }
            else { return; }
            // This is reached only after a file was picked and passed the check above. There is no
            // Save call here, so the values are written out at the next Save.
            Properties.Settings.Default.D_F3FileName = sFileName3;
            // Each offset box is parsed on its own; text that doesn't parse is shown as "0.0" and
            // stored as 0.
            try{ Properties.Settings.Default.D_DxfX = float.Parse(DxfXBox.Text); } catch { DxfXBox.Text = "0.0"; Properties.Settings.Default.D_DxfX = 0f; }
            try{ Properties.Settings.Default.D_DxfY = float.Parse(DxfYBox.Text); } catch { DxfYBox.Text = "0.0"; Properties.Settings.Default.D_DxfY = 0f; }
            try { Properties.Settings.Default.D_DxfZ = float.Parse(DxfZBox.Text);} catch { DxfZBox.Text = "0.0"; Properties.Settings.Default.D_DxfZ = 0f; }
            }
    }
}
