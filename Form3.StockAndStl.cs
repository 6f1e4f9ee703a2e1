/*
 * Helpers and event handlers for Form3's settings dialog. It trims numbers to at most three
 * decimals, provides substring helpers, and rebuilds one tab page and its legend labels each time
 * the form is activated. It keeps stock-size fields equal for cylinder and ball shapes, and pushes
 * STL display options into settings. The state these handlers share is
 * Properties.Settings.Default: Form3_Activated reads it back into the controls, and most other
 * handlers write to it. Some handlers call Save at once, while others only change the in-memory
 * value or raise a flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NC2T
{
    public partial class Form3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Zeroes out values within 0.0001 of zero, rounds the rest to three decimals, then drops
        /// trailing zeros by reformatting with fewer digits. For example, "12.5" becomes "12.500",
        /// whose decimals "500" end in "00", so it is reformatted as "12.5". "1.25" becomes
        /// "1.250", whose last digit is 0, giving "1.25". "2.125" keeps all three decimals. "3"
        /// becomes "3.000" and then "3", or "3." when count_i is 1. numerical must parse as a
        /// float, or float.Parse throws.
        /// </summary>
        string numerical_check(int count_i , string numerical)
        {
            // 小さい値のキャンセル
            if ( System.Math.Abs(float.Parse(numerical)) <= 0.0001)
            {
                return numerical = "0";
            }
            else
            {
                // Index of the decimal point in the f3 text; Mid_A is 0-based, so pointPos + 1 to
                // pointPos + 3 address the three decimal digits.
                int pointPos = 0;
                // 小数点3位に丸める
                numerical = String.Format("{0:f3}", float.Parse(numerical));

                // 小数点を探す
                pointPos = numerical.IndexOf('.' , 0);

                //数値を丸める
                if ( Mid_A(numerical , pointPos +3 , 1) != "0") { }
                else if (Mid_A(numerical , pointPos + 1 , 3) == "000")
                {
                    // For whole numbers, count_i 1 keeps a trailing point ("3."); any other
                    // count_i gives a bare integer ("3").
                    if ( count_i == 1 )  numerical = String.Format("{0:f0}", float.Parse(numerical)) + ".";
                    else numerical = String.Format("{0:f0}", float.Parse(numerical));
                }
                else if (Mid_A(numerical , pointPos + 2 , 2) == "00") // x.x00
                {
                    numerical = String.Format("{0:f1}", float.Parse(numerical));
                }
                else if (Mid_A(numerical , pointPos + 3 , 1) == "0") // x.xx0
                {
                    // At this point the third decimal is known to be "0", so this branch is taken
                    // whenever the two earlier tests fail.
                    numerical = String.Format("{0:f2}", float.Parse(numerical));
                }
                else { }
                
                return numerical;
            }
        }
        /// <summary>
        /// 1-based substring: iStart 1 is the first character. For example, Mid("ABCDE", 2, 3)
        /// gives "BCD", and Mid("ABCDE", 4, 9) is clipped to "DE". A start past the end gives an
        /// empty string rather than throwing.
        /// </summary>
        string Mid( string stTarget , int iStart , int iLength)
        {
            if ( iStart <= stTarget.Length)
            {
                if ( iStart + iLength - 1 <= stTarget.Length)
                {
                    return stTarget.Substring(iStart - 1, iLength);
                }
                else
                {
                    return stTarget.Substring(iStart - 1);
                }
            }
            else
            {
                return String.Empty;
            }

        }

        /// <summary>
        /// 0-based version of Mid that numerical_check uses with IndexOf positions. For example,
        /// Mid_A("1.250", 4, 1) gives "0". A length running past the end is clipped to the rest of
        /// the string. A start equal to the length yields "" and a start beyond it yields
        /// String.Empty.
        /// </summary>
        string Mid_A( string stTarget , int iStart , int iLength)
        {
            if (iStart <= stTarget.Length)
            {
                if ( iStart + iLength <= stTarget.Length)
                {
                    return stTarget.Substring(iStart  , iLength);
                }
                else
                {
                    return stTarget.Substring(iStart );
                }
            }
            else
            {
                return String.Empty;
            }

        }

        /// <summary>
        /// Runs on every activation, so it rebuilds the MELDAS-dependent tab and reloads the text
        /// boxes from settings each time the form gains focus.
        /// </summary>
        private void Form3_Activated(object sender, System.EventArgs e)
        {
            // Both candidate pages are removed first so that the single page inserted below never
            // appears twice after repeated activations.
            F3tabControl.TabPages.Remove(Tab03MA);
            F3tabControl.TabPages.Remove(Tab03ME);

            // Values 0, 1 and 2 each insert one page at tab index 2 and relabel the legend; any
            // other value leaves both pages removed and the labels as they were.
            switch (Properties.Settings.Default.D_MELDAS012)
            {
                case 0: // 任意形状
                    F3tabControl.TabPages.Insert(2, Tab03ME);
                    label26.Text = ("※Z1≠Z5 \u3000であること" +
                    "\r\n\r\n---------------------------------\r\n\r\n" +
                    "描画軌跡 の 色分け\r\n\r\n" +

                    "\u3000Z1：プログラム寸法高さ\r\n\r\n\u3000\u3000\u3000G00：オレンジ 色 \u3000\u3000/ \u3000G01-03：緑色\r\n\r\n" +
                    "\u3000Z5：任意形状指定高さ\u3000（Z2：非表示）\r\n\r\n\u3000\u3000\u3000Ｇ00 ：青色\u3000\u3000\u3000/ \u3000Ｇ01-03 ：水色\r\n\r\n\r\n"+
                    "※径補正：G00：灰色\u3000\u3000/\u3000G01-03：黄色\r\n");
                    // label33 and label32 form a two-column legend: label32 holds the height names
                    // and label33 the matching descriptions, separated by the same blank lines.
                    label33.Text = "        ：プログラム寸法高さ\r\n\r\n        ：速度指令高さ Z1とZ5の中間\r\n\r\n        ：任意形状指定高さ\r\n\r\n（Z3、Z4：上部、下部ガイド距離）\r\n\r\n";
                    label32.Text = ("Z1\r\n\r\nZ2\r\n\r\nZ5\r\n");
                    Tab07.Text = "諸元";
                    // Only this mode uses a middle height (Z2), so its box is shown here and
                    // hidden in the other two modes.
                    F3_BoxZ2.Visible = true;
                    break;

                case 1: // 原点補正
                    F3tabControl.TabPages.Insert(2, Tab03ME);
                    label26.Text = ("※TP≠TN \u3000であること" +
                    "\r\n\r\n---------------------------------\r\n\r\n" +
                    "描画軌跡 の 色分け\r\n\r\n" +

                    "\u3000TP：プログラム寸法高さ\r\n\r\n\u3000\u3000\u3000G00：オレンジ 色 \u3000\u3000/ \u3000G01-03：緑色\r\n\r\n" +
                    "\u3000TN：任意形状指定高さ\r\n\r\n\u3000\u3000\u3000Ｇ00 ：青色\u3000\u3000\u3000/ \u3000Ｇ01-03 ：水色\r\n\r\n\r\n"+
                    "※径補正：G00：灰色\u3000\u3000/\u3000G01-03：黄色\r\n");
                    label33.Text = "        ：プログラム面の高さ\r\n\r\n        \r\n\r\n        ：寸法が欲しい面の高さ \r\n";
                    label32.Text = ("TP\r\n\r\n  \r\n\r\nTN\r\n");
                    Tab07.Text = "諸元";
                    F3_BoxZ2.Visible = false;
                    break;

                case 2: // 加工面
                    F3tabControl.TabPages.Insert(2, Tab03MA);
                    label26.Text = ("※P1≠P2 \u3000であること" +
                    "\r\n\r\n---------------------------------\r\n\r\n" +
                    "描画軌跡 の 色分け\r\n\r\n" +

                    "\u3000P1：プログラムの高さ\r\n\r\n\u3000\u3000\u3000G00：オレンジ 色 \u3000\u3000/ \u3000G01-03：緑色\r\n\r\n" +
                    "\u3000P2：サブ面の高さ\r\n\r\n\u3000\u3000\u3000Ｇ00 ：青色\u3000\u3000\u3000/ \u3000Ｇ01-03 ：水色\r\n\r\n\r\n"+
                    "※径補正：G00：灰色\u3000\u3000/\u3000G01-03：黄色\r\n");
                    label33.Text = "        ：プログラム面の高さ\r\n\r\n \r\n\r\n        ：サブ面の高さ\r\n\r\n（P3、P4：Z軸位置、描画面）\r\n\r\n";
                    label32.Text = ("P1\r\n\r\n\r\n\r\nP2\r\n");
                    // Tab07 gets a different caption only in this mode; modes 0 and 1 share the
                    // same one.
                    Tab07.Text = "加工面";
                    F3_BoxZ2.Visible = false;
                    break;

            }

            // 設定画面の変更
            string[] words = new string[20];
            // 区切り文字を指定して文字列を分割する(スペース)

            words = Properties.Settings.Default.D_F3TB_H.Split(' ');

            // The setting must hold at least 20 space-separated tokens or these indexes throw;
            // consecutive spaces produce empty tokens and shift later values into the wrong boxes.
            F3_BoxH01.Text = words[0];
            F3_BoxH02.Text = words[1];
            F3_BoxH03.Text = words[2];
            F3_BoxH04.Text = words[3];
            F3_BoxH05.Text = words[4];
            F3_BoxH06.Text = words[5];
            F3_BoxH07.Text = words[6];
            F3_BoxH08.Text = words[7];
            F3_BoxH09.Text = words[8];
            F3_BoxH10.Text = words[9];
            F3_BoxH11.Text = words[10];
            F3_BoxH12.Text = words[11];
            F3_BoxH13.Text = words[12];
            F3_BoxH14.Text = words[13];
            F3_BoxH15.Text = words[14];
            F3_BoxH16.Text = words[15];
            F3_BoxH17.Text = words[16];
            F3_BoxH18.Text = words[17];
            F3_BoxH19.Text = words[18];
            F3_BoxH20.Text = words[19];
            F3_BoxZ1.Text = Properties.Settings.Default.D_F3_BoxZ1;
            F3_BoxZ2.Text = Properties.Settings.Default.D_F3_BoxZ2;
            F3_BoxZ5.Text = Properties.Settings.Default.D_F3_BoxZ5;

        }

        private void F3tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region "ストック最大最小設定画面"
        /// <summary>
        /// Keeps stock dimensions consistent with the chosen shape: a cylinder forces X equal to Y,
        /// and a ball forces X, Y and Z equal. The source is whichever box of the selected stock
        /// tab has focus. For example, with Ball checked, typing 50 into MaxX sets MaxY and MaxZ to
        /// 50. Because only the focused box is copied, any further TextChanged raised by the copied
        /// boxes copies nothing more.
        /// </summary>
        private void F3_TB_TextChanged(object sender, EventArgs e)
        {
            // Tab 0 holds separate min and max boxes, so each bound is synced on its own; tabs 1
            // and 2 have a single size per axis.
            if ( F3tabControlStock.SelectedIndex == 0)
            {
                if( F3RB_Cylinder.Checked ) //円柱
                {
                    // For a cylinder the Z boxes are left independent, since only the
                    // cross-section is forced square.
                    if (StockBoxMaxXTextBox.Focused) StockBoxMaxYTextBox.Text = StockBoxMaxXTextBox.Text;
                    else if(StockBoxMinXTextBox.Focused) StockBoxMinYTextBox.Text = StockBoxMinXTextBox.Text;
                    else if(StockBoxMaxYTextBox.Focused) StockBoxMaxXTextBox.Text = StockBoxMaxYTextBox.Text;
                    else if(StockBoxMinYTextBox.Focused) StockBoxMinXTextBox.Text = StockBoxMinYTextBox.Text;
                }
                else if( F3RB_Ball.Checked ) // 球
                {
                    if (StockBoxMaxXTextBox.Focused) {StockBoxMaxYTextBox.Text = StockBoxMaxXTextBox.Text; StockBoxMaxZTextBox.Text = StockBoxMaxXTextBox.Text;}
                    else if(StockBoxMinXTextBox.Focused) {StockBoxMinYTextBox.Text = StockBoxMinXTextBox.Text; StockBoxMinZTextBox.Text = StockBoxMinXTextBox.Text;}
                    else if(StockBoxMaxYTextBox.Focused) { StockBoxMaxXTextBox.Text = StockBoxMaxYTextBox.Text;  StockBoxMaxZTextBox.Text = StockBoxMaxYTextBox.Text; }
                    else if(StockBoxMinYTextBox.Focused) { StockBoxMinXTextBox.Text = StockBoxMinYTextBox.Text;  StockBoxMinZTextBox.Text = StockBoxMinYTextBox.Text; }
                    else if(StockBoxMaxZTextBox.Focused) {StockBoxMaxXTextBox.Text = StockBoxMaxZTextBox.Text;StockBoxMaxYTextBox.Text = StockBoxMaxZTextBox.Text;}
                    else if(StockBoxMinZTextBox.Focused) {StockBoxMinXTextBox.Text = StockBoxMinZTextBox.Text;StockBoxMinYTextBox.Text = StockBoxMinZTextBox.Text;}
                }
            }
            else if ( F3tabControlStock.SelectedIndex == 1)
            {
                if( F3RB_Cylinder.Checked ) //円柱
                {
                    if (CylinderSizeXTextBox.Focused) CylinderSizeYTextBox.Text = CylinderSizeXTextBox.Text;
                    else if(CylinderSizeYTextBox.Focused) CylinderSizeXTextBox.Text = CylinderSizeYTextBox.Text;
                }
                else if( F3RB_Ball.Checked ) // 球
                {
                    if(CylinderSizeXTextBox.Focused)          { CylinderSizeYTextBox.Text = CylinderSizeXTextBox.Text; CylinderSizeZTextBox.Text = CylinderSizeXTextBox.Text; }
                    else if(CylinderSizeYTextBox.Focused)     { CylinderSizeXTextBox.Text = CylinderSizeYTextBox.Text;  CylinderSizeZTextBox.Text = CylinderSizeYTextBox.Text; }
                    else if(CylinderSizeZTextBox.Focused)     { CylinderSizeXTextBox.Text = CylinderSizeZTextBox.Text; CylinderSizeYTextBox.Text = CylinderSizeZTextBox.Text; }
                }
            }
            else if ( F3tabControlStock.SelectedIndex == 2)
            {
                if( F3RB_Cylinder.Checked ) //円柱
                {
                    if (CustomSizeXTextBox.Focused) CustomSizeYTextBox.Text = CustomSizeXTextBox.Text;
                    else if(CustomSizeYTextBox.Focused) CustomSizeXTextBox.Text = CustomSizeYTextBox.Text;
                }
                else if( F3RB_Ball.Checked ) // 球
                {
                    if(CustomSizeXTextBox.Focused)     {CustomSizeYTextBox.Text = CustomSizeXTextBox.Text; CustomSizeZTextBox.Text = CustomSizeXTextBox.Text;}
                    else if(CustomSizeYTextBox.Focused) {CustomSizeXTextBox.Text = CustomSizeYTextBox.Text; CustomSizeZTextBox.Text = CustomSizeYTextBox.Text;}
                    else if(CustomSizeZTextBox.Focused){CustomSizeXTextBox.Text = CustomSizeZTextBox.Text; CustomSizeYTextBox.Text = CustomSizeZTextBox.Text;}
                }
            }
        }
        #endregion
        /// <summary>
        /// Shows the Z5 option in navy when on and gray when off. The new value is stored without
        /// calling Save, so it survives a restart only if another handler saves later.
        /// </summary>
        private void F3CB_Z5_CheckedChanged(object sender, EventArgs e)
        {
            // Z5の　ON/OFF　で色付け
            if (Z5CheckBox.Checked)
            {
                Z5CheckBox.ForeColor = System.Drawing.Color.Navy;
            }
            else Z5CheckBox.ForeColor = System.Drawing.Color.Gray;
            Properties.Settings.Default.D_F3CB_Z5 = Z5CheckBox.Checked;
        }

        #region "STL表示"
        /// <summary>
        /// The checkbox is the inverse of D_PolygonModeLine: checked means surfaces are drawn
        /// filled rather than as lines. The change is saved immediately.
        /// </summary>
        private void F3SurfaceON_CheckedChanged(object sender, EventArgs e)
        {
            if(F3SurfaceON.Checked)
            {
                Properties.Settings.Default.D_PolygonModeLine = false;
            }
            else
            {
                Properties.Settings.Default.D_PolygonModeLine = true;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Reads the three STL offsets, three scale values and zoom from their boxes. Any box that
        /// fails to parse is reset, offsets and scales to 0 and zoom to 1, so the boxes and
        /// settings agree. The handler then saves, raises D_StlChange, and hides the button until
        /// an edit shows it again.
        /// </summary>
        private void F3StlShiftButton_Click(object sender, EventArgs e)
        {
            try
            {
                // float.Parse follows the current culture, so the decimal separator accepted here
                // depends on the system settings.
                Properties.Settings.Default.D_StlX = float.Parse(StlXTextBox.Text);
            }
            catch
            {
                StlXTextBox.Text = "0.0";
                Properties.Settings.Default.D_StlX = 0;
            }
            try
            {
                Properties.Settings.Default.D_StlY = float.Parse(StlYTextBox.Text);
            }
            catch
            {
                StlYTextBox.Text = "0.0";
                Properties.Settings.Default.D_StlY = 0;
            }

            try
            {
                Properties.Settings.Default.D_StlZ = float.Parse(StlZTextBox.Text);
            }
            catch
            {
                StlZTextBox.Text = "0.0";
                Properties.Settings.Default.D_StlZ = 0;
            }

            try
            {
                Properties.Settings.Default.D_StlXa = float.Parse(StlScaledXTextBox.Text);
            }
            catch
            {
                StlScaledXTextBox.Text = "0.0";
                Properties.Settings.Default.D_StlXa = 0;
            }

            try
            {
                Properties.Settings.Default.D_StlYa = float.Parse(StlScaledYTextBox.Text);
            }
            catch
            {
                StlScaledYTextBox.Text = "0.0";
                Properties.Settings.Default.D_StlYa = 0;
            }

            try
            {
                Properties.Settings.Default.D_StlZa = float.Parse(StlScaledZTextBox.Text);
            }
            catch
            {
                StlScaledZTextBox.Text = "0.0";
                Properties.Settings.Default.D_StlZa = 0;
            }

            try
            {
                Properties.Settings.Default.D_F3_Stl_Zoom = float.Parse(F3_Stl_Zoom.Text);
            }
            catch
            {
                F3_Stl_Zoom.Text = "1.0";
                Properties.Settings.Default.D_F3_Stl_Zoom = 1;
            }
            // 設定を変更した場合
            Properties.Settings.Default.Save();
            // Set after Save, so this flag changes only the in-memory settings unless something
            // saves again.
            Properties.Settings.Default.D_StlChange = true;
            F3StlShiftButton.Visible = false;
        }

        /// <summary>
        /// Any edit to an STL field re-shows the apply button that F3StlShiftButton_Click hides
        /// after applying.
        /// </summary>
        private void F3_Stl_X_TextChanged(object sender, EventArgs e)
        {
            F3StlShiftButton.Visible = true;
        }

        private void F3StlClearButton_Click(object sender, EventArgs e)
        {
            // Only raises a flag in settings; this handler neither resets it nor saves it.
            Properties.Settings.Default.D_StlClear = true;
        }

        /// <summary>
        /// Mirrors the checkbox into D_stlPlaneON, shows the plane group box only while it is on,
        /// and saves at once.
        /// </summary>
        private void F3PlaneON_CheckedChanged(object sender, EventArgs e)
        {
            if (F3PlaneON.Checked)
            {
                Properties.Settings.Default.D_stlPlaneON = true;
                groupBoxPlaneON.Visible = true;
            }
            else
            {
                Properties.Settings.Default.D_stlPlaneON = false;
                groupBoxPlaneON.Visible = false;
            }
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Re-reads all four plane values on every keystroke in any of them and saves each time. An
        /// empty box or a lone "-" is skipped so a half-typed negative number keeps the previous
        /// value instead of being reset.
        /// </summary>
        private void F3_Stl_PA_TextChanged(object sender, EventArgs e)
        {
            try // 安全対策
            {
                if ( StlPlaneATextBox.Text != "" && StlPlaneATextBox.Text != "-" )
                    Properties.Settings.Default.D_StlPA = float.Parse(StlPlaneATextBox.Text);
            }
            catch
            {
                // Writing "0" here raises TextChanged again if this handler is wired to the box;
                // "0" parses, so that second pass stores 0 without looping.
                StlPlaneATextBox.Text = "0";
                Properties.Settings.Default.D_StlPA = 0;
            }

            try // 安全対策
            {
                 if ( StlPlaneBTextBox.Text != "" && StlPlaneBTextBox.Text != "-" )
                   Properties.Settings.Default.D_StlPB = float.Parse(StlPlaneBTextBox.Text);
            }
            catch
            {
                StlPlaneBTextBox.Text = "0";
                Properties.Settings.Default.D_StlPB = 0;
            }

           try // 安全対策
            {
                 if ( StlPlaneCTextBox.Text != "" && StlPlaneCTextBox.Text != "-" )
                    Properties.Settings.Default.D_StlPC = float.Parse(StlPlaneCTextBox.Text);
            }
            catch
            {
                StlPlaneCTextBox.Text = "0";
                Properties.Settings.Default.D_StlPC = 0;
            }

           try // 安全対策
            {
                 if ( StlPlaneDTextBox.Text != "" && StlPlaneDTextBox.Text != "-" )
                    Properties.Settings.Default.D_StlPD = float.Parse(StlPlaneDTextBox.Text);
            }
            catch
            {
                StlPlaneDTextBox.Text = "0";
                Properties.Settings.Default.D_StlPD = 0;
            }
            Properties.Settings.Default.Save();
        }
        #endregion

        /// <summary>
        /// Changes only the checkbox colour, black when on and gray when off; unlike the Z5
        /// handler, nothing is written to settings.
        /// </summary>
        private void F3CB_Axis_CheckedChanged(object sender, EventArgs e)
        {
            // Axisの　ON/OFF　で色付け
            if (F3CB_Axis.Checked)
            {
                F3CB_Axis.ForeColor = System.Drawing.Color.Black;
            }
            else F3CB_Axis.ForeColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not during finalization,
        /// then lets the base Form release the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
