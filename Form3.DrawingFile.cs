/*
 * Handles the drawing tab: a DXF file dropped on the tab is read into settings, and the tab also
 * sets the X/Y/Z shift, the working plane and the marker-layer options. A drop stores the path in
 * sFileName3. F3DropText then reads the whole file as code page 932 text into D_DxfText, checks it
 * for a DXF section keyword and records the path in D_F3FileName. The value "DxfErase" in
 * D_DxfText stands for no loaded drawing. The shift boxes are parsed into D_DxfX/Y/Z, falling back
 * to 0.0, both on drop and when the shift button is pressed. Editing a shift box shows that
 * button, and applying or resetting hides it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form3 : Form
    {
        private void F3DxfErase_Click(object sender, EventArgs e)
        {
            // Both this handler and a failed DXF check in F3DropText write the same "DxfErase"
            // value. Nothing here calls Save, so the cleared state is persisted only by a later
            // Save.
            Properties.Settings.Default.D_DxfText = "DxfErase";
            F3_DxfName.Text = "*.dxf (ドラッグ＆ドロップ対応）";
            F3_OriginLayerXY.Text = "図面基準 ：　X 0.0  Y 0.0";
            F3_DxfName.ForeColor = Color.Black;
            F3DxfErase.Visible = false;
            F3_OriginLayerXY.ForeColor = Color.LightGray;

            Properties.Settings.Default.D_F3FileName = "";
        }

        private void F3DxfShiftButton_Click(object sender, EventArgs e)
        {
            try
            {
                // float.Parse uses the current culture. Empty or non-numeric text throws, and the
                // catch then resets both the box and the setting to 0.0.
                Properties.Settings.Default.D_DxfX = float.Parse(DxfXBox.Text);
            }
            catch
            {
                DxfXBox.Text = "0.0";
                Properties.Settings.Default.D_DxfX = 0.0f;
            }
            try
            {
                Properties.Settings.Default.D_DxfY = float.Parse(DxfYBox.Text);
            }
            catch
            {
                DxfYBox.Text = "0.0";
                Properties.Settings.Default.D_DxfY = 0.0f;
            }
            try
            {
                Properties.Settings.Default.D_DxfZ = float.Parse(DxfZBox.Text);
            }
            catch
            {
                DxfZBox.Text = "0.0";
                Properties.Settings.Default.D_DxfZ = 0.0f;
            }
            // Save runs only after all three shift values and D_DxfText are set, so a single Save
            // persists them together.
            Properties.Settings.Default.D_DxfText = DxfTextPre;
            Properties.Settings.Default.Save();
            // Hiding the button marks the values as applied. F3_Dxf_X_TextChanged shows it again
            // on the next edit.
            F3DxfShiftButton.Visible = false;
        }

        private void F3_reset_Click(object sender, EventArgs e)
        {
            F3_OriginLayerName.Text = "ORIGIN";
            Properties.Settings.Default.D_DxfOriginName = "ORIGIN";

            DxfXBox.Text = "0.0";
            Properties.Settings.Default.D_DxfX = 0.0f;
            DxfYBox.Text = "0.0";
            Properties.Settings.Default.D_DxfY = 0.0f;
            DxfZBox.Text = "0.0";
            Properties.Settings.Default.D_DxfZ = 0.0f;

            // This method does not write D_DxfRotateXYZ itself; F3radioG17_CheckedChanged writes 0
            // for the XY plane.
            F3radioG17.Checked = true;		// G17 XY平面

            F3DxfShiftButton.Visible = false;
            Properties.Settings.Default.D_DxfText = DxfTextPre;
            Properties.Settings.Default.Save();
        }

        private void Tab05_DragDrop(object sender, DragEventArgs e)
        {
            // With FileDrop the data is a string array, and only its first path is used when
            // several files are dropped.
            sFileName3 = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
            F3DropText();
        }
        public void F3DropText()
        {
            // 指定したテキスト ファイルをすべて読み込む
            StreamReader r;
            try
            {
                // No setting or label has been changed yet at this point, so a failed open leaves
                // D_DxfText and the name label as they were.
                using (StreamReader r2 = new StreamReader(sFileName3)) { }   //ファイルを開けない場合にcatchへ飛ぶ
                // Code page 932 is the Japanese Shift_JIS encoding, so Japanese layer names and
                // text in the drawing decode correctly.
                r = new StreamReader(sFileName3, System.Text.Encoding.GetEncoding(932));  // ANSI
                // The whole file is kept as one string. For example, "0\r\nSECTION\r\n" becomes
                // "0\nSECTION\n".
                Properties.Settings.Default.D_DxfText = (r.ReadToEnd()).Replace("\r\n", "\n");        // Windows Text形式
                F3_DxfName.Text = Path.GetFileName(sFileName3);

                // The test passes if either word appears anywhere in the text, case-sensitively.
                // It does not check the file's structure.
                if (!System.Text.RegularExpressions.Regex.Match(Properties.Settings.Default.D_DxfText, "(ENTITIES|ENDSEC)").Success)
                {
                    // On this path only the label and D_DxfText are reset. sFileName3 and
                    // D_F3FileName keep whatever they held before.
                    r.Close();
                    F3_DxfName.Text += " は、 *.dxf ファイル？";
                    F3_DxfName.ForeColor = Color.Red;
                    F3_OriginLayerXY.Text = "図面基準 ：　X 0.0  Y 0.0";
                    Properties.Settings.Default.D_DxfText = "DxfErase";
                    F3DxfErase.Visible = false;
                    F3_OriginLayerXY.ForeColor = Color.LightGray;
                    return;
                }
                r.Close();
                F3_DxfName.ForeColor = Color.Blue;
                F3DxfErase.Visible = true;
            }
            catch ///ファイルを開けない場合の処理
            {
                // Any exception raised in the try block lands here. Clearing sFileName3 and
                // returning skips the path and shift updates below.
                MessageBox.Show(sFileName3 + " は、\n別のプロセスで使用されているため、アクセスできませんでした。");
                sFileName3 = "";
                return;
            }

            // This line is reached only for a file that opened and passed the keyword check.
            Properties.Settings.Default.D_F3FileName = sFileName3;

            // X,Y,Zシフト情報読み込み
            try
            {
                // This uses the same parse-or-zero rule as the shift button, but here nothing is
                // saved and the button's visibility is left unchanged.
                Properties.Settings.Default.D_DxfX = float.Parse(DxfXBox.Text);
            }
            catch
            {
                DxfXBox.Text = "0.0";
                Properties.Settings.Default.D_DxfX = 0.0f;
            }

            try
            {
                Properties.Settings.Default.D_DxfY = float.Parse(DxfYBox.Text);
            }
            catch
            {
                DxfYBox.Text = "0.0";
                Properties.Settings.Default.D_DxfY = 0.0f;
            }

            try
            {
                Properties.Settings.Default.D_DxfZ = float.Parse(DxfZBox.Text);
            }
            catch
            {
                DxfZBox.Text = "0.0";
                Properties.Settings.Default.D_DxfZ = 0.0f;
            }
        }

        private void Tab05_DragEnter(object sender, DragEventArgs e)
        {
            // The Copy effect is offered only when the data carries a file list. Otherwise the
            // drop is refused and Tab05_DragDrop does not run.
            e.Effect = e.Data.GetData(DataFormats.FileDrop) != null ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void F3_Dxf_X_TextChanged(object sender, EventArgs e)
        {
            // Any edit shows the apply button, even if the new text parses to the old value.
            F3DxfShiftButton.Visible = true;
        }

        /// <summary>
        /// The branch is chosen from the current Checked states, not from the sender. Repeated
        /// calls during one radio switch therefore end in the same labels and setting.
        /// </summary>
        private void F3radioG17_CheckedChanged(object sender, EventArgs e)
        {
            if (F3radioG17.Checked)		// G17 XY平面
            {
                F3radioG17.ForeColor = Color.Blue;
                F3radioG18.ForeColor = Color.LightGray;
                F3radioG19.ForeColor = Color.LightGray;
                F3MovelLabelX.Text = "X";
                F3MovelLabelY.Text = "Y";
                F3MovelLabelZ.Text = "Z";
                Properties.Settings.Default.D_DxfRotateXYZ = 0;

            }
            else if (F3radioG18.Checked)	// G18 ZX平面
            {
                F3radioG17.ForeColor = Color.LightGray;
                F3radioG18.ForeColor = Color.Blue;
                F3radioG19.ForeColor = Color.LightGray;
                // For the ZX plane the shift boxes are relabelled Z, X, Y in order, and the rotate
                // setting becomes 1.
                F3MovelLabelX.Text = "Z";
                F3MovelLabelY.Text = "X";
                F3MovelLabelZ.Text = "Y";
                Properties.Settings.Default.D_DxfRotateXYZ = 1;

            }
            else                          // G19 YZ平面
            {
                F3radioG17.ForeColor = Color.LightGray;
                F3radioG18.ForeColor = Color.LightGray;
                F3radioG19.ForeColor = Color.Blue;
                F3MovelLabelX.Text = "Y";
                F3MovelLabelY.Text = "Z";
                F3MovelLabelZ.Text = "X";
                Properties.Settings.Default.D_DxfRotateXYZ = 2;
            }
            Properties.Settings.Default.Save();
        }
        private void F3DxMkcheckBox_ORIGIN_Layer_CheckedChanged(object sender, EventArgs e)
        {
            // Only colours change here. The checked state is written to settings in
            // F3DxMkReset_Click, not in this handler.
            if (F3DxMkcheckBox_ORIGIN_Layer.Checked)
            {
                F3DxMkcheckBox_ORIGIN_Layer.ForeColor = Color.Black;
                F3DxMkORIGIN_Layer.ForeColor = Color.Black;
                DxfMarkCircleLabel.ForeColor = Color.Black;
                F3DxMkORIGIN_circle.ForeColor = Color.Black;
            }
            else
            {
                F3DxMkcheckBox_ORIGIN_Layer.ForeColor = Color.LightGray;
                F3DxMkORIGIN_Layer.ForeColor = Color.LightGray;
                DxfMarkCircleLabel.ForeColor = Color.LightGray;
                F3DxMkORIGIN_circle.ForeColor = Color.LightGray;
            }
        }
        private void F3DxMkCheckBox_Z_Layer_CheckedChanged(object sender, EventArgs e)
        {
            if (F3DxMkCheckBox_Z_Layer.Checked)
            {
                F3DxMkCheckBox_Z_Layer.ForeColor = Color.Black;
                F3DxMkG01Z_Layer.ForeColor = Color.LimeGreen;
                // The G00-Z label is coloured only when both the Z and the G00 boxes are checked.
                // Both handlers apply this same rule, so the order of toggling does not matter.
                if (F3DxMkCheckBox_G00_Layer.Checked) F3DxMkG00Z_Layer.ForeColor = Color.OrangeRed;
                else F3DxMkG00Z_Layer.ForeColor = Color.LightGray;
                DxfMarkLayerZLabel.ForeColor = Color.Black;
            }
            else
            {
                F3DxMkCheckBox_Z_Layer.ForeColor = Color.LightGray;
                F3DxMkG01Z_Layer.ForeColor = Color.LightGray;
                if (F3DxMkCheckBox_G00_Layer.Checked) F3DxMkG00Z_Layer.ForeColor = Color.LightGray;
                else F3DxMkG00Z_Layer.ForeColor = Color.LightGray;
                DxfMarkLayerZLabel.ForeColor = Color.LightGray;
            }
        }
        private void F3DxMkCheckBox_G00_Layer_CheckedChanged(object sender, EventArgs e)
        {
            if (F3DxMkCheckBox_G00_Layer.Checked)
            {
                F3DxMkCheckBox_G00_Layer.ForeColor = Color.OrangeRed;
                F3DxMkG00XY_Layer.ForeColor = Color.OrangeRed;
                if (F3DxMkCheckBox_Z_Layer.Checked) F3DxMkG00Z_Layer.ForeColor = Color.OrangeRed;
                else F3DxMkG00Z_Layer.ForeColor = Color.LightGray;
            }
            else
            {
                F3DxMkCheckBox_G00_Layer.ForeColor = Color.LightGray;
                F3DxMkG00XY_Layer.ForeColor = Color.LightGray;
                F3DxMkG00Z_Layer.ForeColor = Color.LightGray;
            }
        }
        /// <summary>
        /// Controls are set first and the settings are then read back from them, so the stored
        /// values match what is shown.
        /// </summary>
        private void F3DxMkReset_Click(object sender, EventArgs e)
        {
            F3DxMkcheckBox_ORIGIN_Layer.Checked = true;
            F3DxMkCheckBox_Z_Layer.Checked = false;
            F3DxMkCheckBox_G00_Layer.Checked = false;
            F3DxMkORIGIN_Layer.Text = "ORIGIN";
            // The circle size is kept as text, so "20" is stored as a string rather than a number.
            F3DxMkORIGIN_circle.Text = "20";
            F3DxMkG01XY_Layer.Text = "G01-XYZ";
            F3DxMkG01Z_Layer.Text = "G01-Z";
            F3DxMkG00XY_Layer.Text = "G00-XYZ";
            F3DxMkG00Z_Layer.Text = "G00-Z";
            Properties.Settings.Default.D_F3DxMkcheckBox_ORIGIN_Layer = F3DxMkcheckBox_ORIGIN_Layer.Checked;
            Properties.Settings.Default.D_F3DxMkCheckBox_Z_Layer = F3DxMkCheckBox_Z_Layer.Checked;
            Properties.Settings.Default.D_F3DxMkCheckBox_G00_Layer = F3DxMkCheckBox_G00_Layer.Checked;
            Properties.Settings.Default.D_F3DxMkORIGIN_Layer = F3DxMkORIGIN_Layer.Text;
            Properties.Settings.Default.D_F3DxMkORIGIN_circle = F3DxMkORIGIN_circle.Text;
            Properties.Settings.Default.D_F3DxMkG01XY_Layer = F3DxMkG01XY_Layer.Text;
            Properties.Settings.Default.D_F3DxMkG01Z_Layer = F3DxMkG01Z_Layer.Text;
            Properties.Settings.Default.D_F3DxMkG00XY_Layer = F3DxMkG00XY_Layer.Text;
            Properties.Settings.Default.D_F3DxMkG00Z_Layer = F3DxMkG00Z_Layer.Text;
            Properties.Settings.Default.Save();
        }

        private void F3DxMkSave_Click(object sender, EventArgs e)
        {
            // Storing the marker options is left entirely to DXF_Changed.
            DXF_Changed();
        }
    }
}
