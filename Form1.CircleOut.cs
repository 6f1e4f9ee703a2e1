/*
 * Scanning4 turns the small circles of a DXF drawing into an NC program in textBox1. It loads the
 * drawing when none is passed, keeps circles whose diameter is at most the textBoxCa_Cir value,
 * shifts them by an origin offset and orders them with SortCirclesByNearest. Then, for every depth
 * in a computed Z list, it cuts each tool-path radius as two G03 half circles. Z levels, feeds and
 * header text come from Properties.Settings.Default, which also receives the origin offset found
 * on the origin layer. The static helpers below offset a segment along its left normal, measure
 * the angle at a joint and extend a segment past either end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form1 : Form
    {
        #region CircleOut（F1radioB_Ca）

        /// <summary>
        /// DXF の円を円弧補間（G03 半円×2）で削る NC プログラムを textBox1 に書きます。
        /// 対象は直径が textBoxCa_Cir 以下の円（Scanning2 のスタート円と同じ判定、原点レイヤの円は除く）。
        /// </summary>
        public void Scanning4(netDxf.DxfDocument dxf = null)
        {
            button3.Visible = false;

            // ---- DXFの読込（引数が無い場合） ----
            if (dxf == null)
            {
                // An empty file name means nothing has been chosen yet, so the user is asked for
                // one, and the choice also becomes the default save name.
                if (sDXFfileName == "")
                {
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = "DXFファイル(*.DXF *.dxf)|*.DXF;*.dxf";
                    if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                    sDXFfileName = openFileDialog1.FileName;
                    sSavefileName = sDXFfileName;
                    this.Text = (Properties.Settings.Default.D_OSP ? "NCくD F (OSP) - " : "NCくD F (FANUC) - ") + Path.GetFileName(sDXFfileName);
                    fileKind = DXFCheck(sDXFfileName);
                    // Anything DXFCheck does not classify as 2 is shown as Shift-JIS (code page
                    // 932) text, and no NC is produced.
                    if (fileKind != 2)
                    {
                        // DXF以外はテキストとして表示
                        using (StreamReader sr = new StreamReader(sDXFfileName, Encoding.GetEncoding(932))) textBox1.Text = sr.ReadToEnd();
                        return;
                    }
                }
                try
                {
                    dxf = netDxf.DxfDocument.Load(sDXFfileName);
                }
                catch (Exception exVer) when (exVer.Message.Contains("DXF file version not supported"))
                {
                    // Only a version rejection from netDxf falls back to DxfTextChange; any other
                    // load error shows a message and ends the call.
                    dxf = DxfTextChange(sDXFfileName);
                }
                catch (Exception exLoad)
                {
                    MessageBox.Show("DXF形式のファイルを読込む際にエラーが発生しました:\n" + exLoad.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Cleanup runs before circle extraction, so the diameter filter below sees the cleaned
            // geometry.
            if (Properties.Settings.Default.D_checkBoxDxfClean) CleanDxfGeometry(dxf, 1e-06, 0.01, 0.001);

            float caCir;
            // Unparsable text falls back to the default and is written back, so the box shows the
            // value actually used.
            try { caCir = float.Parse(textBoxCa_Cir.Text); }
            catch { caCir = 5.0f; textBoxCa_Cir.Text = "5.0"; }
            float caOfs;
            try { caOfs = float.Parse(textBoxCaOffset.Text); }
            catch { caOfs = 0.5f; textBoxCaOffset.Text = "0.5"; }

            if (LdxfShape != null) LdxfShape.Clear();

            // ---- 原点と加工する円の抽出（Scanning2/3 と同じ原点レイヤの扱い） ----
            List<(float x, float y, float r)> circles = new List<(float x, float y, float r)>();
            float movx = 0f, movy = 0f;
            bool OriginC = false;
            if (!Properties.Settings.Default.D_F2OriginCheck)
            {
                movx = float.Parse(Properties.Settings.Default.D_F2tMovX);
                movy = float.Parse(Properties.Settings.Default.D_F2tMovY);
            }
            foreach (netDxf.Entities.Circle Item in dxf.Entities.Circles)
            {
                // Only the first circle on a layer whose name contains the origin name sets the
                // offset, as the negated centre: a centre of (10, -5) gives "-10.00000" and
                // "5.00000". Values within 1e-6 of zero are stored as 0. Later origin-layer
                // circles fall through to the size test and can be machined.
                if (Properties.Settings.Default.D_F2OriginCheck && !OriginC && Item.Layer.Name.Contains(Properties.Settings.Default.D_DxfOriginName))
                {
                    Properties.Settings.Default.D_F2tMovX = (Math.Abs((float)Item.Center.X) <= 1e-6f ? 0.0 : -1.0 * Item.Center.X).ToString("F5");
                    Properties.Settings.Default.D_F2tMovY = (Math.Abs((float)Item.Center.Y) <= 1e-6f ? 0.0 : -1.0 * Item.Center.Y).ToString("F5");
                    movx = float.Parse(Properties.Settings.Default.D_F2tMovX);
                    movy = float.Parse(Properties.Settings.Default.D_F2tMovY);
                    if (form2 != null)
                    {
                        form2.F2tMovX.Text = Properties.Settings.Default.D_F2tMovX;
                        form2.F2tMovY.Text = Properties.Settings.Default.D_F2tMovY;
                    }
                    OriginC = true;
                }
                else if ((float)Item.Radius <= caCir * 0.5f)
                {
                    circles.Add(((float)Item.Center.X, (float)Item.Center.Y, (float)Item.Radius));
                }
            }
            if (circles.Count == 0)
            {
                // A whole number prints with one decimal ("5.0"), and any other value prints with
                // up to four ("2.75").
                textBox1.Text = "MISSING ( CIRCLE SIZE <= " + ((caCir == Math.Floor(caCir)) ? caCir.ToString("F1") : caCir.ToString("0.####")) + " MM )\r\n";
                return;
            }
            // The shift is applied after the loop because the origin circle may come after
            // machinable circles in entity order.
            for (int n = 0; n < circles.Count; n++) circles[n] = (circles[n].x + movx, circles[n].y + movy, circles[n].r);
            // Without an origin circle, movx and movy are still 0 from their initialisation, so
            // the circles stay unshifted and the stored offset is reset to match.
            if (Properties.Settings.Default.D_F2OriginCheck && !OriginC)
            {
                MessageBox.Show("原点レイヤ名： " + Properties.Settings.Default.D_DxfOriginName + " の円がありませんでした。");
                Properties.Settings.Default.D_F2tMovX = "0";
                Properties.Settings.Default.D_F2tMovY = "0";
            }
            circles = SortCirclesByNearest(circles);    // 原点から近い順にたどる

            buttonErase.Visible = true;

            // ---- ヘッダー・フッターと加工条件 ----
            string strheader = Properties.Settings.Default.D_OSP ? Properties.Settings.Default.D_F2HeaderOSP : Properties.Settings.Default.D_F2HeaderFANUC;
            string strfooter = Properties.Settings.Default.D_OSP ? Properties.Settings.Default.D_F2FooterOSP : Properties.Settings.Default.D_F2FooterFANUC;
            float zip = float.Parse(Properties.Settings.Default.D_F2tReP);     // Z始点
            float zfin = float.Parse(Properties.Settings.Default.D_F2tFrP);    // Z逃げ位置
            float cfp = float.Parse(Properties.Settings.Default.D_F2tCFP);     // CUT開始Z
            float cutp = float.Parse(Properties.Settings.Default.D_F2tCuP);    // 最終深さ
            float cutz = float.Parse(Properties.Settings.Default.D_F2tCuZ);    // 追い込みピッチ
            float dwf = float.Parse(Properties.Settings.Default.D_F2tDwF);     // Z送り
            float rlf = float.Parse(Properties.Settings.Default.D_F2tRLF);     // XY送り
            int sp = int.Parse(Properties.Settings.Default.D_F2tSp);           // 主軸回転数
            float siz = float.Parse(Properties.Settings.Default.D_F2tSiZ);     // 仕上げ代
            int tn = int.Parse(Properties.Settings.Default.D_F2tTN);           // T番ツール番号
            // Placeholders are filled in the header and footer: with a spindle speed of 1200 and a
            // Z start of 5, [S] becomes "S1200" and [ZI] becomes "Z5.0".
            strheader = strheader.Replace("[S]", "S" + sp.ToString()).Replace("[ZI]", "Z" + string.Format("{0:0.0##}", zip)).Replace("[N]", tn.ToString());
            strfooter = strfooter.Replace("[S]", "S" + sp.ToString()).Replace("[ZI]", "Z" + string.Format("{0:0.0##}", zip)).Replace("[N]", tn.ToString());
            if (Properties.Settings.Default.D_checkBoxOnceZ)
            {
                // A single pass: with cfp 0 and cutp -3, cutz becomes 3. The first loop value, -3,
                // is not above cutp, so only cutp is cut.
                cutz = -(cutp - cfp);
                siz = 0f;
            }

            // 切込み Z：仕上げのみ（checkBoxFOnly）なら最終深さだけ、それ以外は cutz ずつ下げ 仕上げ代を残して最後に最終深さ
            List<float> zList = new List<float>();
            if (!checkBoxFOnly.Checked)
            {
                // With cfp 0, cutz 1, cutp -3 and siz 0.2, the steps are -1 and -2, then -2.8 for
                // the allowance, then -3. The cutz > 0 test stops the loop from running forever on
                // a zero or negative pitch.
                for (float z = cfp - cutz; cutz > 0 && z > cutp + siz; z -= cutz) zList.Add(z);
                if (siz > 0) zList.Add(cutp + siz);
            }
            // The final depth is always appended, so the list is never empty, and finish-only mode
            // cuts just this depth.
            zList.Add(cutp);

            // ---- 円ごとの NC ----
            string ri = "0.0##";
            StringBuilder NCstr = new StringBuilder();
            // The tracked position lets redundant G01 moves be skipped and gives the Near entry
            // its direction.
            float px = 0f, py = 0f;    // 直前の工具位置（最初は原点）
            foreach (var (cx, cy, r) in circles)
            {
                // 工具経路の半径：オフセットは外側（Open）か内側（Close）、E は最後に図形上も削る
                List<float> radii = new List<float>();
                // The offset pass comes first. With r 2 and an offset of 0.5, Close gives 1.5 and
                // Open gives 2.5. With E checked, the radius r is added after it as the last pass.
                if (checkBoxOffset.Checked) radii.Add(r + (radioButtonClose.Checked ? -caOfs : caOfs));
                if (!checkBoxOffset.Checked || checkBoxE.Checked) radii.Add(r);
                // Non-positive radii are dropped, so a circle with r 0.4 and a Close offset of 0.5
                // is skipped unless E adds r.
                radii.RemoveAll(v => v <= 0f);
                if (radii.Count == 0) continue;

                // 進入角：円上 0°（Cir）、中心から 0°（Cen）、直前位置に最も近い円上の点（Near）
                double th = (radioButtonCa_Near.Checked && (px != cx || py != cy)) ? Math.Atan2(py - cy, px - cx) : 0.0;
                float ux = (float)Math.Cos(th), uy = (float)Math.Sin(th);
                // The entry uses the first radius, and Cen enters at the centre, so the plunge
                // there is at the centre.
                float ex = radioButtonCa_Cen.Checked ? cx : cx + radii[0] * ux;
                float ey = radioButtonCa_Cen.Checked ? cy : cy + radii[0] * uy;

                NCstr.Append("( CIRCLE D" + string.Format("{0:" + ri + "}", 2f * r) + " )\r\n");
                NCstr.Append("G00" + string.Format("X{0:" + ri + "}Y{1:" + ri + "}", ex, ey) + "\r\n");
                px = ex; py = ey;
                NCstr.Append("G00Z" + string.Format("{0:0.0##}", zfin) + "\r\n");
                foreach (float z in zList)
                {
                    NCstr.Append("( - - - - " + (z == cutp ? "FINISH " : "") + "Z" + z.ToString() + " - - - - )\r\n");
                    // The plunge happens at the current XY, which is the entry point on the first
                    // depth and the end of the last lap after that.
                    NCstr.Append("G01Z" + string.Format("{0:0.0##}", z) + string.Format("F{0:0.#}", dwf) + "\r\n");
                    foreach (float R in radii)
                    {
                        float sx = cx + R * ux, sy = cy + R * uy;
                        // The lead-in move is written only when the exact float position differs
                        // from the lap start.
                        if (px != sx || py != sy) NCstr.Append("G01" + string.Format("X{0:" + ri + "}Y{1:" + ri + "}", sx, sy) + string.Format("F{0}", rlf) + "\r\n");
                        NCstr.Append("G03" + string.Format("X{0:" + ri + "}Y{1:" + ri + "}I{2:" + ri + "}J{3:" + ri + "}", 2f * cx - sx, 2f * cy - sy, cx - sx, cy - sy) + string.Format("F{0}", rlf) + "\r\n");
                        // Measured from the opposite point, the centre offset is s - c, so the
                        // second half circle closes the lap back at the start.
                        NCstr.Append("G03" + string.Format("X{0:" + ri + "}Y{1:" + ri + "}I{2:" + ri + "}J{3:" + ri + "}", sx, sy, sx - cx, sy - cy) + string.Format("F{0}", rlf) + "\r\n");
                        px = sx; py = sy;
                    }
                    // In Cen mode the tool returns to the centre after each depth, so the next
                    // plunge is again at the centre.
                    if (radioButtonCa_Cen.Checked)
                    {
                        NCstr.Append("G01" + string.Format("X{0:" + ri + "}Y{1:" + ri + "}", cx, cy) + "\r\n");
                        px = cx; py = cy;
                    }
                }
                NCstr.Append("G00Z" + string.Format("{0:0.0##}", zfin) + "\r\n");
            }

            // Every "G00" followed directly by CRLF is removed, which drops lines made of G00
            // alone.
            string tempstr = ProcessNCProgram(NCstr.ToString()).Replace("G00\r\n", "");
            // Splitting on CRLF or LF and joining with CRLF makes every line end the same way. The
            // header is joined without a separator, so it must end with its own line break.
            textBox1.Text = strheader + string.Join("\r\n", tempstr.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None)) + "\r\n" + strfooter;
        }

        private void textBoxCa_Cir_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave5();
        }

        #endregion

        #region G41/G42 拡張コーナー用

        /// <summary>
        /// 線分を左法線 (-dy, dx)/長さ の方向へ d だけ平行移動します（d &gt; 0 で左 G41、d &lt; 0 で右 G42）。
        /// </summary>
        private static void OffsetLine(float x1, float y1, float x2, float y2, float d, out float ox1, out float oy1, out float ox2, out float oy2)
        {
            float dx = x2 - x1, dy = y2 - y1;
            float len = (float)Math.Sqrt(dx * dx + dy * dy);
            // The offset is the left normal (-dy, dx)/len scaled by d. Segment (0,0)-(10,0) with d
            // 2 moves to y = 2, and d -2 moves it to y = -2.
            float nx = (len < 1e-6f) ? 0f : -dy / len * d;    // 長さのない線分は移動しない
            float ny = (len < 1e-6f) ? 0f : dx / len * d;
            ox1 = x1 + nx; oy1 = y1 + ny;
            ox2 = x2 + nx; oy2 = y2 + ny;
        }

        /// <summary>
        /// 線分A(a1→a2) と 線分B(b1→b2) の接続点での内角（ラジアン、直進で π）。長さのない線分は NaN。
        /// </summary>
        private static float GetAcuteAngle(float a1x, float a1y, float a2x, float a2y, float b1x, float b1y, float b2x, float b2y)
        {
            float ux = a1x - a2x, uy = a1y - a2y;    // 接続点から A の始点へ
            float vx = b2x - b1x, vy = b2y - b1y;    // 接続点から B の終点へ
            float lu = (float)Math.Sqrt(ux * ux + uy * uy);
            float lv = (float)Math.Sqrt(vx * vx + vy * vy);
            if (lu < 1e-6f || lv < 1e-6f) return float.NaN;
            // A joint from (0,0)-(10,0) into (10,0)-(10,10) gives u (-10,0) and v (0,10), so c is
            // 0 and the angle is π/2. A straight joint gives c = -1, so the angle is π.
            float c = (ux * vx + uy * vy) / (lu * lv);
            // Rounding can push c just past ±1, which would make Acos return NaN.
            return (float)Math.Acos(Math.Max(-1f, Math.Min(1f, c)));    // 数値誤差対策
        }

        /// <summary>
        /// 線分の終点を進行方向へ dist 延ばした点。
        /// </summary>
        private static void ExtendLineEndPoint(float x1, float y1, float x2, float y2, float dist, out float x, out float y)
        {
            float dx = x2 - x1, dy = y2 - y1;
            float len = (float)Math.Sqrt(dx * dx + dy * dy);
            // The unit direction is scaled by dist: (0,0)-(10,0) extended by 2 ends at (12,0).
            x = x2 + dx / len * dist;
            y = y2 + dy / len * dist;
        }

        /// <summary>
        /// 線分の始点を進行方向と逆へ dist 延ばした点。
        /// </summary>
        private static void ExtendLineStartPoint(float x1, float y1, float x2, float y2, float dist, out float x, out float y)
        {
            float dx = x2 - x1, dy = y2 - y1;
            float len = (float)Math.Sqrt(dx * dx + dy * dy);
            // The start is moved against the direction of travel: (0,0)-(10,0) extended by 2
            // starts at (-2,0).
            x = x1 - dx / len * dist;
            y = y1 - dy / len * dist;
        }

        #endregion
    }
}
