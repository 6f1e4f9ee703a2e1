/*
 * Turns the circles of a DXF drawing into a drilling program made of up to three canned cycles.
 * Scanning3 loads or receives a DXF document. It keeps the circles whose diameter falls in the
 * window set by textBoxCAM_CirH0 and textBoxCAM_CirH, shifts their centers by a work offset taken
 * from settings or from a circle on the origin layer, and sorts them. It then reads the cycle
 * parameters from the form, falling back to a default for any field that fails to parse. For each
 * checked cycle it emits the header template, one cycle line, the shared hole list and a G80
 * cancel, in OSP or FANUC syntax, and writes the result plus the footer into textBox1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Works on the dxf passed in, or loads one when it is null. Every exit reports through
        /// textBox1 or a message box; nothing is returned.
        /// </summary>
        public void Scanning3(netDxf.DxfDocument dxf = null)
        {
            // At least one cycle must be selected. G81 is checked for the user and the method
            // stops, so the user has to run it again.
            if (!checkBoxG81.Checked && !checkBoxG83.Checked && !checkBoxG84.Checked)
            { MessageBox.Show("固定サイクル(G81など)を選択して下さい"); checkBoxG81.Checked = true; return; }

            button3.Visible = false;

            // A caller-supplied document skips all file handling, and sDXFfileName and the window
            // title stay as they are.
            if (dxf == null)
            {
                // Only an empty file name opens the dialog. A name kept from an earlier run is
                // loaded again without asking.
                if (sDXFfileName == "")
                {
                    try
                    {
                        openFileDialog1.FileName = "";
                        openFileDialog1.Filter = "DXFファイル(*.DXF *.dxf)|*.DXF;*.dxf";
                    }
                    catch
                    {
                        MessageBox.Show(sDXFfileName + " は、\n" + "別のプロセスで使用されているため、アクセスできませんでした。");
                        sDXFfileName = ""; 
                    }
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        sDXFfileName = openFileDialog1.FileName;
                        // The save name starts out as the source file's own path.
                        sSavefileName = sDXFfileName;
                        if (NC2T.Properties.Settings.Default.D_OSP)
                        {
                            this.Text = "NCくD F (OSP) - " + Path.GetFileName(sDXFfileName);
                        }
                        else
                        {
                            this.Text = "NCくD F (FANUC) - " + Path.GetFileName(sDXFfileName);
                        }

                        // Only a DXFCheck result of 2 goes on to DXF parsing. Any other kind is
                        // shown as raw Shift_JIS text in textBox1, and the method ends there.
                        fileKind =  DXFCheck(sDXFfileName);
                        if (fileKind != 2)
                        {
                            textBox1.Clear();
                            using (StreamReader sr = new StreamReader(sDXFfileName, System.Text.Encoding.GetEncoding("shift_jis")))
                                textBox1.Text = sr.ReadToEnd();
                            return;
                        }
                    }
                    else { return;}
                }

                // A load failure whose message reports an unsupported DXF version is retried
                // through DxfTextChange. Any other exception is shown and aborts before textBox1
                // is touched.
                try
                {
                    dxf = netDxf.DxfDocument.Load(sDXFfileName);
                }
                catch (Exception ex) when (ex.Message.Contains("DXF file version not supported"))
                {
                    dxf = DxfTextChange(sDXFfileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        "DXF形式のファイルを読込む際にエラーが発生しました:" + "\n" + ex.Message,
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
            }

            // 2025/12/1追加 STEP
            if (NC2T.Properties.Settings.Default.D_checkBoxDxfClean)
                CleanDxfGeometry(dxf, snapTolerance: 1e-6, mergeRadiusTol: 0.01, deduplicateTol: 1e-3);

            // The hole list is written into this string. It stays empty unless the build step
            // below succeeds.
            string NCstr = "";

            // CAM_CirH0 is the minimum diameter and CAM_CirH the maximum, and both are compared
            // against the radius times two. With the fallbacks 0 and 5, radii from 0 to 2.5 are
            // kept, both ends included, so a 5 mm hole is drilled and a 6 mm one is not.
            float CAM_CirH0;
            try
            { CAM_CirH0 = float.Parse(textBoxCAM_CirH0.Text); }
            catch { CAM_CirH0 = 0; textBoxCAM_CirH0.Text = "0.0"; }

            float CAM_CirH;
            try
            { CAM_CirH = float.Parse(textBoxCAM_CirH.Text); }
            catch { CAM_CirH = 5; textBoxCAM_CirH.Text = "5.0"; }


            List<DXFdata> dxfD = new List<DXFdata>(); //テーブル用部品リスト
            List<DXFdata> dxfShape = new List<DXFdata>(); //CAM加工データ

            // Centers are stored in raw drawing coordinates here. The work offset is added only
            // after every circle has been seen.
            List<(float x, float y, float r)> circles = new List<(float x, float y, float r)>();

            if (LdxfShape != null)
                LdxfShape.Clear();

            float offsetX = 0;
            float offsetY = 0;

            bool OriginC = false;

            // With origin detection off, the offset comes straight from the stored settings text.
            if (!NC2T.Properties.Settings.Default.D_F2OriginCheck)
            {
                offsetX = float.Parse(NC2T.Properties.Settings.Default.D_F2tMovX);
                offsetY = float.Parse(NC2T.Properties.Settings.Default.D_F2tMovY);
 
            }
            
            // Circles are visited in the document's entity order. With the radius sort, holes of
            // equal size keep this order.
            foreach (var circle in dxf.Entities.Circles)
            {
                // Until an origin circle has been found, each circle is first tested as a possible
                // origin. After that, every later circle takes the plain path below, even one on
                // the origin layer.
                if (NC2T.Properties.Settings.Default.D_F2OriginCheck && (!OriginC))
                {
                    // The first circle whose layer name contains the configured origin name sets
                    // the offset to minus its center. For example, a center of (12.5, -3) gives
                    // "-12.50000" and "3.00000", so that circle maps to 0,0. Components within
                    // 1e-6 of zero become 0. The origin circle itself is never drilled.
                    if (circle.Layer.Name.Contains(NC2T.Properties.Settings.Default.D_DxfOriginName) && (!OriginC)) //2025/12/1 Contains追加
                    {
                        NC2T.Properties.Settings.Default.D_F2tMovX =
                           (Math.Abs((float)circle.Center.X) <= 1e-06f ? 0 : (0 - circle.Center.X)).ToString("F5");
                        NC2T.Properties.Settings.Default.D_F2tMovY =
                           (Math.Abs((float)circle.Center.Y) <= 1e-06f ? 0 : (0 - circle.Center.Y)).ToString("F5");
                        // The offset is parsed back from the five-decimal string, so it carries
                        // the same rounding as the stored setting.
                        offsetX = float.Parse(NC2T.Properties.Settings.Default.D_F2tMovX);
                        offsetY = float.Parse(NC2T.Properties.Settings.Default.D_F2tMovY);

                        // Refreshes the offset fields on form2 when that form exists.
                        if (form2 != null)
                        {
                            form2.F2tMovX.Text = NC2T.Properties.Settings.Default.D_F2tMovX;
                            form2.F2tMovY.Text = NC2T.Properties.Settings.Default.D_F2tMovY;
                        }

                        OriginC = true;
                    }
                    else
                    {
                        // Same diameter window as in the plain path below. The center is kept
                        // unshifted, because the origin may still lie later in the entity list.
                        if ((float)circle.Radius >= CAM_CirH0 * 0.5f && (float)circle.Radius <= CAM_CirH * 0.5f)
                        {
                            var center = circle.Center;
                            float r = (float)circle.Radius;
                            circles.Add(((float)center.X, (float)center.Y, r));
                        }
                        else
                        {
                            // A circle outside the window becomes a type 3 DXFdata. It starts at
                            // its rightmost point (cx+r, cy) and ends at its leftmost point (cx-r,
                            // cy). Coordinates and radius within 1e-6 of zero are snapped to 0.
                            float cx = Math.Abs((float)circle.Center.X) <= 1e-06f ? 0 : (float)circle.Center.X;
                            float cy = Math.Abs((float)circle.Center.Y) <= 1e-06f ? 0 : (float)circle.Center.Y;
                            float r = Math.Abs((float)circle.Radius) <= 1e-06f ? 0 : (float)circle.Radius;
                            float sx = cx + r * (float)Math.Cos(0);
                            float sy = cy + r * (float)Math.Sin(0);
                            var data = new DXFdata(3, cx + r, cy, cx - r, cy, cx, cy, r, 0, 0);
                        }
                    }
                    
                }
                else
                {
                    // The offset is already final on this path, either from settings or from an
                    // origin found earlier.
                    if ((float)circle.Radius >= CAM_CirH0 * 0.5f && (float)circle.Radius <= CAM_CirH * 0.5f)
                    {
                        var center = circle.Center;
                        float r = (float)circle.Radius;
                        circles.Add(((float)center.X, (float)center.Y, r));
                    }
                    else
                    {
                        float cx = Math.Abs((float)circle.Center.X) <= 1e-06f ? 0 : (float)circle.Center.X;
                        float cy = Math.Abs((float)circle.Center.Y) <= 1e-06f ? 0 : (float)circle.Center.Y;
                        float r = Math.Abs((float)circle.Radius) <= 1e-06f ? 0 : (float)circle.Radius;
                        float sx = cx + r * (float)Math.Cos(0);
                        float sy = cy + r * (float)Math.Sin(0);
                        // Unlike the origin-search path, this shape record has the offset built
                        // into its start, end and center.
                        var  data = new DXFdata(3, cx + r + offsetX, cy + offsetY, cx - r + offsetX, cy + offsetY, cx + offsetX, cy + offsetY, r, 0, 0);
                    }
                }
            }

            // Moves the start, end and center of each entry in dxfD by the work offset.
            for (int n = 0; n < dxfD.Count; n++)
            {
                var data = dxfD[n];
                data.sx += offsetX;
                data.sy += offsetY;
                data.ex += offsetX;
                data.ey += offsetY;
                data.cx += offsetX;
                data.cy += offsetY;
                dxfD[n] = data;
            }


            // When no circle passes the window, textBox1 gets only a MISSING line showing the
            // bounds, and the method ends. A whole number prints with one decimal (5 becomes
            // "5.0"), and a fraction keeps up to four places (2.35 stays "2.35").
            if (circles.Count == 0)
            {
                double ST = CAM_CirH;//loopSTノートが0.1mmでも対策
                string stString = (ST == Math.Floor(ST)) ? ST.ToString("F1") : ST.ToString("0.####");

                double ED = CAM_CirH0;//loopSTノートが0.1mmでも対策
                string edString = (ED == Math.Floor(ED)) ? ED.ToString("F1") : ED.ToString("0.####");

                textBox1.Text = "MISSING ( " + edString + " < CIRCLE SIZE < " + stString + " MM )" + "\r\n";
                return;
            }

            // The offset is added here rather than inside the loop, so that circles collected
            // before the origin circle was reached get the same shift. When detection is on and no
            // origin exists, the offset is still 0,0.
            for (int n = 0; n < circles.Count; n++)
            {
                var c = circles[n];
                circles[n] = (c.Item1 + offsetX, c.Item2 + offsetY, c.Item3);
            }

            // Origin detection was on but no matching layer was found. The user is warned, and the
            // stored offsets are reset to "0". The holes were not shifted in this case.
            if (NC2T.Properties.Settings.Default.D_F2OriginCheck && !OriginC)
            {
                MessageBox.Show("原点レイヤ名： " + NC2T.Properties.Settings.Default.D_DxfOriginName +" の円がありませんでした。");
                NC2T.Properties.Settings.Default.D_F2tMovX = "0";
                NC2T.Properties.Settings.Default.D_F2tMovY = "0";
            }

            // The three orders are: by squared distance from the shifted origin 0,0, by
            // SortCirclesByNearest, or by radius from small to large. OrderBy keeps the entity
            // order when keys are equal.
            if (radioButtonOriH.Checked)
            { circles = circles.OrderBy(c => c.Item1 * c.Item1 + c.Item2 * c.Item2).ToList(); }
            else if (radioButtonFrH.Checked)
            { circles = SortCirclesByNearest(circles); }
            else
            { circles = circles.OrderBy(c => c.Item3).ToList(); } //円図　

            buttonErase.Visible = true;

            // Header and footer templates come from the setting for the selected controller.
            string SH = "", SF = "";
            if (NC2T.Properties.Settings.Default.D_OSP)
            {
                SH = NC2T.Properties.Settings.Default.D_F2HeaderOSP;
                SF = NC2T.Properties.Settings.Default.D_F2FooterOSP;
            }
            else
            {
                SH = NC2T.Properties.Settings.Default.D_F2HeaderFANUC;
                SF = NC2T.Properties.Settings.Default.D_F2FooterFANUC;
            }

            float reP = float.Parse(NC2T.Properties.Settings.Default.D_F2tReP);
            float frP = float.Parse(NC2T.Properties.Settings.Default.D_F2tFrP);
            float cFP = float.Parse(NC2T.Properties.Settings.Default.D_F2tCFP);
            float cuP = float.Parse(NC2T.Properties.Settings.Default.D_F2tCuP);
            float cuZ = float.Parse(NC2T.Properties.Settings.Default.D_F2tCuZ);

            float cutOS;
            try { cutOS = float.Parse(F1tOfset.Text); }
            catch { cutOS = 0; F1tOfset.Text = "0.0"; }
            // radioButton2 flips the sign of the cutter offset value.
            if (radioButton2.Checked) cutOS *= -1;

            float dwF = float.Parse(NC2T.Properties.Settings.Default.D_F2tDwF);
            float rLF = float.Parse(NC2T.Properties.Settings.Default.D_F2tRLF);
            int txS = int.Parse(NC2T.Properties.Settings.Default.D_F2tSp);


            //params float 1 側面  2 リトラクト
            float F1tSiZ = float.Parse(NC2T.Properties.Settings.Default.D_F2tSiZ);
            int F1tTN = int.Parse(NC2T.Properties.Settings.Default.D_F2tTN);

            float F1tSXY;
            try { F1tSXY = float.Parse(this.F1tSXY.Text); }
            catch { F1tSXY = 5.0f; this.F1tSXY.Text = "5.0"; }
            float F1tNextTolerance;
            try { F1tNextTolerance = float.Parse(this.F1tNextTolerance.Text); }
            catch { F1tNextTolerance = 0.5f; this.F1tNextTolerance.Text = "0.5"; }
            int offsetN;
            try { offsetN = int.Parse(textBoxOffsetN.Text); }
            catch { offsetN = 1; textBoxOffsetN.Text = "1"; }

            // Fills the footer placeholders: [S] becomes "S" plus the spindle value, [ZI] becomes
            // a Z word, and [N] becomes the tool number. With the "0.0##" format a reP of 50 gives
            // "Z50.0" and 1.23456 gives "Z1.235".
            SF = SF.Replace("[S]", "S" + txS.ToString());
            SF = SF.Replace("[ZI]", string.Format("Z{0:0.0##}", reP));

            SF = SF.Replace("[N]", F1tTN.ToString());

            PointF lastCP = PointF.Empty;
            PointF lastSP = PointF.Empty;
            PointF lastEP = PointF.Empty;

            // The G, T, S, R, Z and F fields come in three sets: set 1 feeds the G81 checkbox
            // block, set 2 the G83 block and set 3 the G84 block. Each field that fails to parse
            // is replaced by its default, and the default is written back into the text box.
            int G1 = 0, G2 = 0,G3 = 0;
            try
            {   G1 = int.Parse(textBoxG1.Text);}
            catch
            { G1 = 81; textBoxG1.Text = "81"; }

            try
            { G2 = int.Parse(textBoxG2.Text); }
            catch
            { G2 = 83; textBoxG2.Text = "83"; }

            try
            { G3 = int.Parse(textBoxG3.Text); }
            catch
            { G3 = 84; textBoxG3.Text = "84"; }

            int T1 = 0, T2 = 0, T3 = 0;
            try
            { T1 = int.Parse(textBoxT1.Text); }
            catch
            { T1 = 1; textBoxT1.Text = "1"; }
            try { T2 = int.Parse(textBoxT2.Text); }
            catch { T2 = 2; textBoxT2.Text = "2"; }
            try { T3 = int.Parse(textBoxT3.Text); }
            catch { T3 = 3; textBoxT3.Text = "3"; }

            int S1 = 0, S2 = 0, S3 = 0;
            try
            { S1 = int.Parse(textBoxS1.Text); }
            catch
            { S1 = 1000; textBoxS1.Text = "1000"; }
            try { S2 = int.Parse(textBoxS2.Text); }
            catch { S2 = 800; textBoxS2.Text = "800"; }
            try { S3 = int.Parse(textBoxS3.Text); }
            catch { S3 = 500; textBoxS3.Text = "500"; }

            float R1 = 0, R2 = 0, R3 = 0;
            try
            { R1 = float.Parse(textBoxR1.Text); }
            catch
            { R1 = 5.0f; textBoxR1.Text = "5.0";}
            try
            { R2 = float.Parse(textBoxR2.Text); }
            catch
            { R2 = 5.0f; textBoxR2.Text = "5.0"; }
            try
            { R3 = float.Parse(textBoxR3.Text); }
            catch
            { R3 = 10.0f; textBoxR3.Text = "10.0"; }

            float Z1 = 0, Z2 = 0, Z3 = 0;
            try
            { Z1 = float.Parse(textBoxZ1.Text); }
            catch
            { Z1 = -3.0f; textBoxZ1.Text = "-3.0"; }
            try
            { Z2 = float.Parse(textBoxZ2.Text); }
            catch
            { Z2 = -15.0f; textBoxZ2.Text = "-15.0"; }
            try
            { Z3 = float.Parse(textBoxZ3.Text); }
            catch
            { Z3 = -10.0f; textBoxZ3.Text = "-10.0"; }

            float F1 = 0, F2 = 0, F3 = 0;
            try
            { F1 = float.Parse(textBoxF1.Text); }
            catch
            { F1 = 100; textBoxF1.Text = "100"; }
            try
            { F2 = float.Parse(textBoxF2.Text); }
            catch
            { F2 = 100; textBoxF2.Text = "100"; }
            try
            { F3 = float.Parse(textBoxF3.Text); }
            catch
            { F3 = 500; textBoxF3.Text = "500"; }

            // A Q value is emitted only for the second cycle.
            float Q2 = 0;
            try
            { Q2 = float.Parse(textBoxQ2.Text); }
            catch
            { Q2 = 1f; textBoxQ2.Text = "1.0"; }

            // Lists every cycle whose R level is not above its Z level, whether or not that cycle
            // is checked. For example, R1 = 5 with Z1 = 5 is listed. The program is built only if
            // the user confirms with OK.
            string WD;
            WD= "";
            if (R1 <= Z1) WD +="G" + G1.ToString() + ": 接近R（ " + R1.ToString() + " ）<=  加工点Z（ " + Z1.ToString() + " ）" + "\r\n" ;
            if (R2 <= Z2) WD +="G" + G2.ToString() + ": 接近R（ " + R2.ToString() + " ）<=  加工点Z（ " + Z2.ToString() + " ）" + "\r\n" ;
            if (R3 <= Z3) WD +="G" + G3.ToString() + ": 接近R（ " + R3.ToString() + " ）<=  加工点Z（ " + Z3.ToString() + " ）" + "\r\n" ;
            if (WD != "" && MessageBox.Show( WD + "で良いですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            // With the one-pass Z option, cuZ becomes -(cuP - cFP) and F1tSiZ becomes 0.
            if (NC2T.Properties.Settings.Default.D_checkBoxOnceZ)
            {
                cuZ = -(cuP - cFP);
                F1tSiZ = 0;
            }


            // The coordinate format prints at least one decimal and at most three, so 10 gives
            // "10.0" and -2.5 stays "-2.5".
            string pat = "0.0##";
            string cp = "";
            try
            {
                // The hole list is built once and reused by every selected cycle, so all cycles
                // visit the same holes in the same order. A hole at (10, -2.5) with r = 1.5 gives
                // "X10.0Y-2.5( size 3.0 )", where the size is the diameter.
                foreach ((float x, float y, float r) in circles)
                {
                    cp += string.Format("X{0:" + pat + "}", x) + string.Format("Y{0:" + pat + "}", y)
                        + "( size " + string.Format("{0:" + pat + "}", 2f * r) + " )" + "\r\n";

                }

                //起工式の置き換え

                string oNumber = string.Empty;
                // The first header line that starts with "O", has more than one character and
                // passes IsAllDigits is removed from the header. It is placed once at the very top
                // of the program, so it is not repeated in the header copy emitted for each cycle.
                var rawLines = SH.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                var cleanedLines = new List<string>();
                foreach (var raw in rawLines)
                {
                    var t = raw.Trim();
                    if (oNumber == string.Empty && t.StartsWith("O") && t.Length > 1 && IsAllDigits(t))
                    {
                        oNumber = t + "\r\n";
                    }
                    else
                        cleanedLines.Add(raw);
                }
                // Rejoining the remaining lines with CRLF also turns any bare LF line endings in
                // the template into CRLF.
                SH = string.Join("\r\n", cleanedLines);
                NCstr = oNumber;

                // The OSP blocks open each cycle with "NCYL G..". The FANUC blocks use "G99G..",
                // which has the return-to-R-level code, plus "L0" after the feed.
                if (NC2T.Properties.Settings.Default.D_OSP)
                {
                    if (checkBoxG81.Checked)
                    {
                        // Each cycle gets a fresh copy of the header, with its own spindle, tool
                        // and the shared reP Z word filled in.
                        string SH1 = SH.Replace("[S]", "S" + S1.ToString());
                        SH1 = SH1.Replace("[ZI]", string.Format("Z{0:0.0##}", reP));
                        SH1 = SH1.Replace("[N]", T1.ToString());
                        NCstr += SH1;
                        // The feed uses "0.#", so 100 prints as "F100" and 12.34 as "F12.3".
                        NCstr += "NCYL G" + G1.ToString()
                               + string.Format("Z{0:" + pat + "}", Z1)
                               + string.Format("R{0:" + pat + "}", R1)
                               + string.Format("F{0:0.#}", F1) + "( = Cycle G" + G1.ToString() + " = )" + "\r\n";
                        // The shared hole list follows the cycle line, and G80 cancels the cycle
                        // before the next block.
                        NCstr += cp; NCstr += "G80( = G" + G1.ToString() + " Cycle Reset G80 = )" + "\r\n";
                    }

                    if (checkBoxG83.Checked)
                    {
                        string SH2 = SH.Replace("[S]", "S" + S2.ToString());
                        SH2 = SH2.Replace("[ZI]", string.Format("Z{0:0.0##}", reP));
                        SH2 = SH2.Replace("[N]", T2.ToString());
                        NCstr += SH2;
                        // Only this cycle line carries the Q word, taken from Q2.
                        NCstr += "NCYL G" + G2.ToString()
                               + string.Format("Z{0:" + pat + "}", Z2)
                               + string.Format("R{0:" + pat + "}", R2)
                               + string.Format("Q{0:" + pat + "}", Q2)
                               + string.Format("F{0:0.#}", F2) + "( = Cycle G" + G2.ToString() + " = )" + "\r\n";
                        NCstr += cp; NCstr += "G80( = G" + G2.ToString() + " Cycle Reset G80 = )" + "\r\n";
                    }

                    if (checkBoxG84.Checked)
                    {
                        string SH3 = SH.Replace("[S]", "S" + S3.ToString());
                        SH3 = SH3.Replace("[ZI]", string.Format("Z{0:0.0##}", reP));
                        SH3 = SH3.Replace("[N]", T3.ToString());
                        NCstr += SH3;
                        NCstr += "NCYL G" + G3.ToString()
                               + string.Format("Z{0:" + pat + "}", Z3)
                               + string.Format("R{0:" + pat + "}", R3)
                               + string.Format("F{0:0.#}", F3) + "( = Cycle G" + G3.ToString() + " = )" + "\r\n";
                        NCstr += cp; NCstr += "G80( = G" + G3.ToString() + " Cycle Reset G80 = )" + "\r\n";
                    }
                }
                else
                {
                    
                    if (checkBoxG81.Checked)
                    {
                        string SH1 = SH.Replace("[S]", "S" + S1.ToString());
                        SH1 = SH1.Replace("[ZI]", string.Format("Z{0:0.0##}", reP));
                        SH1 = SH1.Replace("[N]", T1.ToString());
                        NCstr += SH1;
                        // FANUC variant of the first cycle line, ending in "L0" after the feed.
                        NCstr += "G99G" + G1.ToString()
                               + string.Format("Z{0:" + pat + "}", Z1)
                               + string.Format("R{0:" + pat + "}", R1)
                               + string.Format("F{0:0.#}", F1) + "L0" + "( = Cycle G" + G1.ToString() + " = )" + "\r\n";
                        NCstr += cp; NCstr += "G80( = G" + G1.ToString() + " Cycle Reset G80 = )" + "\r\n";
                    }

                    if (checkBoxG83.Checked)
                    {
                        string SH2 = SH.Replace("[S]", "S" + S2.ToString());
                        SH2 = SH2.Replace("[ZI]", string.Format("Z{0:0.0##}", reP));
                        SH2 = SH2.Replace("[N]", T2.ToString());
                        NCstr += SH2;
                        
                        // FANUC variant of the second cycle line, also with the Q word.
                        NCstr += "G99G" + G2.ToString()
                               + string.Format("Z{0:" + pat + "}", Z2)
                               + string.Format("R{0:" + pat + "}", R2)
                               + string.Format("Q{0:" + pat + "}", Q2)
                               + string.Format("F{0:0.#}", F2) + "L0" + "( = Cycle G" + G2.ToString() + " = )" + "\r\n";
                        NCstr += cp; NCstr += "G80( = G" + G2.ToString() + " Cycle Reset G80 = )" + "\r\n";
                    }

                    if (checkBoxG84.Checked)
                    {
                        string SH3 = SH.Replace("[S]", "S" + S3.ToString());
                        SH3 = SH3.Replace("[ZI]", string.Format("Z{0:0.0##}", reP));
                        SH3 = SH3.Replace("[N]", T3.ToString());
                        NCstr += SH3;
                        // FANUC variant of the third cycle line.
                        NCstr += "G99G" + G3.ToString()
                               + string.Format("Z{0:" + pat + "}", Z3)
                               + string.Format("R{0:" + pat + "}", R3)
                               + string.Format("F{0:0.#}", F3) + "L0" + "( = Cycle G" + G3.ToString() + " = )" + "\r\n";
                        NCstr += cp; NCstr += "G80( = G" + G3.ToString() + " Cycle Reset G80 = )" + "\r\n";
                    }
                    
                }
             
            }
            catch
            {
                // Any exception while the text is built shows a message and leaves textBox1 as it
                // was.
                MessageBox.Show("計算に失敗しました。<(＿ ＿)>");
                return;
            }
            // Splitting and rejoining with CRLF gives the text box uniform line endings. NCstr
            // ends in a line break, so the footer starts on its own line.
            string[] lines = NCstr.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            this.textBox1.Text = string.Join("\r\n", lines) + SF;
        }
    }
   
}
