/*
 * Copies window placement and many control values from Properties.Settings.Default into the form
 * when it loads, then derives which tab control and whether button1 show from the checked mode
 * radio button, and may run an initial Scanning pass that fills textBox1. The two CheckedChanged
 * handlers repeat the mode-to-tab mapping when the user switches modes. The Text handler also
 * fills F1comboBox1 with font names the first time its second page is shown, guarded by the
 * isFontLoaded field. Form1_FormClosing can refuse to close depending on SendButton's text, and it
 * writes the window bounds that Form1_Load reads back on the next start.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Order matters here: settings go into the controls first, and tab visibility is then
        /// derived from the radio buttons just set. The optional initial scan sees the values
        /// loaded above it, but the values restored after it (the tBDownStert and tBstl boxes, the
        /// GS/GC groups and the segment options) are not yet in place when it runs.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            var settings = Properties.Settings.Default;
            // FormLocation, FormSize and FormMaximized are the values Form1_FormClosing writes, so
            // on a first run these are whatever defaults the settings hold.
            Point lastLocation = settings.FormLocation;
            Size lastSize = settings.FormSize;
            bool wasMaximized = settings.FormMaximized;

            // 画面内収まりチェック
            bool onScreen = Screen.AllScreens
                .Any(s => s.WorkingArea.IntersectsWith(new Rectangle(lastLocation, lastSize)));

            // The saved rectangle only has to overlap some screen's working area, not fit inside
            // it. A saved location of (-500, 100) with size 800x600 spans x from -500 to 300,
            // which overlaps a 1920x1080 area at the origin, so it is restored partly off-screen.
            // A rectangle that overlaps no screen falls back to centering.
            if (onScreen)
            {
                // Manual start position is needed for the assigned Location to be used when the
                // form is first shown; otherwise WinForms places the form itself.
                StartPosition = FormStartPosition.Manual;
                Location = lastLocation;
                Size = lastSize;
            }
            else
            {
                StartPosition = FormStartPosition.CenterScreen;
            }

            // Maximizing after Size is assigned keeps lastSize as the normal-state size, so
            // restoring from maximized returns to the saved rectangle.
            if (wasMaximized)
            {
                WindowState = FormWindowState.Maximized;
            }
            checkBoxAR.Checked = Properties.Settings.Default.D_checkBoxAR;
            textBox1.Font = Properties.Settings.Default.D_font1;
            // fTextSize takes the point size of the restored font, so it matches textBox1's font
            // at startup.
            fTextSize = textBox1.Font.Size;
            テキスト背景ToolStripMenuItem.Checked = Properties.Settings.Default.D_F1WBcheck;
            // Checked gives white text on black; unchecked uses the system window colors, so
            // textBox1 follows the OS color scheme.
            if (テキスト背景ToolStripMenuItem.Checked)
            {
                textBox1.BackColor = Color.Black;
                textBox1.ForeColor = Color.White;
            }
            else
            {
                textBox1.BackColor = SystemColors.Window;
                textBox1.ForeColor = SystemColors.WindowText;
            }
            // These two settings are overwritten on every load regardless of their stored values,
            // so later code always reads true and false here.
            Properties.Settings.Default.D_G336Check = true; //常に336
            Properties.Settings.Default.D_AllAnalysis = false; //常に自分のみ

            // The three labels are stacked 13 pixels apart, measured up from glControl1's height.
            // For a 400-pixel-high control they land at Y 355, 368 and 381, with max above min
            // above the XYZ line, and each keeps its designer X.
            F2labelMagentaXYZmax.Location = new Point(F2labelMagentaXYZmax.Location.X, glControl1.Height - 45);
            F2labelMagentaXYZmin.Location = new Point(F2labelMagentaXYZmin.Location.X, glControl1.Height - 32);
            F2labelXYZ.Location = new Point(F2labelXYZ.Location.X, glControl1.Height - 19);

            F1tNextTolerance.Text = Properties.Settings.Default.D_F1tNextTolerance;
            F1tSXY.Text = Properties.Settings.Default.D_F1tSXY;
            F1tOfset.Text = Properties.Settings.Default.D_F1tOfset;
            textBoxOffsetN.Text = Properties.Settings.Default.D_textBoxOffsetN;
            radioButtonY.Checked = Properties.Settings.Default.D_radioButtonY;
            radioButtonX.Checked = Properties.Settings.Default.D_radioButtonX;
            radioButtonA.Checked = Properties.Settings.Default.D_radioButtonA;
            F1tSA.Text = Properties.Settings.Default.D_F1tSA;
            // Only the enabling case is handled; when radioButtonA is unchecked, F1tSA keeps its
            // designer Enabled value.
            if (radioButtonA.Checked) F1tSA.Enabled = true;
            radioButtonMIN.Checked = Properties.Settings.Default.D_radioButtonMIN;
            // Each two-button group stores a single flag and the partner gets its negation, so
            // exactly one of the pair ends up checked even when the stored flag is false.
            radioButtonMAX.Checked = !radioButtonMIN.Checked;
            radioButtonTwo.Checked = Properties.Settings.Default.D_radioButtonTwo;
            radioButtonOne.Checked = !radioButtonTwo.Checked;
            radioButton1.Checked = Properties.Settings.Default.D_radioButton1;
            radioButton2.Checked = !radioButton1.Checked;

            // D_WindowStateMax is a second, independent source for maximizing; either it or
            // FormMaximized being true maximizes the form.
            if (Properties.Settings.Default.D_WindowStateMax) WindowState = FormWindowState.Maximized;

            // D_OSP selects both the title text and a button color (Aquamarine or Yellow) shared
            // by the four action buttons.
            if (Properties.Settings.Default.D_OSP)
            {
                // The title is replaced only when it lacks " - "; a title that already contains
                // that separator is kept as it is.
                if (!this.Text.Contains(" - ")) this.Text = "NCくD F (OSP)";
                button1.BackColor = Color.Aquamarine;
                button2.BackColor = Color.Aquamarine;
                buttonMakeGear.BackColor = Color.Aquamarine;
                buttonOL.BackColor = Color.Aquamarine;
            }
            else
            {
                if (!this.Text.Contains(" - ")) this.Text = "NCくD F (FANUC)";
                button1.BackColor = Color.Yellow;
                button2.BackColor = Color.Yellow;
                buttonMakeGear.BackColor = Color.Yellow;
                buttonOL.BackColor = Color.Yellow;
            }
            // button1's text color and regular style are reset on every load, independent of the
            // D_OSP branch above.
            button1.ForeColor = Color.Black;
            button1.Font = new Font(button1.Font.FontFamily, button1.Font.Size, FontStyle.Regular);
            F1tELL.Text = Properties.Settings.Default.D_F1tELL;
            F1tSPL.Text = Properties.Settings.Default.D_F1tSPL;
            // The flags are tested in a fixed order and the first true one wins, so if several are
            // stored true, the earlier button in this chain is checked. If none is true, no mode
            // button is checked here and the designer's choice stands.
            if (Properties.Settings.Default.D_F1radioB_Ps)
            {
                F1radioB_Ps.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_PsI)
            {
                F1radioB_PsI.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_Is)
            {
                F1radioB_Is.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_T)
            {
                F1radioB_T.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_IsS)
            {
                F1radioB_IsS.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_SCP)
            {
                F1radioB_SCP.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_HC)
            {
                F1radioB_HC.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_Set)
            {
                F1radioB_Set.Checked = true;
            }
            else if (Properties.Settings.Default.D_F1radioB_Ca)
            {
                F1radioB_Ca.Checked = true;
            }
            // Everything is hidden and button1 shown first, so the chain below only has to switch
            // on what applies to the current mode.
            tabControl1.Visible = false;
            tabControl2.Visible = false;
            tabControl3.Visible = false;
            tabControl4.Visible = false;
            tabControl0.Visible = false;
            button1.Visible = true;
            
            // Ps, PsI, Is, IsS and T all share tabControl0, while SCP, HC, Set and Ca each get
            // their own tab control. Text and Set hide button1.
            if (F1radioB_Text.Checked)
            {
                tabControl1.Visible = true;
                button1.Visible = false;
            }
            else if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked)
            {
                tabControl0.Visible = true;
            }
            else if (F1radioB_T.Checked)
            {
                tabControl0.Visible = true;
            }
            else if (F1radioB_SCP.Checked)
            {
                tabControl2.Visible = true;
            }
            else if (F1radioB_HC.Checked)
            {
                tabControl3.Visible = true;
            }
            else if (F1radioB_Set.Checked)
            {
                tabControl4.Visible = true;
                button1.Visible = false;
            }
            else if (F1radioB_Ca.Checked)
            {
                tabControl5.Visible = true;
                button1.Visible = true;
            }
            // In F1radioB_T mode panels 1, 4 and 5, labels 9 to 13 and the SXY and next-tolerance
            // boxes are disabled; every other mode re-enables them. This block must follow the
            // mode restore above because it reads the restored Checked state.
            if (F1radioB_T.Checked)
            {
                panel1.Enabled = false;
                panel4.Enabled = false;
                panel5.Enabled = false;
                label9.Enabled = false;
                label10.Enabled = false;
                label13.Enabled = false;
                label12.Enabled = false;
                label11.Enabled = false;
                F1tSXY.Enabled = false;
                F1tNextTolerance.Enabled = false;
            }
            else
            {
                panel1.Enabled = true;
                panel4.Enabled = true;
                panel5.Enabled = true;
                label9.Enabled = true;
                label10.Enabled = true;
                label13.Enabled = true;
                label12.Enabled = true;
                label11.Enabled = true;
                F1tSXY.Enabled = true;
                F1tNextTolerance.Enabled = true;
            }

            radioButtonOriH.Checked = Properties.Settings.Default.D_radioButtonOriH;
            radioButtonFrH.Checked = Properties.Settings.Default.D_radioButtonFrH;
            radioButtonCSmH.Checked = Properties.Settings.Default.D_radioButtonCSmH;
            textBoxCAM_Cir.Text = Properties.Settings.Default.D_textBoxCAM_Cir;
            textBoxCa_Cir.Text = Properties.Settings.Default.D_textBoxCa_Cir;
            textBoxCAM_CirH.Text = Properties.Settings.Default.D_textBoxCAM_CirH;
            textBoxCAM_CirH0.Text = Properties.Settings.Default.D_textBoxCAM_CirH0;
            checkBoxG81.Checked = Properties.Settings.Default.D_checkBoxG81;
            checkBoxG83.Checked = Properties.Settings.Default.D_checkBoxG83;
            checkBoxG84.Checked = Properties.Settings.Default.D_checkBoxG84;
            textBoxG1.Text = Properties.Settings.Default.D_textBoxG1;
            textBoxG2.Text = Properties.Settings.Default.D_textBoxG2;
            textBoxG3.Text = Properties.Settings.Default.D_textBoxG3;
            textBoxT1.Text = Properties.Settings.Default.D_textBoxT1;
            textBoxT2.Text = Properties.Settings.Default.D_textBoxT2;
            textBoxT3.Text = Properties.Settings.Default.D_textBoxT3;
            textBoxS1.Text = Properties.Settings.Default.D_textBoxS1;
            textBoxS2.Text = Properties.Settings.Default.D_textBoxS2;
            textBoxS3.Text = Properties.Settings.Default.D_textBoxS3;
            textBoxR1.Text = Properties.Settings.Default.D_textBoxR1;
            textBoxR2.Text = Properties.Settings.Default.D_textBoxR2;
            textBoxR3.Text = Properties.Settings.Default.D_textBoxR3;
            textBoxZ1.Text = Properties.Settings.Default.D_textBoxZ1;
            textBoxZ2.Text = Properties.Settings.Default.D_textBoxZ2;
            textBoxZ3.Text = Properties.Settings.Default.D_textBoxZ3;
            textBoxF1.Text = Properties.Settings.Default.D_textBoxF1;
            textBoxF2.Text = Properties.Settings.Default.D_textBoxF2;
            textBoxF3.Text = Properties.Settings.Default.D_textBoxF3;
            textBoxQ2.Text = Properties.Settings.Default.D_textBoxQ2;
            textBoxGm.Text = Properties.Settings.Default.D_textBoxGm;
            textBoxGz.Text = Properties.Settings.Default.D_textBoxGz;
            textBoxGx.Text = Properties.Settings.Default.D_textBoxGx;
            textBoxTipA.Text = Properties.Settings.Default.D_textBoxTipA;
            textBoxRootA.Text = Properties.Settings.Default.D_textBoxRootA;
            textBoxChaTip.Text = Properties.Settings.Default.D_textBoxChaTip;
            textBoxChaRoot.Text = Properties.Settings.Default.D_textBoxChaRoot;
            textBoxGSX.Text = Properties.Settings.Default.D_textBoxGSX;
            textBoxGSY.Text = Properties.Settings.Default.D_textBoxGSY;
            textBoxGSD.Text = Properties.Settings.Default.D_textBoxGSD;
            textBoxGCD.Text = Properties.Settings.Default.D_textBoxGCD;
            textBoxFirDeg.Text = Properties.Settings.Default.D_textBoxFirDeg;
            textBoxSeg.Text = Properties.Settings.Default.D_textBoxSeg;
            checkBoxD.Checked = Properties.Settings.Default.D_checkBoxD;
            textBoxBezierV.Text = Properties.Settings.Default.D_textBoxBezierV;
            checkBoxBezier.Checked = Properties.Settings.Default.D_checkBoxBezier;
            checkBoxOffset.Checked = Properties.Settings.Default.D_checkBoxOffset;
            radioButtonClose.Checked = Properties.Settings.Default.D_radioButtonClose;
            // Only radioButtonClose's flag is stored; when it is false, radioButtonOpen is checked
            // so one of the two is always selected.
            if (!radioButtonClose.Checked) radioButtonOpen.Checked = true;
            checkBoxE.Checked = Properties.Settings.Default.D_checkBoxE;
            F1tTextW.Text = Properties.Settings.Default.D_F1tTextW;
            F1tTextA.Text = Properties.Settings.Default.D_F1tTextA;
            // The stored value is used directly as the index; a value outside comboBoxAlign's item
            // range makes the SelectedIndex setter throw ArgumentOutOfRangeException.
            comboBoxAlign.SelectedIndex = Properties.Settings.Default.D_TextAlignMode;
            checkBoxTR.Checked = Properties.Settings.Default.D_checkBoxTR;
            F1tTextHB.Text = Properties.Settings.Default.D_F1tTextHB;
            F1tTextS.Text = Properties.Settings.Default.D_F1tTextS;
            F1tTextH.Text = Properties.Settings.Default.D_F1tTextH;
            F1textAL.Text = Properties.Settings.Default.D_F1textAL;
            // Called after checkBoxG81, G83 and G84 are restored, so it works on their loaded
            // states.
            checkBoxG8134();
            // 初期描画
            if (bDragStart)
            {
                // The scan routine is chosen by mode. The five tabControl0 modes use Scanning1
                // when cBoxClipper2 is checked and Scanning01 otherwise, SCP, HC and Ca each have
                // their own routine, and Text and Set run none. Every call passes null.
                if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked || F1radioB_T.Checked)
                {
                    if (cBoxClipper2.Checked) Scanning1(null); else Scanning01(null);
                }
                else if (F1radioB_SCP.Checked)
                {
                    Scanning2(null);
                }
                else if (F1radioB_HC.Checked)
                {
                    Scanning3(null);
                }
                else if (F1radioB_Ca.Checked)
                {
                    Scanning4(null);
                }
                // This runs only after a scan, so it edits freshly generated text. Order matters:
                // "T0M6" and "M6" are removed before the marker becomes "(T0M6)". If the marker
                // were replaced first, the next Replace would strip the inserted T0M6 and leave
                // "()". Traced example: "T0M6\n( TOOL NUM CHECK! )" becomes "\n(T0M6)".
                if (Properties.Settings.Default.D_F2tTN == "0")
                {
                    textBox1.Text = textBox1.Text.Replace("T0M6", "");
                    textBox1.Text = textBox1.Text.Replace("M6", "");
                    textBox1.Text = textBox1.Text.Replace("( TOOL NUM CHECK! )", "(T0M6)");
                }
            }


            // D_checkBoxGS drives checkBoxGS and the enabled state of its label and text-box pairs
            // in the same branch, so the group starts consistent with the box.
            if (Properties.Settings.Default.D_checkBoxGS)
            {
                labelGSX.Enabled = true;
                labelGSY.Enabled = true;
                textBoxGSX.Enabled = true;
                textBoxGSY.Enabled = true;
                labelGSD.Enabled = true;
                textBoxGSD.Enabled = true;
                checkBoxGS.Checked = true;
            }
            else
            {
                labelGSX.Enabled = false;
                labelGSY.Enabled = false;
                textBoxGSX.Enabled = false;
                textBoxGSY.Enabled = false;
                labelGSD.Enabled = false;
                textBoxGSD.Enabled = false;
                checkBoxGS.Checked = false;
            }

            // Same pattern as the GS group: D_checkBoxGC sets both checkBoxGC and whether
            // textBoxGCD can be edited.
            if (Properties.Settings.Default.D_checkBoxGC)
            {
                textBoxGCD.Enabled = true;
                checkBoxGC.Checked = true;
            }
            else
            {
                textBoxGCD.Enabled = false;
                checkBoxGC.Checked = false;
            }
            // These eleven X/Y pairs are restored after the initial scan above has already run.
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
            tBstlXN.Text = Properties.Settings.Default.D_tBstlXN;
            tBstlXP.Text = Properties.Settings.Default.D_tBstlXP;
            tBstlYN.Text = Properties.Settings.Default.D_tBstlYN;
            tBstlYP.Text = Properties.Settings.Default.D_tBstlYP;
            F1tOfsetC.Text = Properties.Settings.Default.D_F1tOfsetC;
            checkBoxE_Cr.Checked = Properties.Settings.Default.D_checkBoxE_Cr;
            checkBoxDxfClean.Checked = Properties.Settings.Default.D_checkBoxDxfClean;
            F1cBSnapV.Checked = Properties.Settings.Default.D_F1cBSnapV;
            F1tSnapV.Text = Properties.Settings.Default.D_F1tSnapV;
            tReSeg.Text = Properties.Settings.Default.D_tReSeg;
            tMergCoSeg1.Text = Properties.Settings.Default.D_tMergCoSeg1;
            tMergCoSeg2.Text = Properties.Settings.Default.D_tMergCoSeg2;
            tReArFrLi1.Text = Properties.Settings.Default.D_tReArFrLi1;
            tReArFrLi2.Text = Properties.Settings.Default.D_tReArFrLi2;
            cMergCoLi.Checked = Properties.Settings.Default.D_cMergCoLi;
            cReArFrLi.Checked = Properties.Settings.Default.D_cReArFrLi;
            cMergCoAr.Checked = Properties.Settings.Default.D_cMergCoAr;
            // Precedence is R, then C, with plain rBCorner as the fallback, so exactly one of the
            // three is checked even when both flags are false.
            if (Properties.Settings.Default.D_rBCornerR) rBCornerR.Checked = true; else if (Properties.Settings.Default.D_rBCornerC) rBCornerC.Checked = true; else rBCorner.Checked = true;
            // Checked options are drawn in ControlText and unchecked ones in gray. The same
            // convention covers the merge, rearrange and snap boxes below, and the related text
            // boxes take their checkbox's color.
            if (rBCornerR.Checked) rBCornerR.ForeColor = SystemColors.ControlText; else rBCornerR.ForeColor = Color.Gray;
            if (rBCornerC.Checked) rBCornerC.ForeColor = SystemColors.ControlText; else rBCornerC.ForeColor = Color.Gray;
            if (rBCorner.Checked) rBCorner.ForeColor = SystemColors.ControlText; else rBCorner.ForeColor = Color.Gray;
            if (cMergCoLi.Checked) cMergCoLi.ForeColor = SystemColors.ControlText; else cMergCoLi.ForeColor = Color.Gray;
            if (cReArFrLi.Checked) { cReArFrLi.ForeColor = SystemColors.ControlText; tReArFrLi1.ForeColor = SystemColors.ControlText; tReArFrLi2.ForeColor = SystemColors.ControlText; } else { cReArFrLi.ForeColor = Color.Gray; tReArFrLi1.ForeColor = Color.Gray; tReArFrLi2.ForeColor = Color.Gray; }
            if (cMergCoAr.Checked) cMergCoAr.ForeColor = SystemColors.ControlText; else cMergCoAr.ForeColor = Color.Gray;
            // F1tSnapV is grayed together with F1cBSnapV, but it stays enabled; only its color
            // changes.
            if (F1cBSnapV.Checked) { F1cBSnapV.ForeColor = SystemColors.ControlText; F1tSnapV.ForeColor = SystemColors.ControlText; } else { F1cBSnapV.ForeColor = Color.Gray; F1tSnapV.ForeColor = Color.Gray; }
        }

 
        /// <summary>
        /// Shows exactly one tab control for the checked mode button; when none of the listed
        /// buttons is checked (Text mode), visibility is left unchanged. The result depends only on
        /// the current Checked states and not on sender, so running it more than once for one
        /// switch gives the same layout.
        /// </summary>
        private void F1radioB_Ps_CheckedChanged(object sender, EventArgs e)
        {
            // ラジオボタンの状態でタブを切り替える
            if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked || F1radioB_T.Checked)
            {
                tabControl0.Visible = true;
                tabControl1.Visible = false;
                tabControl2.Visible = false;
                tabControl3.Visible = false;
                tabControl4.Visible = false;
                tabControl5.Visible = false;

            }
            else if (F1radioB_Ca.Checked)
            {
                tabControl0.Visible = false;
                tabControl1.Visible = false;
                tabControl2.Visible = false;
                tabControl3.Visible = false;
                tabControl4.Visible = false;
                tabControl5.Visible = true;
            }
            else if (F1radioB_SCP.Checked)
            {
                tabControl0.Visible = false;
                tabControl1.Visible = false;
                tabControl2.Visible = true;
                tabControl3.Visible = false;
                tabControl4.Visible = false;
                tabControl5.Visible = false;
            }
            else if (F1radioB_HC.Checked)
            {
                tabControl0.Visible = false;
                tabControl1.Visible = false;
                tabControl2.Visible = false;
                tabControl3.Visible = true;
                tabControl4.Visible = false;
                tabControl5.Visible = false;
            }
            else if (F1radioB_Set.Checked)
            {
                tabControl0.Visible = false;
                tabControl1.Visible = false;
                tabControl2.Visible = false;
                tabControl3.Visible = false;
                tabControl4.Visible = true;
                tabControl5.Visible = false;
            }

            // The down-start options and the caption of tabControl0's second page apply only in Ps
            // and PsI modes. The caption is filled only when checkBoxDownStrat is checked and is
            // emptied otherwise. TabPages[1] requires tabControl0 to have at least two pages.
            if (F1radioB_Ps.Checked || F1radioB_PsI.Checked)
            {
                checkBoxDownStrat.Visible = true;
                groupBoxStart.Visible = true;
                if (checkBoxDownStrat.Checked) tabControl0.TabPages[1].Text = "ポケットの降下位置（2番目以降）"; else tabControl0.TabPages[1].Text = "";
            }
            else
            {
                checkBoxDownStrat.Visible = false;
                groupBoxStart.Visible = false;
                tabControl0.TabPages[1].Text = "";
            }

            // An OrangeRed ForeColor on a mode button works as a marker, and this reads the marks
            // left by the previous call because they are updated below. Example: in Set mode with
            // F1radioB_T drawn OrangeRed, button1 shows; in Set mode with no marks, or in Text
            // mode, it hides; any other mode shows it.
            if (F1radioB_Set.Checked && (F1radioB_Ps.ForeColor == Color.OrangeRed || F1radioB_PsI.ForeColor == Color.OrangeRed || F1radioB_Is.ForeColor == Color.OrangeRed || F1radioB_IsS.ForeColor == Color.OrangeRed || F1radioB_T.ForeColor == Color.OrangeRed)) button1.Visible = true; else if (F1radioB_Set.Checked || F1radioB_Text.Checked) button1.Visible = false; else button1.Visible = true;

            // Every mode switch returns tabControl0 to its first page.
            tabControl0.SelectedIndex = 0;

            // While cBoxClipper2 is drawn OrangeRed and Set mode is not active, only the checked
            // one of the five tabControl0 mode buttons is marked OrangeRed and the others are
            // reset. Switching to SCP, Ca, HC or Text clears all five marks. In Set mode neither
            // branch runs, so the marks survive for the button1 rule above.
            if(!F1radioB_Set.Checked && cBoxClipper2.ForeColor == Color.OrangeRed)
            {
                F1radioB_Ps.ForeColor = F1radioB_Ps.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_PsI.ForeColor = F1radioB_PsI.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_Is.ForeColor = F1radioB_Is.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_IsS.ForeColor = F1radioB_IsS.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_T.ForeColor = F1radioB_T.Checked ? Color.OrangeRed : SystemColors.ControlText;
            }
            else if (F1radioB_SCP.Checked || F1radioB_Ca.Checked || F1radioB_HC.Checked || F1radioB_Text.Checked)
            {
                F1radioB_Ps.ForeColor = SystemColors.ControlText;
                F1radioB_PsI.ForeColor = SystemColors.ControlText;
                F1radioB_Is.ForeColor = SystemColors.ControlText;
                F1radioB_IsS.ForeColor = SystemColors.ControlText;
                F1radioB_T.ForeColor = SystemColors.ControlText;
            }
        }

        /// <summary>
        /// button1 is hidden on every call, including the call where F1radioB_Text becomes
        /// unchecked.
        /// </summary>
        private void F1radioB_Text_CheckedChanged(object sender, EventArgs e)
        {
            // ラジオボタンの状態でタブを切り替える
            if (F1radioB_Text.Checked)
            {
                tabControl0.Visible = false;
                tabControl1.Visible = true;
                tabControl2.Visible = false;
                tabControl3.Visible = false;
                tabControl4.Visible = false;
                tabControl5.Visible = false;
            }
            button1.Visible = false;

            // The font list is built once per form instance: only while tabControl1's second page
            // is selected and isFontLoaded is still false. The flag is set only after the loop and
            // the selection finish, so an exception leaves it false and a later call tries again.
            if (!isFontLoaded && tabControl1.SelectedIndex == 1)
            {
                try
                {
                    System.Drawing.Text.InstalledFontCollection installedFonts = new System.Drawing.Text.InstalledFontCollection();

                    foreach (System.Drawing.FontFamily fontFamily in installedFonts.Families)
                    {
                        // Only families that offer a Regular style are listed, so each listed name
                        // can be used to build a Regular font.
                        if (fontFamily.IsStyleAvailable(FontStyle.Regular))
                        {
                            F1comboBox1.Items.Add(fontFamily.Name);
                        }
                    }

                    if (F1comboBox1.Items.Count > 0)
                    {
                        // The stored index is a position in this list, so it is clamped to the
                        // list size. A stored index of 120 with 80 listed fonts is reset to 0 and
                        // written back to the setting.
                        if (Properties.Settings.Default.D_F1comboBoxIndexNum < 0 || Properties.Settings.Default.D_F1comboBoxIndexNum >= F1comboBox1.Items.Count) Properties.Settings.Default.D_F1comboBoxIndexNum = 0;
                        F1comboBox1.SelectedIndex = Properties.Settings.Default.D_F1comboBoxIndexNum;
                    }

                    isFontLoaded = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("エラーが発生しました: " + ex.Message);

                }
            }
            else if (tabControl1.SelectedIndex == 0)
            {
                // TxtLeave4 runs only when the first page is selected. Once the fonts are loaded
                // and the second page is selected, neither branch runs.
                TxtLeave4();
            }
        }

        /// <summary>
        /// Closing is gated on SendButton's text. "送信中" (sending) always cancels the close with a
        /// warning, and "待機中" (waiting) asks whether to stop.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(SendButton.Text == "送信中")
            {
                MessageBox.Show("送信中のため 終了 出来ません。\n工作機械側のキャンセルを押して下さい。", "終了 拒否", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else if (SendButton.Text == "待機中")
            {
                DialogResult result;
                result = MessageBox.Show("送信を止めますか？", "待機中", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if(result == DialogResult.Yes)
                {
                    // On Yes, LoopStop stops the sending and e.Cancel stays unset, so the form
                    // continues to close.
                    LoopStop();
                    MessageBox.Show("送信を停止して、終了します。");
                }
                else
                {
                    e.Cancel = true;
                }
            }
            // The bounds are written even when the close was canceled above. This method only
            // assigns them to the settings object and does not call Save itself.
            var settings = Properties.Settings.Default;
            settings.FormMaximized = WindowState == FormWindowState.Maximized;

            // For a maximized or minimized window, RestoreBounds holds the normal-state rectangle.
            // Saving Location in those states would store the maximized position, or the far
            // off-screen position Windows gives a minimized window.
            if (WindowState == FormWindowState.Normal)
            {
                settings.FormLocation = Location;
                settings.FormSize = Size;
            }
            else
            {
                settings.FormLocation = RestoreBounds.Location;
                settings.FormSize = RestoreBounds.Size;
            }
        }
    }
}
