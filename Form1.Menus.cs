/*
 * Event handlers and helpers for the main window. Radio-button handlers compare each control with
 * a stored pre* flag and turn button1 bold magenta when a drawing option has changed. Menu items
 * open single-instance help forms (Form4 or Form7, chosen by the D_OSP setting), a new Form5 whose
 * CheckBoxChanged event recolours the action buttons, retitles the window and calls Redraw, and
 * form3 at a chosen tab. Other handlers edit textBox1 (font, colours, NC comment parentheses,
 * clipboard) and start or stop the F1timer preview. The rest resets all settings and controls,
 * saves DXF output, and checks text fields by evaluating them as expressions and writing the
 * results to Properties.Settings.
 */
using netDxf;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL4;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Numerics;
using System.Windows.Forms;
using System.Xml.Linq;

namespace NC2T
{
    public partial class Form1 : Form
    {
        #region 描画スイッチが変化したら実行ボタンの文字を強調

        /// <summary>
        /// Relabels the MIN/MAX/Two buttons and enables F1tSA only when A becomes checked; this
        /// handler does not restore them when A is unchecked.
        /// </summary>
        private void radioButtonA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonA.Checked)
            {
                radioButtonMIN.Text = "正←";
                radioButtonMAX.Text = "負←";
                radioButtonTwo.Text = "往復";
                F1tSA.Enabled = true;
            }

            // CheckedChanged fires both when A gains and when it loses the check, so the stored
            // preAChecked decides whether the state really moved from what was last recorded; only
            // then is button1 highlighted.
            if (radioButtonA.Checked != preAChecked)
            {
                preAChecked = radioButtonA.Checked;
                button1.ForeColor = Color.Magenta;
                // Builds a new Font from the current one with Bold as its only style, so any other
                // style on button1 is dropped.
                button1.Font = new Font(button1.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Visibility is set without testing Checked, so it runs on uncheck as well;
        /// radioButtonOne_CheckedChanged does the opposite, so the shown state follows whichever of
        /// the pair's handlers runs last.
        /// </summary>
        private void radioButtonTwo_CheckedChanged(object sender, EventArgs e)
        {
            F1tNextTolerance.Visible = true;
            label11.Visible = true;

            // Same change-tracking pattern as the A handler, using preTweChecked as the last
            // recorded state.
            if (radioButtonTwo.Checked != preTweChecked)
            {
                preTweChecked = radioButtonTwo.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new Font(button1.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Hides the tolerance input and its label, mirroring radioButtonTwo_CheckedChanged; it
        /// also runs when One loses its check.
        /// </summary>
        private void radioButtonOne_CheckedChanged(object sender, EventArgs e)
        {
            F1tNextTolerance.Visible = false;
            label11.Visible = false;

            if (radioButtonOne.Checked != preOneChecked)
            {
                preOneChecked = radioButtonOne.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new Font(button1.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// The MAX, MIN, 1 and 2 handlers only track their own pre* flag and highlight button1;
        /// they change no other controls.
        /// </summary>
        private void radioButtonMAX_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMAX.Checked != preMaXChecked)
            {
                preMaXChecked = radioButtonMAX.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new Font(button1.Font, FontStyle.Bold);
            }
        }

        private void radioButtonMIN_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMIN.Checked != preMinChecked)
            {
                preMinChecked = radioButtonMIN.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new Font(button1.Font, FontStyle.Bold);
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked != pre1Checked)
            {
                pre1Checked = radioButton1.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new Font(button1.Font, FontStyle.Bold);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked != pre2Checked)
            {
                pre2Checked = radioButton2.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new Font(button1.Font, FontStyle.Bold);
            }
        }
        #endregion

        #region メニューの管理（説明）

        /// <summary>
        /// D_OSP selects which help form is shown. Each form is kept in a field and reused, and a
        /// new one is created only when the field is null or the form was disposed after being
        /// closed.
        /// </summary>
        private void NC説明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.D_OSP)
            {
                if (form4 == null || form4.IsDisposed)   //もしForm4が開かれていなければ、
                {
                    form4 = new Form4();          //表示のための処理でフォームを開く場合
                    form4.MaximizeBox = false;
                }
                // A hidden form is shown; one already visible is only brought to the front, so
                // repeated clicks never open a second copy.
                if (!form4.Visible) form4.Show();
                else form4.Activate();
            }
            else
            {
                if (form7 == null || form7.IsDisposed)   //もしForm7が開かれていなければ、
                {
                    form7 = new Form7();          //表示のための処理でフォームを開く場合
                    form7.MaximizeBox = false;
                }
                if (!form7.Visible) form7.Show();
                else form7.Activate();
            }
        }

        /// <summary>
        /// Unlike the help forms, a fresh Form5 is created on every click, and each instance gets
        /// its own subscription to CheckBoxChanged.
        /// </summary>
        private void NC解釈_Click(object sender, EventArgs e)
        {
            Form5 form5 = new Form5();

            // The event passes a colour that is applied to all four action buttons. The title is
            // then rebuilt from D_OSP and the current save file, for example sSavefileName ending
            // in part.nc with D_OSP true gives "NCくD F (OSP) - part.nc". Redraw then parses again
            // with the dialect now selected.
            form5.CheckBoxChanged += (s, color) =>
            {
                button1.BackColor = color;
                button2.BackColor = color;
                buttonMakeGear.BackColor = color;
                buttonOL.BackColor = color;

                if (Properties.Settings.Default.D_OSP)
                {
                    if (sSavefileName != "") this.Text = "NCくD F (OSP) - " + Path.GetFileName(sSavefileName);
                    else this.Text = "NCくD F (OSP)";
                }
                else
                {
                    if (sSavefileName != "") this.Text = "NCくD F (FANUC) - " + Path.GetFileName(sSavefileName);
                    else this.Text = "NCくD F (FANUC)";
                }
                Redraw();   // 選んだ NC言語 で解析し直す
            };

            form5.Show();
            form5.Activate();
        }

        #endregion

        #region メニューの管理（設定など）

        /// <summary>
        /// form3 is assumed to exist already; it is made fully opaque and shown, and tab 4 is not
        /// kept as the start tab, so it switches to tab 0.
        /// </summary>
        private void 描画ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form3.Opacity = 1;
            form3.Show();
            form3.Activate();
            if(form3.F3tabControl.SelectedIndex == 4)form3.F3tabControl.SelectedIndex = 0;
        }

        #endregion

        #region テキスト編集タブコントロール

        private void フォントToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //フォントダイアログでフォントを変更
            DialogResult result = fontDialog1.ShowDialog();
            if (result == DialogResult.OK)//OKが押されたなら
            {
                textBox1.Font = fontDialog1.Font;   //選択されたフォントに
                // fTextSize keeps the chosen point size separately from textBox1.Font.
                fTextSize = fontDialog1.Font.Size;
            }
        }

        private void テキスト背景ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //ツールストリップメニューを code で処理すると checkOnClick が働かない
            //sender = （ToolStripMenuItem）型になるが (ToolStripMenuItem)sender; でキャストすると処理できる。
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            // The setting is written before the toggle, so !menuItem.Checked here is already the
            // new state; both end up equal.
            Properties.Settings.Default.D_F1WBcheck = !menuItem.Checked;
            menuItem.Checked = !menuItem.Checked;
            // Checked means a black background with white text; unchecked returns to the system
            // window colours.
            if (menuItem.Checked)
            {
                //背景を黒に
                textBox1.BackColor = Color.Black;
                textBox1.ForeColor = Color.White;
            }
            else
            {
                //Windows既定（白系）
                textBox1.BackColor = SystemColors.Window;
                textBox1.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// The preview needs text in textBox2. bPlayB2 false marks this preview mode. Only
        /// F1StopLabel is shown, so only F1StopLabel_Click can stop it.
        /// </summary>
        private void F1PlayButton_Click(object sender, EventArgs e)
        {
            if (textBox2.Text == "") return;
            bPlayB2 = false;
            F1PlayButton.Visible = false;
            F1PlayButton2.Visible = false;
            F1StopLabel.Visible = true;
            F1timer.Enabled = true;
        }

        private void F1PlayButton2_Click(object sender, EventArgs e)
        {
            //プレビュー実行(２）
            if (textBox1.Text == "") return;
            // The second preview reads textBox1 and sets bPlayB2 true; both stop labels appear, so
            // either one stops the timer.
            bPlayB2 = true;
            F1PlayButton2.Visible = false;
            F1PlayButton.Visible = false;
            F1StopLabel.Visible = true;
            F1StopLabel2.Visible = true;
            F1timer.Enabled = true;
        }

        /// <summary>
        /// Restores both play buttons and stops the timer, but unlike F1StopLabel_Click it leaves
        /// bPlayB2 as it was.
        /// </summary>
        private void F1StopLabel2_Click(object sender, EventArgs e)
        {
            F1PlayButton2.Visible = true;
            F1PlayButton.Visible = true;
            F1StopLabel2.Visible = false;
            F1StopLabel.Visible = false;
            F1StopLabel2.Visible = false;
            F1timer.Enabled = false;
        }

        private void F1StopLabel_Click(object sender, EventArgs e)
        {
            F1PlayButton.Visible = true;
            F1PlayButton2.Visible = true;
            F1StopLabel.Visible = false;
            F1StopLabel2.Visible = false;
            F1timer.Enabled = false;
            // After stopping, bPlayB2 is set back to true whichever preview was running.
            bPlayB2 = true;
        }

        /// <summary>
        /// Turns every selected line into an NC comment in parentheses, and does nothing when
        /// nothing is selected.
        /// </summary>
        private void コメントToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBox1.SelectedText != "")
            {
                string selText;
                selText = textBox1.SelectedText;
                // Every existing parenthesis is removed first so that wrapping never nests. Only
                // "\r\n" counts as a line break.
                selText = selText.Replace("(", ""); selText = selText.Replace(")", "");
                // Trace: "G00 X1\r\nG01 (Y2)\r\n" becomes "G00 X1\r\nG01 Y2\r\n", then "(G00
                // X1)\r\n(G01 Y2)\r\n()". The next line removes the empty "()" left by the
                // trailing break or by blank lines.
                selText = "(" + selText.Replace("\r\n", ")\r\n(") + ")";
                selText = selText.Replace("()", "");
                textBox1.SelectedText = selText;
            }
        }

        /// <summary>
        /// Uncommenting removes every parenthesis in the selection, including any in the middle of
        /// a line, not just the outer pair.
        /// </summary>
        private void コメントを解除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBox1.SelectedText != "")
            {
                string selText;
                selText = textBox1.SelectedText;
                selText = selText.Replace("(", ""); selText = selText.Replace(")", "");
                textBox1.SelectedText = selText;
            }
        }

        private void 切り取りToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cut runs only with a selection; Copy, Paste and Undo below are passed straight to
            // the TextBox.
            if (textBox1.SelectedText != "") textBox1.Cut();
        }

        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox1.Copy();
        }

        private void 貼り付けToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox1.Paste();
        }

        private void すべて選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Focus comes first because a TextBox hides its selection while unfocused when
            // HideSelection is set (the default), so the highlight would not show.
            textBox1.Focus();
            textBox1.Select(0, textBox1.TextLength);
        }

        private void 戻るToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox1.Undo();
        }

        #endregion

        #region 描画設定案内

        /// <summary>
        /// Opens the shared form3 at tab index 2; the handler below does the same with tab index 6.
        /// </summary>
        private void F2labelOFFSET_Click(object sender, EventArgs e)
        {
            form3.Opacity = 1;
            form3.Show();
            form3.Activate();
            form3.F3tabControl.SelectedIndex = 2;
        }

        private void 描画操作ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form3.Opacity = 1;
            form3.Show();
            form3.Activate();
            form3.F3tabControl.SelectedIndex = 6;
        }

        #endregion

        #region 各設定　既定値リセット

        /// <summary>
        /// Resets every stored setting and then reloads the controls from the defaults. It asks for
        /// confirmation first, and a refusal changes nothing.
        /// </summary>
        private void 設定の初期化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 警告ダイアログを表示
            DialogResult result = MessageBox.Show(
                "全設定を初期化しますか？\r\n（この操作は元に戻せません。）",
                "設定の初期化確認",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            // 「はい」を選択した場合は各設定初期化
            if (result == DialogResult.Yes)
            {
                // Reset puts Properties.Settings back to its default values, and Save writes them
                // so they survive a restart.
                Properties.Settings.Default.Reset();    // 管理情報を初期化
                Properties.Settings.Default.Save();     // もし管理情報に変更が加えられていたら保存

                F1tNextTolerance.Text = Properties.Settings.Default.D_F1tNextTolerance;
                F1tSXY.Text = Properties.Settings.Default.D_F1tSXY;
                F1tOfset.Text = Properties.Settings.Default.D_F1tOfset;

                // Each radio pair gets the stored value for one button and the complement for the
                // other, so exactly one of each pair ends up checked. These assignments can fire
                // the CheckedChanged handlers above and highlight button1, which is cleared again
                // below.
                radioButtonY.Checked = Properties.Settings.Default.D_radioButtonY;
                radioButtonX.Checked = !radioButtonY.Checked;
                radioButtonMIN.Checked = Properties.Settings.Default.D_radioButtonMIN;
                radioButtonMAX.Checked = !radioButtonMIN.Checked;
                radioButtonTwo.Checked = Properties.Settings.Default.D_radioButtonTwo;
                radioButtonOne.Checked = !radioButtonTwo.Checked;
                radioButton1.Checked = Properties.Settings.Default.D_radioButton1;
                radioButton2.Checked = !radioButton1.Checked;

                // The F1radioB group is set to Ps, and the matching settings are written
                // alongside. F1radioB_Text has only its control cleared.
                F1radioB_Ps.Checked = true;
                Properties.Settings.Default.D_F1radioB_Ps = true;
                F1radioB_PsI.Checked = false;
                Properties.Settings.Default.D_F1radioB_PsI = false;
                F1radioB_Is.Checked = false;
                Properties.Settings.Default.D_F1radioB_Is = false;
                F1radioB_IsS.Checked = false;
                Properties.Settings.Default.D_F1radioB_IsS = false;
                F1radioB_T.Checked = false;
                Properties.Settings.Default.D_F1radioB_T = false;
                F1radioB_SCP.Checked = false;
                Properties.Settings.Default.D_F1radioB_SCP = false;
                F1radioB_HC.Checked = false;
                Properties.Settings.Default.D_F1radioB_HC = false;
                F1radioB_Text.Checked = false;

                // These CAM and drilling fields get fixed literal values rather than values read
                // from settings. Their backgrounds return to normal so earlier OrangeRed error
                // marks disappear.
                textBoxCAM_Cir.Text = "5.0"; textBoxCAM_Cir.BackColor = SystemColors.Window;
                checkBoxReturn.Checked = true;
                radioButtonOri.Checked = true;
                radioButtonG41.Checked = true;
                radioButtonFirst.Checked = true;
                textBoxOffsetN.Text = "1"; textBoxOffsetN.BackColor = SystemColors.Window;
                checkBoxD.Checked = true;

                textBoxCAM_CirH.Text = "5.0"; textBoxCAM_CirH.BackColor = SystemColors.Window;

                checkBoxG81.Checked = true;
                checkBoxG83.Checked = false;
                checkBoxG84.Checked = false;
                textBoxG1.Text = "81"; textBoxG1.BackColor = SystemColors.Window;
                textBoxG2.Text = "83"; textBoxG2.BackColor = SystemColors.Window;
                textBoxG3.Text = "84"; textBoxG3.BackColor = SystemColors.Window;
                textBoxT1.Text = "1"; textBoxT1.BackColor = SystemColors.Window;
                textBoxT2.Text = "2"; textBoxT2.BackColor = SystemColors.Window;
                textBoxT3.Text = "3"; textBoxT3.BackColor = SystemColors.Window;
                textBoxS1.Text = "1000"; textBoxS1.BackColor = SystemColors.Window;
                textBoxS2.Text = "800"; textBoxS2.BackColor = SystemColors.Window;
                textBoxS3.Text = "500"; textBoxS3.BackColor = SystemColors.Window;
                textBoxR1.Text = "3.0"; textBoxR1.BackColor = SystemColors.Window;
                textBoxR2.Text = "3.0"; textBoxR2.BackColor = SystemColors.Window;
                textBoxR3.Text = "10.0"; textBoxR3.BackColor = SystemColors.Window;
                textBoxZ1.Text = "-3.0"; textBoxZ1.BackColor = SystemColors.Window;
                textBoxZ2.Text = "-15.0"; textBoxZ2.BackColor = SystemColors.Window;
                textBoxZ3.Text = "-10.0"; textBoxZ3.BackColor = SystemColors.Window;
                textBoxF1.Text = "100"; textBoxF1.BackColor = SystemColors.Window;
                textBoxF2.Text = "100"; textBoxF2.BackColor = SystemColors.Window;
                textBoxF3.Text = "500"; textBoxF3.BackColor = SystemColors.Window;
                textBoxQ2.Text = "1.0"; textBoxQ2.BackColor = SystemColors.Window;

                button1.ForeColor = Color.Black;
                button1.BackColor = Color.Aquamarine;
                
                button2.BackColor = Color.Aquamarine;
                buttonMakeGear.BackColor = Color.Aquamarine;
                buttonOL.BackColor = Color.Aquamarine;

                textBox1.BackColor = SystemColors.Window;
                textBox1.ForeColor = SystemColors.WindowText;
                
                button1.Font = new Font(button1.Font.FontFamily, button1.Font.Size, FontStyle.Regular);
                // The font comes from the reset D_font1 setting, and fTextSize is updated to
                // match, as the font menu does.
                textBox1.Font = Properties.Settings.Default.D_font1;
                fTextSize = textBox1.Font.Size;
                textBoxBezierV.Text = "5";
                checkBoxBezier.Checked = true;
                // The title is set to the OSP text with no file name, since the save and input
                // file names are cleared just below.
                this.Text = "NCくD F (OSP)";
                // A new empty DxfDocument replaces the one held in dxfAText, which button6_Click
                // saves; the previous drawing is dropped.
                dxfAText = new DxfDocument();
                sSavefileName = ""; sDXFfileName = ""; sSTLfileName = "";
                textBoxGm.Text = "2.0"; textBoxGz.Text = "20"; textBoxGx.Text = "0.0";
                textBoxTipA.Text = "0.0"; textBoxRootA.Text = "0.0";
                textBoxChaTip.Text = "0.1"; textBoxChaRoot.Text = "0.2";
                textBoxGSX.Text = "45.0"; textBoxGSY.Text = "0.0"; textBoxGSD.Text = "3.0";
                textBoxGCD.Text = "10.0"; textBoxFirDeg.Text = "0"; textBoxSeg.Text = "10";
                // The gear side fields are enabled again to match their checkboxes being checked
                // just below.
                labelGSX.Enabled = true; labelGSY.Enabled = true; textBoxGSX.Enabled = true; textBoxGSY.Enabled = true; labelGSD.Enabled = true; textBoxGSD.Enabled = true;
                checkBoxGS.Checked = true; textBoxGCD.Enabled = true; checkBoxGC.Checked = true;
                radioButtonCa_Cen.Checked = true; checkBoxFOnly.Checked = true;
                checkBoxOffset.Checked = false;
                radioButtonOpen.Checked = true; checkBoxE.Checked = false;
                textBoxCa_Cir.Text = "5.0"; textBoxCaOffset.Text = "0.5";

                //フォームのサイズと位置を既定値に戻す
                this.StartPosition = FormStartPosition.Manual;
                this.WindowState = FormWindowState.Normal;
                this.Location = Properties.Settings.Default.FormLocation;
                this.Size = Properties.Settings.Default.FormSize;

                F1tTextW.Text = Properties.Settings.Default.D_F1tTextW;
                F1tTextA.Text = Properties.Settings.Default.D_F1tTextA;
                comboBoxAlign.SelectedIndex = Properties.Settings.Default.D_TextAlignMode;
                checkBoxTR.Checked = Properties.Settings.Default.D_checkBoxTR;
                F1tTextHB.Text = Properties.Settings.Default.D_F1tTextHB;
                F1tTextS.Text = Properties.Settings.Default.D_F1tTextS;
                F1tTextH.Text = Properties.Settings.Default.D_F1tTextH;
                F1textAL.Text = Properties.Settings.Default.D_F1textAL;

                tBDownStertX1.Text = Properties.Settings.Default.D_tBDownStertX1;
                tBDownStertY1.Text = Properties.Settings.Default.D_tBDownStertY1;
                tBDownStertX2.Text = Properties.Settings.Default.D_tBDownStertX2;
                tBDownStertY2.Text = Properties.Settings.Default.D_tBDownStertY2;
                tBDownStertX3.Text = Properties.Settings.Default.D_tBDownStertX3;
                tBDownStertY3.Text = Properties.Settings.Default.D_tBDownStertY3;
                tBDownStertX4.Text = Properties.Settings.Default.D_tBDownStertX4;
                tBDownStertY4.Text = Properties.Settings.Default.D_tBDownStertY4;
                tBDownStertX5.Text = Properties.Settings.Default.D_tBDownStertX5;
                tBDownStertY5.Text = Properties.Settings.Default.D_tBDownStertY5;
                tBDownStertX6.Text = Properties.Settings.Default.D_tBDownStertX6;
                tBDownStertY6.Text = Properties.Settings.Default.D_tBDownStertY6;
                tBDownStertX7.Text = Properties.Settings.Default.D_tBDownStertX7;
                tBDownStertY7.Text = Properties.Settings.Default.D_tBDownStertY7;
                tBDownStertX8.Text = Properties.Settings.Default.D_tBDownStertX8;
                tBDownStertY8.Text = Properties.Settings.Default.D_tBDownStertY8;
                tBDownStertX9.Text = Properties.Settings.Default.D_tBDownStertX9;
                tBDownStertY9.Text = Properties.Settings.Default.D_tBDownStertY9;
                tBDownStertX10.Text = Properties.Settings.Default.D_tBDownStertX10;
                tBDownStertY10.Text = Properties.Settings.Default.D_tBDownStertY10;
                tBDownStertX11.Text = Properties.Settings.Default.D_tBDownStertX11;
                tBDownStertY11.Text = Properties.Settings.Default.D_tBDownStertY11;

                checkBoxDxfClean.Checked = Properties.Settings.Default.D_checkBoxDxfClean;

                F1tOfsetC.Text = Properties.Settings.Default.D_F1tOfsetC;
                checkBoxE_Cr.Checked = Properties.Settings.Default.D_checkBoxE_Cr;
                F1tSnapV.Text = Properties.Settings.Default.D_F1tSnapV;
                tReSeg.Text  = Properties.Settings.Default.D_tReSeg;
                tMergCoSeg1.Text = Properties.Settings.Default.D_tMergCoSeg1;
                tMergCoSeg2.Text = Properties.Settings.Default.D_tMergCoSeg2;
                tReArFrLi1.Text = Properties.Settings.Default.D_tReArFrLi1;
                tReArFrLi2.Text = Properties.Settings.Default.D_tReArFrLi2;
                F1cBSnapV.Checked = Properties.Settings.Default.D_F1cBSnapV;
                cMergCoLi.Checked = Properties.Settings.Default.D_cMergCoLi;
                cReArFrLi.Checked = true;
                cMergCoAr.Checked = true;

                // Corner mode uses R if its setting is on, otherwise C, otherwise the plain
                // option. The colouring that follows greys out every option that is not checked.
                if (Properties.Settings.Default.D_rBCornerR) rBCornerR.Checked = true;
                else if (Properties.Settings.Default.D_rBCornerC) rBCornerC.Checked = true;
                else rBCorner.Checked = true;
                if (rBCornerR.Checked) rBCornerR.ForeColor = SystemColors.ControlText;
                else rBCornerR.ForeColor = Color.Gray;
                if (rBCornerC.Checked) rBCornerC.ForeColor = SystemColors.ControlText;
                else rBCornerC.ForeColor = Color.Gray;
                if (rBCorner.Checked) rBCorner.ForeColor = SystemColors.ControlText;
                else rBCorner.ForeColor = Color.Gray;

                if (cMergCoLi.Checked) cMergCoLi.ForeColor = SystemColors.ControlText;
                else cMergCoLi.ForeColor = Color.Gray;
                // cReArFrLi and cMergCoAr were set to true just above, so only their ControlText
                // branches run during a reset.
                if(cReArFrLi.Checked)
                {
                    cReArFrLi.ForeColor = SystemColors.ControlText;
                    tReArFrLi1.ForeColor = SystemColors.ControlText;
                    tReArFrLi2.ForeColor = SystemColors.ControlText;
                }
                else
                {
                    cReArFrLi.ForeColor = Color.Gray;
                    tReArFrLi1.ForeColor = Color.Gray;
                    tReArFrLi2.ForeColor = Color.Gray;
                }
                if (cMergCoAr.Checked) cMergCoAr.ForeColor = SystemColors.ControlText;
                else cMergCoAr.ForeColor = Color.Gray;
                if (F1cBSnapV.Checked)
                {
                    F1cBSnapV.ForeColor = SystemColors.ControlText;
                    F1tSnapV.ForeColor = SystemColors.ControlText;
                }
                else
                {
                    F1cBSnapV.ForeColor = Color.Gray;
                    F1tSnapV.ForeColor = Color.Gray;
                }

                // The dependent values are recomputed and the DXF view is redrawn from the reset
                // controls before the confirmation message.
                TxtLeave4();
                Graphic_OpenTK_DXF();
                MessageBox.Show("設定がデフォルトにリセットされました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // 「いいえ」を選択した場合は何も行わない
                MessageBox.Show("設定の初期化をキャンセルしました。", "キャンセル", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #endregion

        #region タブ別保存ボタン

        /// <summary>
        /// Saves LdxfOffset to a DXF file chosen by the user and records the path in sSavefileName,
        /// which the Form5 handler uses for the window title.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) //HB保存
        {
            saveFileDialog1.Filter = "dxfファイル (*.dxf)|*.dxf|すべてのファイル (*.*)|*.*";

            // With radioButtonA (an arbitrary scan-line angle) the output is tilted, so the user
            // must confirm. Answering No shows a hint and saves nothing.
            if (radioButtonA.Checked)
            {
                DialogResult result = MessageBox.Show("「走査線方向」に任意の角度を指定した処理を行うと\nDXFデータは傾きを持った図形になりますがよろしいですか？", "オフセット形状の（DXF）保存確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The path is stored only after the dialog returns OK; cancelling leaves
                        // sSavefileName unchanged.
                        sSavefileName = saveFileDialog1.FileName;
                        ExportToDXF(LdxfOffset, sSavefileName);
                    }
                    else return;
                }
                else
                {
                    MessageBox.Show("「走査線方向」を Y か X にして変換すると、\n傾きのない図形での保存になります。");
                }
            }
            else
            {
                //画像B（文字列）保存ボタン
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sSavefileName = saveFileDialog1.FileName;
                    ExportToDXF(LdxfOffset, sSavefileName);
                }
                else return;
            }
        }

        /// <summary>
        /// Saves dxfAText whichever tab is active. The tab only picks the suggested file name: 1
        /// gives FontOutline.dxf, 0 gives Gearline.dxf, and any other gives sliceline.dxf.
        /// </summary>
        private void button6_Click(object sender, EventArgs e) //タブ3保存
        {
            if (dxfAText != null)
            {
                // The dialog is local and disposed by using, so its filter and start folder
                // (Desktop) do not affect saveFileDialog1.
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    string sFileName = "";
                    if (tabControl1.SelectedIndex == 1) sFileName = "FontOutline.dxf";
                    else if (tabControl1.SelectedIndex == 0) sFileName = "Gearline.dxf";
                    else sFileName = "sliceline.dxf";

                    saveFileDialog.Filter = "DXFファイル (*.dxf)|*.dxf";
                    saveFileDialog.Title = "名前をつけてDXFファイルを保存";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    saveFileDialog.FileName = sFileName; //初期ファイル名

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Any exception from Save is caught and shown as a message, so a
                            // failed write leaves the form running.
                            dxfAText.Save(saveFileDialog.FileName);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("保存中にエラーが発生しました: " + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        #endregion

        #region テキスト値の型・値チェック

        //式が指定された場合の計算
        private float EvaluateExpression(string expression)
        {
            // DataTable.Compute evaluates the text as an arithmetic expression, for example
            // "2*3+1" gives int 7, returned as 7f. Bad syntax makes Compute throw, and callers
            // catch every exception.
            DataTable dataTable = new DataTable();
            object result = dataTable.Compute(expression, string.Empty);

            // Only double, float, decimal and int results are accepted. Any other result type,
            // such as a boolean comparison, throws, so the caller marks the field as invalid.
            if (result is double || result is float || result is decimal || result is int)
                return (float)Convert.ToDouble(result);
            else
                throw new InvalidOperationException("Error");
        }

        /// <summary>
        /// Each field has its own try, so one invalid entry does not stop the others from being
        /// checked. When evaluation fails, the text and setting stay as they were and only the
        /// background turns OrangeRed.
        /// </summary>
        private void TxtLeave()
        {
            // The format "0.0##" keeps one to three decimals, so 7 becomes "7.0" and 2.34567
            // becomes "2.346". The reformatted text is parsed again to check for a positive value;
            // zero or less triggers a message, an OrangeRed mark, and a fallback of "5.0" that is
            // also stored.
            try { F1tSXY.Text = string.Format("{0:0.0##}", EvaluateExpression(F1tSXY.Text)); Properties.Settings.Default.D_F1tSXY = F1tSXY.Text; F1tSXY.BackColor = SystemColors.Window; float SXY = float.Parse(F1tSXY.Text); if (SXY <= 0) { MessageBox.Show("走査線間隔(XY)　は　０　を超えて下さい"); F1tSXY.BackColor = Color.OrangeRed; F1tSXY.Text = "5.0"; Properties.Settings.Default.D_F1tSXY = F1tSXY.Text; } }
            catch (Exception) { F1tSXY.BackColor = Color.OrangeRed; }
            try { F1tOfset.Text = string.Format("{0:0.0##}", EvaluateExpression(F1tOfset.Text)); Properties.Settings.Default.D_F1tOfset = F1tOfset.Text; F1tOfset.BackColor = SystemColors.Window; }
            catch (Exception) { F1tOfset.BackColor = Color.OrangeRed; }
            try { F1tNextTolerance.Text = string.Format("{0:0.0##}", EvaluateExpression(F1tNextTolerance.Text)); Properties.Settings.Default.D_F1tNextTolerance = F1tNextTolerance.Text; F1tNextTolerance.BackColor = SystemColors.Window; }
            catch (Exception) { F1tNextTolerance.BackColor = Color.OrangeRed; }

            // Unlike the other fields, the division count is formatted with "{0}" and no fixed
            // decimals. A value of zero or less is replaced by "36" with a message.
            try { F1tELL.Text = string.Format("{0}", EvaluateExpression(F1tELL.Text)); Properties.Settings.Default.D_F1tELL = F1tELL.Text; F1tELL.BackColor = SystemColors.Window; float SELL = float.Parse(F1tELL.Text); if (SELL <= 0) { MessageBox.Show("楕円の分割は、36 ～ 360 程度にして下さい。"); F1tELL.BackColor = Color.OrangeRed; F1tELL.Text = "36"; Properties.Settings.Default.D_F1tELL = F1tELL.Text; } }
            catch (Exception) { F1tELL.BackColor = Color.OrangeRed; }
            // The spline step must be positive; otherwise it falls back to "0.11" and that value
            // is also written to D_F1tSPL.
            try { F1tSPL.Text = string.Format("{0:0.0##}", EvaluateExpression(F1tSPL.Text)); Properties.Settings.Default.D_F1tSPL = F1tSPL.Text; F1tSPL.BackColor = SystemColors.Window; float SPL = float.Parse(F1tSPL.Text); if (SPL <= 0) { MessageBox.Show("スプラインの分割は、1.0 ～ 0.1 程度にして下さい。"); F1tSPL.BackColor = Color.OrangeRed; F1tSPL.Text = "0.11"; Properties.Settings.Default.D_F1tSPL = F1tSPL.Text; } }
            catch (Exception) { F1tSPL.BackColor = Color.OrangeRed; }
            // F1tTextW is only checked and reformatted here; it is not written to settings.
            try { F1tTextW.Text = string.Format("{0}", EvaluateExpression(F1tTextW.Text)); F1tTextW.BackColor = SystemColors.Window; }
            catch (Exception) { F1tTextW.BackColor = Color.OrangeRed; }

            // The scan angle F1tSA accepts any number, including zero and negatives; only its
            // format is normalised and stored.
            try { F1tSA.Text = string.Format("{0:0.0##}", EvaluateExpression(F1tSA.Text)); Properties.Settings.Default.D_F1tSA = F1tSA.Text; F1tSA.BackColor = SystemColors.Window; }
            catch (Exception) { F1tSA.BackColor = Color.OrangeRed; }

        }

        /// <summary>
        /// Checks the CAM circle value and the offset count using the same evaluate-format-store
        /// pattern as TxtLeave, without message boxes. A non-positive value is silently replaced.
        /// </summary>
        private void TxtLeave2()
        {
            // A result of zero or less turns the box OrangeRed and resets it to "5.0", and that
            // value is stored in the setting.
            try { textBoxCAM_Cir.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxCAM_Cir.Text)); Properties.Settings.Default.D_textBoxCAM_Cir = textBoxCAM_Cir.Text; textBoxCAM_Cir.BackColor = SystemColors.Window; float CAM_Cir = float.Parse(textBoxCAM_Cir.Text); if (CAM_Cir <= 0) { textBoxCAM_Cir.BackColor = Color.OrangeRed; textBoxCAM_Cir.Text = "5.0"; Properties.Settings.Default.D_textBoxCAM_Cir = textBoxCAM_Cir.Text; } }
            catch (Exception) { textBoxCAM_Cir.BackColor = Color.OrangeRed; }
            // The count is formatted with "{0}" and must then parse as an int greater than zero;
            // zero or less resets it to "1". A result that int.Parse rejects goes to the catch and
            // only colours the box.
            try { textBoxOffsetN.Text = string.Format("{0}", EvaluateExpression(textBoxOffsetN.Text)); Properties.Settings.Default.D_textBoxOffsetN = textBoxOffsetN.Text; textBoxOffsetN.BackColor = SystemColors.Window; int OfsetN = int.Parse(textBoxOffsetN.Text); if (OfsetN <= 0) { textBoxOffsetN.BackColor = Color.OrangeRed; textBoxOffsetN.Text = "1"; Properties.Settings.Default.D_textBoxOffsetN = textBoxOffsetN.Text; } }
            catch (Exception) { textBoxOffsetN.BackColor = Color.OrangeRed; }
        }

        #endregion
    }
}
