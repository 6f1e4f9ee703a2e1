using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using netDxf;
using netDxf.Entities;

namespace NC2T
{
    public partial class Form1 : Form
    {
        #region 歯車

        // 基礎円 rb のインボリュート（基礎円上で極角 0）、半径 max(rStart, rb) から ra まで seg 分割、先頭が歯元側
        public List<netDxf.Vector2> CreateInvolutePoints(double rb, double ra, double rStart, int seg)
        {
            List<netDxf.Vector2> pts = new List<netDxf.Vector2>();
            // Roll angle for radius r is sqrt((r/rb)^2 - 1). Clamping the start to rb keeps the
            // root argument non-negative, since there is no involute inside the base circle.
            // Example: rb 10, r 20 gives t ≈ 1.732.
            double t0 = Math.Sqrt(Math.Pow(Math.Max(rStart, rb) / rb, 2) - 1.0);   // 開始点の展開角
            // ra must be at least rb. A smaller ra gives a negative root argument and NaN points.
            double t1 = Math.Sqrt(Math.Pow(ra / rb, 2) - 1.0);                     // 歯先の展開角
            for (int i = 0; i <= seg; i++)
            {
                // seg must be at least 1, because seg 0 gives 0/0 for the first point. The list
                // always holds seg + 1 points.
                double t = t0 + (t1 - t0) * i / seg;
                // Involute at roll angle t: t = 0 gives (rb, 0), and the polar angle grows
                // counterclockwise as t increases.
                pts.Add(new netDxf.Vector2(rb * (Math.Cos(t) + t * Math.Sin(t)), rb * (Math.Sin(t) - t * Math.Cos(t))));
            }
            return pts;
        }

        // 原点まわりの回転（ラジアン）
        public netDxf.Vector2 RotatePoint(netDxf.Vector2 p, double angleRad)
        {
            // A positive angle turns counterclockwise.
            double cos = Math.Cos(angleRad);
            double sin = Math.Sin(angleRad);
            return new netDxf.Vector2(p.X * cos - p.Y * sin, p.X * sin + p.Y * cos);
        }

        // m・p + t
        public netDxf.Vector3 TransformPoint(netDxf.Vector3 p, netDxf.Matrix3 m, netDxf.Vector3 t)
        {
            // The matrix is applied first and the translation after, so t is not rotated.
            netDxf.Vector3 r = m * p;
            return new netDxf.Vector3(r.X + t.X, r.Y + t.Y, r.Z + t.Z);
        }

        private void checkBoxGS_CheckedChanged(object sender, EventArgs e)
        {
            // The state is saved to settings, and the three labels and text boxes follow it
            // together.
            Properties.Settings.Default.D_checkBoxGS = checkBoxGS.Checked;
            labelGSX.Enabled = checkBoxGS.Checked;
            labelGSY.Enabled = checkBoxGS.Checked;
            textBoxGSX.Enabled = checkBoxGS.Checked;
            textBoxGSY.Enabled = checkBoxGS.Checked;
            labelGSD.Enabled = checkBoxGS.Checked;
            textBoxGSD.Enabled = checkBoxGS.Checked;
        }

        private void checkBoxGC_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_checkBoxGC = checkBoxGC.Checked;
            textBoxGCD.Enabled = checkBoxGC.Checked;
        }

        #endregion

        #region 文字の輪郭

        // 文字列のアウトライン（直線配置）：大きさ F1tTextS、幅 F1tTextW 倍、文字間隔 F1tTextH、行列の角度 F1tTextA
        public void TextOutline()
        {
            try
            {
                // A family built from the combo box is disposed at the end; the generic family is
                // not.
                FontFamily ff = F1comboBox1.SelectedItem != null ? new FontFamily(F1comboBox1.SelectedItem.ToString()) : FontFamily.GenericSansSerif;
                // Outlines and advances are built at an em size of 1000 units, so scl maps them to
                // drawing size. Example: size 5 gives scl 0.005, and 1000 units become 5.
                double scl = double.Parse(F1tTextS.Text) / 1000.0;
                double w = double.Parse(F1tTextW.Text);
                double rad = double.Parse(F1tTextA.Text) * Math.PI / 180.0;
                double sp = double.Parse(F1tTextH.Text);
                double mx = double.Parse(F1tMovTX.Text);
                double my = double.Parse(F1tMovTY.Text);
                // If LineSpacing/EmHeight is 1.15 and the size is 5, each line steps down by 5.75.
                double lh = 1000.0 * ff.GetLineSpacing(FontStyle.Regular) / ff.GetEmHeight(FontStyle.Regular) * scl;   // 行送り

                dxfAText = new DxfDocument();
                // CR is removed so that CRLF and LF text split the same way. Empty text gives one
                // empty line and a document with no entities.
                string[] lines = F1textAL.Text.Replace("\r", "").Split('\n');
                for (int k = 0; k < lines.Length; k++)
                {
                    double[] adv = GlyphAdvances(lines[k], ff, scl);
                    double x = 0, y = -k * lh;
                    for (int i = 0; i < lines[k].Length; i++)
                    {
                        // The position along the line is rotated by rad about the origin and then
                        // moved by (mx, my). Each glyph is also turned by rad, so the whole block
                        // rotates as one.
                        AddGlyphOutline(lines[k][i].ToString(), ff, scl, w, rad,
                            mx + x * Math.Cos(rad) - y * Math.Sin(rad), my + x * Math.Sin(rad) + y * Math.Cos(rad));
                        // The width factor scales only the glyph advance. The gap sp is added
                        // unscaled.
                        x += adv[i] * w + sp;
                    }
                }
                if (F1comboBox1.SelectedItem != null) ff.Dispose();
            }
            catch (Exception ex)
            {
                // Any parse or font failure drops the document, so no partial outline is kept.
                dxfAText = null;
                MessageBox.Show("エラーが発生しました: " + ex.Message);
            }
        }

        // 文字列のアウトライン（円弧配置）：半径 F1tTextHB の円に沿って時計回り、文字の角度 F1tTextA（0 で円の上）、comboBoxAlign で揃え
        public void TextOutlineR()
        {
            try
            {
                FontFamily ff = F1comboBox1.SelectedItem != null ? new FontFamily(F1comboBox1.SelectedItem.ToString()) : FontFamily.GenericSansSerif;
                double scl = double.Parse(F1tTextS.Text) / 1000.0;
                double w = double.Parse(F1tTextW.Text);
                double rad = double.Parse(F1tTextA.Text) * Math.PI / 180.0;
                double sp = double.Parse(F1tTextH.Text);
                double r = double.Parse(F1tTextHB.Text);
                double mx = double.Parse(F1tMovTX.Text);
                double my = double.Parse(F1tMovTY.Text);
                // Angles below are arc length divided by r, so r must be positive.
                if (r <= 0)
                {
                    dxfAText = null;
                    MessageBox.Show("円弧の半径は　０　を超えて下さい");
                    return;
                }

                // Line breaks are removed, and the whole text follows one arc.
                string s = F1textAL.Text.Replace("\r", "").Replace("\n", "");
                double[] adv = GlyphAdvances(s, ff, scl);
                // Starting at -sp gives n characters only n-1 gaps. Example: advances 3, 3, 3 with
                // sp 1 give len 11. Empty text gives -sp.
                double len = -sp;   // 円弧上の全長
                for (int i = 0; i < s.Length; i++) len += adv[i] * w + sp;

                // Text starts at the top of the circle, turned by rad. Index 1 moves the start
                // back by half the arc and index 2 by the whole arc. Example: len 11, r 20,
                // centred gives +0.275 rad.
                double a0 = Math.PI / 2.0 + rad;   // 先頭の角度（左揃え）
                if (comboBoxAlign.SelectedIndex == 1) a0 += len / (2.0 * r);
                else if (comboBoxAlign.SelectedIndex == 2) a0 += len / r;

                dxfAText = new DxfDocument();
                double s0 = 0;
                for (int i = 0; i < s.Length; i++)
                {
                    double aw = adv[i] * w;
                    // The angle falls as s0 grows, so characters run clockwise. Each character is
                    // centred on its own arc stretch.
                    double am = a0 - (s0 + aw / 2.0) / r;   // 文字中心の角度
                    // The baseline lies along the tangent, with the glyph's top facing outward.
                    double ang = am - Math.PI / 2.0;        // 文字の回転
                    // The baseline's left end sits half a width back along the tangent, so the
                    // straight glyph is centred on the radius through am.
                    AddGlyphOutline(s[i].ToString(), ff, scl, w, ang,
                        mx + r * Math.Cos(am) - aw / 2.0 * Math.Cos(ang), my + r * Math.Sin(am) - aw / 2.0 * Math.Sin(ang));
                    s0 += aw + sp;
                }
                if (F1comboBox1.SelectedItem != null) ff.Dispose();
            }
            catch (Exception ex)
            {
                dxfAText = null;
                MessageBox.Show("エラーが発生しました: " + ex.Message);
            }
        }

        // 各文字の送り幅（mm、幅倍率なし）
        private double[] GlyphAdvances(string s, FontFamily ff, double scl)
        {
            double[] adv = new double[s.Length];
            // The 1×1 bitmap only supplies a Graphics to measure with. The 1000 px font matches
            // the 1000 em size used by GraphicsPath.AddString.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font f = new Font(ff, 1000f, FontStyle.Regular, GraphicsUnit.Pixel))
            using (StringFormat sf = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                g.PageUnit = GraphicsUnit.Pixel;
                // Without this flag a lone space measures zero width.
                sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                for (int i = 0; i < s.Length; i++)
                    adv[i] = g.MeasureString(s[i].ToString(), f, PointF.Empty, sf).Width * scl;
            }
            return adv;
        }

        // 1文字の輪郭を LINE で dxfAText に追加（ベースライン左端を (px, py) に、幅 w 倍、rad 回転）
        private void AddGlyphOutline(string ch, FontFamily ff, double scl, double w, double rad, double px, double py)
        {
            // Path y runs downward from the cell top; asc - y puts the baseline at 0 with up
            // positive.
            double asc = 1000.0 * ff.GetCellAscent(FontStyle.Regular) / ff.GetEmHeight(FontStyle.Regular);
            double cos = Math.Cos(rad), sin = Math.Sin(rad);
            // bz is at least 1, and 1 draws each curve as its chord. A non-numeric box throws to
            // the caller's catch.
            int bz = checkBoxBezier.Checked ? Math.Max(1, int.Parse(textBoxBezierV.Text)) : 1;   // ベジェ分割数（なしは弦）

            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddString(ch, ff, (int)FontStyle.Regular, 1000f, new PointF(0, 0), StringFormat.GenericTypographic);
                // Whitespace has no outline points and adds nothing.
                if (gp.PointCount == 0) return;
                PointF[] pts = gp.PathPoints;
                byte[] types = gp.PathTypes;

                Func<double, double, netDxf.Vector2> tp = (x, y) =>
                {
                    // The width factor stretches x only.
                    double lx = x * scl * w, ly = (asc - y) * scl;
                    return new netDxf.Vector2(px + lx * cos - ly * sin, py + lx * sin + ly * cos);
                };
                // first is kept so a closed figure can be joined back to its start.
                netDxf.Vector2 first = new netDxf.Vector2(0, 0), prev = first;
                Action<netDxf.Vector2> lineTo = p =>
                {
                    // Segments shorter than 1e-9 are skipped, but prev still advances.
                    if ((p - prev).Modulus() > 1e-9) dxfAText.Entities.Add(new Line(prev, p));
                    prev = p;
                };

                for (int i = 0; i < pts.Length; i++)
                {
                    // The low three bits give the point kind (0 start, 1 line, 3 Bezier). Bit 0x80
                    // closes the subpath.
                    int t = types[i] & 0x07;
                    if (t == 0)
                    {
                        first = prev = tp(pts[i].X, pts[i].Y);
                    }
                    else if (t == 3 && i + 2 < pts.Length)
                    {
                        // A cubic uses the previous point as its start, plus the next three
                        // points. If fewer than three points remain, it falls through to a
                        // straight line.
                        PointF q0 = pts[i - 1], q1 = pts[i], q2 = pts[i + 1], q3 = pts[i + 2];
                        for (int k = 1; k <= bz; k++)
                        {
                            double u = (double)k / bz, v = 1.0 - u;
                            double x = v * v * v * q0.X + 3 * v * v * u * q1.X + 3 * v * u * u * q2.X + u * u * u * q3.X;
                            double y = v * v * v * q0.Y + 3 * v * v * u * q1.Y + 3 * v * u * u * q2.Y + u * u * u * q3.Y;
                            lineTo(tp(x, y));
                        }
                        // This skips the two control points consumed here, so the close flag below
                        // is read from the curve's end point.
                        i += 2;
                    }
                    else
                    {
                        lineTo(tp(pts[i].X, pts[i].Y));
                    }
                    if ((types[i] & 0x80) != 0) lineTo(first);   // 閉じる
                }
            }
        }

        #endregion

        #region DXF保存・消去

        // LdxfOffset などを LINE / ARC で DXF 保存（円弧は反時計回り：G02 は終点→始点）
        public void ExportToDXF(List<DXFdata> data, string path)
        {
            DxfDocument dxf = new DxfDocument();
            foreach (DXFdata d in data)
            {
                // lac 2 and 3 are written as arcs, and everything else as a line.
                if (d.lac == 2 || d.lac == 3)
                {
                    double sa = Math.Atan2(d.sy - d.cy, d.sx - d.cx) * 180.0 / Math.PI;
                    double ea = Math.Atan2(d.ey - d.cy, d.ex - d.cx) * 180.0 / Math.PI;
                    // DXF arcs run counterclockwise from start to end, so a clockwise (lac 2) arc
                    // swaps its ends.
                    if (d.lac == 2) { double tmp = sa; sa = ea; ea = tmp; }
                    // Atan2 gives (-180, 180], and this maps it to [0, 360). Example: -90 becomes
                    // 270.
                    dxf.Entities.Add(new Arc(new netDxf.Vector2(d.cx, d.cy), d.r, (sa + 360.0) % 360.0, (ea + 360.0) % 360.0));
                }
                else
                {
                    dxf.Entities.Add(new Line(new netDxf.Vector2(d.sx, d.sy), new netDxf.Vector2(d.ex, d.ey)));
                }
            }
            dxf.Save(path);
        }

        // 歯車・文字・断面の図形を消去
        private void buttonOLe_Click(object sender, EventArgs e)
        {
            dxfAText = null;
            buttonOLe.Visible = false;
            buttonOLs.Visible = false;
            Graphic_OpenTK_DXF();
        }

        // 変換で作った輪郭を消去
        private void buttonErase_Click(object sender, EventArgs e)
        {
            LdxfOffset.Clear();
            LdxfShape.Clear();
            buttonErase.Visible = false;
            button3.Visible = false;
            Graphic_OpenTK_DXF();
        }

        #endregion
    }
}
