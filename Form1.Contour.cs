/*
 * Turns a DXF drawing into contour-milling NC text shown in textBox1. Small circles become start
 * points. Larger circles, lines, arcs, 2D polylines, ellipses and splines all become one pool of
 * line and arc segments, shifted by a work-origin offset. From each start point, in the chosen
 * order, segments whose ends touch the current point are chained into a path, and each segment is
 * reversed when it is entered at its end, until no segment connects. Each path is then written as
 * Z step-down passes of G00/G01/G02/G03 moves with optional cutter compensation, post-processed,
 * and wrapped in the configured header and footer.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using netDxf;
using netDxf.Entities;
using System.Text;
using netDxf.Collections;
using System.Linq;
using OpenTK.Graphics.OpenGL;
using Clipper2Lib;
using System.Numerics;
using System.Data;
using Vector2 = netDxf.Vector2;
using Vector3 = netDxf.Vector3;
using System.Runtime.ConstrainedExecution;
using System.Security.Policy;

namespace NC2T
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the drawing from dxf, or, when dxf is null, from sDXFfileName, asking for a file
        /// first if that name is empty. It leaves the NC program in textBox1. It returns without NC
        /// output when the dialog is cancelled, the file is not judged a DXF, loading fails or
        /// generation throws. With no start circle it writes only a notice. Along the way it
        /// updates settings, the window title, LdxfShape and the Erase button.
        /// </summary>
        public void Scanning2(netDxf.DxfDocument dxf = null)
        {
            // button3 is hidden at the start of every run, whatever the outcome.
            button3.Visible = false;

            // ---- DXFの読込（引数が無い場合） ----
            if (dxf == null)
            {
                // With no remembered file name the user is asked for one; an existing name is
                // loaded again without asking.
                if (sDXFfileName == "")
                {
                    // Only the dialog setup sits in this try; its catch shows a message, and
                    // execution still reaches the dialog.
                    try
                    {
                        openFileDialog1.FileName = "";
                        openFileDialog1.Filter = "DXFファイル(*.DXF *.dxf)|*.DXF;*.dxf";
                    }
                    catch
                    {
                        MessageBox.Show(sDXFfileName + " は、\n別のプロセスで使用されているため、アクセスできませんでした。");
                        sDXFfileName = "";
                    }
                    // A cancelled dialog ends the method, with the hidden button as the only
                    // change.
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        sDXFfileName = openFileDialog1.FileName;
                        sSavefileName = sDXFfileName;
                        // The title shows the dialect chosen by D_OSP, OSP or FANUC, plus the bare
                        // file name.
                        if (Properties.Settings.Default.D_OSP)
                        {
                            this.Text = "NCくD F (OSP) - " + System.IO.Path.GetFileName(sDXFfileName);
                        }
                        else
                        {
                            this.Text = "NCくD F (FANUC) - " + System.IO.Path.GetFileName(sDXFfileName);
                        }
                        // DXFCheck's result decides the route: only the value 2 goes on to DXF
                        // parsing. Any other kind is read as text in code page 932 (Shift-JIS) and
                        // shown in textBox1, and the method ends.
                        fileKind = DXFCheck(sDXFfileName);
                        if (fileKind != 2)
                        {
                            // DXF以外はテキストとして表示
                            textBox1.Clear();
                            using (StreamReader sr = new StreamReader(sDXFfileName, Encoding.GetEncoding(932)))
                                textBox1.Text = sr.ReadToEnd();
                            return;
                        }
                    }
                    else return;
                }
                // A load error whose message says the DXF version is not supported sends the file
                // through DxfTextChange instead; any other load error is reported and ends the
                // method.
                try
                {
                    dxf = DxfDocument.Load(sDXFfileName);
                }
                catch (Exception exVer) when (exVer.Message.Contains("DXF file version not supported"))
                {
                    dxf = DxfTextChange(sDXFfileName);
                }
                catch (Exception exLoad)
                {
                    // Any other load failure is shown with the library's message, and the method
                    // ends.
                    MessageBox.Show("DXF形式のファイルを読込む際にエラーが発生しました:\n" + exLoad.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Optional geometry clean-up runs on the loaded or passed-in document before anything
            // is extracted, so every later step sees the cleaned entities.
            if (Properties.Settings.Default.D_checkBoxDxfClean) CleanDxfGeometry(dxf, 1e-06, 0.01, 0.001);

            float sx, sy, ex, ey, cx, cy, r, sa, ea;
            string NCstr = "";
            float ix = 0, iy = 0, px = 0, py = 0, tpx = 0, tpy = 0;
            // Endpoint matching tolerance for chaining: two points join when both X and Y differ
            // by at most 0.001.
            float tol = 0.001f;
            float circleSize;
            // Circles with a radius up to half of this size count as start markers. An unreadable
            // entry falls back to 5.0 and the box is rewritten, which makes the threshold radius
            // 2.5.
            try
            {
                circleSize = float.Parse(textBoxCAM_Cir.Text);
            }
            catch
            {
                circleSize = 5.0f;
                textBoxCAM_Cir.Text = "5.0";
            }
            // Working segment pool: every extracted line, arc and converted curve lands here, and
            // chaining removes entries as they are used.
            List<DXFdata> DXFlist = new List<DXFdata>();
            List<DXFdata> xShape = new List<DXFdata>();
            List<DXFdata> xShape_sub = new List<DXFdata>();
            List<DXFdata> CircleList = new List<DXFdata>();
            List<DXFdata> LastPath = new List<DXFdata>();
            // Start markers as centre and radius; the origin offset is added to them after all
            // circles are read.
            List<(float x, float y, float r)> Startingpoints = new List<(float x, float y, float r)>();

            //振れ取り量加算
            if (LdxfShape != null) LdxfShape.Clear();
            // Offset added to every coordinate; it stays zero when origin detection is on and no
            // origin circle is found.
            float movx = 0f;
            float movy = 0f;
            bool OriginC = false;
            // With origin detection off, the offset comes straight from the stored settings
            // strings; a non-numeric value there makes float.Parse throw.
            if (!Properties.Settings.Default.D_F2OriginCheck)
            {
                movx = float.Parse(Properties.Settings.Default.D_F2tMovX);
                movy = float.Parse(Properties.Settings.Default.D_F2tMovY);
            }

            //スタートポイントの抽出
            foreach (Circle Item in dxf.Entities.Circles)
            {
                // While origin detection is on and no origin circle has been found yet, a circle
                // whose layer name contains D_DxfOriginName sets the offset. Once it is found,
                // later circles go to the plain branch below, even if they are on that layer.
                if (Properties.Settings.Default.D_F2OriginCheck && !OriginC)
                {
                    if (Item.Layer.Name.Contains(Properties.Settings.Default.D_DxfOriginName) && !OriginC)
                    {
                        // The offset is the negated centre, so the origin circle lands on (0,0). A
                        // centre at (12.5, -3) gives "-12.50000" and "3.00000", and values within
                        // 1e-6 of zero become 0. The offset is read back from these F5 strings, so
                        // it carries that rounding.
                        Properties.Settings.Default.D_F2tMovX = (Math.Abs((float)Item.Center.X) <= 1e-6f ? 0.0 : -1.0 * Item.Center.X).ToString("F5");
                        Properties.Settings.Default.D_F2tMovY = (Math.Abs((float)Item.Center.Y) <= 1e-6f ? 0.0 : -1.0 * Item.Center.Y).ToString("F5");
                        movx = float.Parse(Properties.Settings.Default.D_F2tMovX);
                        movy = float.Parse(Properties.Settings.Default.D_F2tMovY);
                        // The settings form, when open, is updated to show the detected offset.
                        if (form2 != null)
                        {
                            form2.F2tMovX.Text = Properties.Settings.Default.D_F2tMovX;
                            form2.F2tMovY.Text = Properties.Settings.Default.D_F2tMovY;
                        }

                        OriginC = true;
                    }
                    else
                    {
                        // Example: with circleSize 5, a circle of radius 2.5 or less becomes a
                        // start point, and a radius-3 circle becomes cutting geometry.
                        if ((float)Item.Radius <= circleSize * 0.5f)
                        {
                            var ct = Item.Center;
                            var rd = (float)Item.Radius;
                            Startingpoints.Add(((float)ct.X, (float)ct.Y, rd));
                        }
                        else
                        {
                            //格納データ設定
                            cx = Math.Abs((float)Item.Center.X) <= 1e-6f ? 0 : (float)Item.Center.X;
                            // Near-zero centre and radius values snap to 0; the two half arcs
                            // below are built directly from cx, cy and r.
                            cy = Math.Abs((float)Item.Center.Y) <= 1e-6f ? 0 : (float)Item.Center.Y;
                            r = Math.Abs((float)Item.Radius) <= 1e-6f ? 0 : (float)Item.Radius;
                            sx = (cx + r * (float)Math.Cos(0 * Math.PI / 180));
                            sy = (cy + r * (float)Math.Sin(0 * Math.PI / 180));

                            // A full circle is stored as two counter-clockwise (type 3) half arcs,
                            // (cx+r,cy) to (cx-r,cy) and back, so a chain can enter or leave at
                            // either of those two points. The offset is not added here.
                            DXFlist.Add(new DXFdata(3, cx + r, cy, cx - r, cy, cx, cy, r, 0, 180));   // 半円２つで全周（原点移動は後でまとめて加算）
                            DXFlist.Add(new DXFdata(3, cx - r, cy, cx + r, cy, cx, cy, r, 180, 360));
                        }
                    }
                }
                else
                {
                    // Plain classification with the same size rule as above; used when origin
                    // detection is off or the origin circle has already been found.
                    if ((float)Item.Radius <= circleSize * 0.5f)
                    {
                        var ct = Item.Center;
                        var rd = (float)Item.Radius;
                        Startingpoints.Add(((float)ct.X, (float)ct.Y, rd));
                    }
                    else
                    {
                        //格納データ設定
                        cx = Math.Abs((float)Item.Center.X) <= 1e-6f ? 0 : (float)Item.Center.X;
                        cy = Math.Abs((float)Item.Center.Y) <= 1e-6f ? 0 : (float)Item.Center.Y;
                        r = Math.Abs((float)Item.Radius) <= 1e-6f ? 0 : (float)Item.Radius;
                        sx = (cx + r * (float)Math.Cos(0 * Math.PI / 180));
                        sy = (cy + r * (float)Math.Sin(0 * Math.PI / 180));
                        
                        DXFlist.Add(new DXFdata(3, cx + r, cy, cx - r, cy, cx, cy, r, 0, 180));   // 半円２つで全周（原点移動は後でまとめて加算）
                        DXFlist.Add(new DXFdata(3, cx - r, cy, cx + r, cy, cx, cy, r, 180, 360));
                    }
                }
            }
            // Circle halves are shifted only here, after the circle loop, because an origin circle
            // found partway through changes the offset for circles already stored. Each element is
            // read, shifted and stored back into the list.
            for (int i = 0; i < DXFlist.Count; i++)
            {
                var item = DXFlist[i];
                item.sx += movx;
                item.sy += movy;
                item.ex += movx;
                item.ey += movy;
                item.cx += movx;
                item.cy += movy;
                DXFlist[i] = item; // 配列に戻す
            }

            // Without any start circle no path can be chained, so only a notice naming the size
            // limit is written and no NC is produced.
            if (Startingpoints.Count == 0)
            {
                double cirsize = circleSize;
                // Whole sizes print with one decimal and others with up to four: 5 gives "5.0",
                // 2.25 gives "2.25".
                string cirsz = (cirsize == Math.Floor(cirsize))
                          ? cirsize.ToString("F1")
                          : cirsize.ToString("0.####");

                textBox1.Text = "MISSING STARTING CIRCLE SIZE ( < " + cirsz + " MM )\r\n";
            }
            else
            {
                // Start points get the same offset as the geometry, so they coincide with the
                // shifted segment ends.
                for (int i = 0; i < Startingpoints.Count; i++)
                {
                    var item = Startingpoints[i];
                    Startingpoints[i] = (item.Item1 + movx, item.Item2 + movy, item.Item3);
                }
                //原点設定確認
                if (Properties.Settings.Default.D_F2OriginCheck && !OriginC)
                {
                    // Origin detection was on but no origin-layer circle turned up. The user is
                    // told, the stored offsets are reset to "0", and this run uses a zero offset.
                    MessageBox.Show("原点レイヤ名： " + Properties.Settings.Default.D_DxfOriginName + " の円がありませんでした。");
                    Properties.Settings.Default.D_F2tMovX = "0";
                    Properties.Settings.Default.D_F2tMovY = "0";
                }

                //直線抽出
                foreach (Line Item in dxf.Entities.Lines)
                {
                    //格納データ設定
                    sx = Math.Abs((float)Item.StartPoint.X) <= 1e-6f ? 0 : (float)Item.StartPoint.X;
                    // Coordinates within 1e-6 of zero are snapped to exactly 0, so tiny float
                    // residues near the axes compare as zero in the equality tests below.
                    sy = Math.Abs((float)Item.StartPoint.Y) <= 1e-6f ? 0 : (float)Item.StartPoint.Y;
                    ex = Math.Abs((float)Item.EndPoint.X) <= 1e-6f ? 0 : (float)Item.EndPoint.X;
                    ey = Math.Abs((float)Item.EndPoint.Y) <= 1e-6f ? 0 : (float)Item.EndPoint.Y;
                    
                    // Only lines with distinct endpoints are kept; an all-zero line is one such
                    // zero-length case. Lines are stored as type 0 here, and chaining later turns
                    // them into type 1 moves.
                    if ((sx != 0f || sy != 0f || ex != 0f || ey != 0f) && !(sx == ex && sy == ey))
                    {
                        // The offset is added as each line is stored, since movx/movy are final by
                        // this point.
                        DXFlist.Add(new DXFdata(0, sx + movx, sy + movy, ex + movx, ey + movy, 0, 0, 0, 0, 0));
                    }
                }

                //円弧抽出
                foreach (Arc Item in dxf.Entities.Arcs)
                {
                    //格納データ設定
                    cx = Math.Abs((float)Item.Center.X) <= 1e-6f ? 0 : (float)Item.Center.X;
                    // DXF arcs run counter-clockwise from StartAngle to EndAngle in degrees, so
                    // each is stored as type 3, with its endpoints derived from the angles.
                    cy = Math.Abs((float)Item.Center.Y) <= 1e-6f ? 0 : (float)Item.Center.Y;
                    r = Math.Abs((float)Item.Radius) <= 1e-6f ? 0 : (float)Item.Radius;
                    sa = Math.Abs((float)Item.StartAngle) <= 1e-6f ? 0 : (float)Item.StartAngle;
                    ea = Math.Abs((float)Item.EndAngle) <= 1e-6f ? 0 : (float)Item.EndAngle;
                    // Example: centre (0,0), radius 10 and angles 0 and 90 give start (10,0) and
                    // an end of about (0,10).
                    sx = (cx + r * (float)Math.Cos(sa * Math.PI / 180));
                    sy = (cy + r * (float)Math.Sin(sa * Math.PI / 180));
                    ex = (cx + r * (float)Math.Cos(ea * Math.PI / 180));
                    ey = (cy + r * (float)Math.Sin(ea * Math.PI / 180));


                    // The trigonometry leaves tiny residues, since cos 90° in floating point is
                    // not exactly 0, so the derived endpoints are snapped again. An arc whose
                    // snapped start and end coincide, such as a 0–360 arc, is not added.
                    sx = Math.Abs(sx) <= 1e-6f ? 0 : sx;
                    sy = Math.Abs(sy) <= 1e-6f ? 0 : sy;
                    ex = Math.Abs(ex) <= 1e-6f ? 0 : ex;
                    ey = Math.Abs(ey) <= 1e-6f ? 0 : ey;

                    // 始点と終点が異なる場合のみ追加
                    if (!(sx == ex && sy == ey))
                    {
                        //制御番号
                        DXFlist.Add(new DXFdata(3, sx + movx, sy + movy, ex + movx, ey + movy, cx + movx, cy + movy, r, sa, ea));
                    }

                }

                // ポリライン抽出（頂点ごとに直線または円弧として格納）
                foreach (Polyline2D Item in dxf.Entities.Polylines2D)
                {
                    {
                        // firstX/firstY hold the first vertex of an open polyline, so that
                        // straight segments returning to it can be left out.
                        float firstX = 0f, firstY = 0f;           // ポリラインの最初の頂点座標（開いている場合だけ使う）
                        bool isClosed = true;               // 閉じているかどうか

                        if (!Item.IsClosed)
                        {
                            isClosed = false;               // 閉じていない場合
                        }

                        // Every vertex pairs with the next one, and the last wraps to index 0; the
                        // bulge stored on the first vertex of each pair shapes that segment.
                        for (int i = 0; i < Item.Vertexes.Count; i++)
                        {
                            // 頂点と次の頂点を参照
                            Polyline2DVertex v0 = Item.Vertexes[i];                               // 始点
                            Polyline2DVertex v1 = Item.Vertexes[(i + 1) % Item.Vertexes.Count];   // 終点

                            // 始点と終点の座標（0に近い場合は0に丸める）
                            float sxp = Math.Abs((float)v0.Position.X) <= 1e-6f ? 0f : (float)v0.Position.X;
                            float syp = Math.Abs((float)v0.Position.Y) <= 1e-6f ? 0f : (float)v0.Position.Y;
                            float exp = Math.Abs((float)v1.Position.X) <= 1e-6f ? 0f : (float)v1.Position.X;
                            float eyp = Math.Abs((float)v1.Position.Y) <= 1e-6f ? 0f : (float)v1.Position.Y;

                            // Recorded only for open polylines, from vertex 0, before any segment
                            // is examined.
                            if (!isClosed && i == 0)
                            {
                                // 開いている場合、最初の始点を保存しておく
                                firstX = sxp;
                                firstY = syp;
                            }

                            // Zero bulge means a straight segment; any other value makes an arc.
                            if (v0.Bulge == 0)
                            {
                                // ---- 直線部分の処理 ----
                                if (isClosed)
                                {
                                    // 閉じている場合：
                                    // 始点と終点が同じでなければ線分を追加
                                    if (!(sxp == exp && syp == eyp))
                                    {
                                        // Closed polyline: every non-degenerate edge is kept,
                                        // including the last one back to the first vertex.
                                        DXFlist.Add(new DXFdata(0, sxp + movx, syp + movy, exp + movx, eyp + movy, 0, 0, 0, 0, 0));
                                    }
                                }
                                else
                                {
                                    // 開いている場合：
                                    // 始点と終点が異なり、かつ最初の点ではない場合に追加
                                    if (!(sxp == exp && syp == eyp) && !(exp == firstX && eyp == firstY))
                                    {
                                        // Open polyline: a straight segment ending on the first
                                        // vertex is dropped. This removes the wrap-around edge,
                                        // and also any other straight edge that returns exactly to
                                        // that vertex.
                                        DXFlist.Add(new DXFdata(0, sxp + movx, syp + movy, exp + movx, eyp + movy, 0, 0, 0, 0, 0));
                                    }
                                }
                            }
                            else
                            {
                                // ---- 円弧部分の処理 ----

                                // Bulge とは：「そこから円弧になるかどうか」を示す値
                                //   Bulge = tan(θ/4) （θ＝円弧の中心角）
                                //   0 の場合は直線。0 以外は円弧。
                                //   正 → 反時計回り, 負 → 時計回りの円弧

                                double bulge = v0.Bulge;

                                // 2点の距離（弦の長さ）
                                double chord = Math.Sqrt(Math.Pow(exp - sxp, 2) + Math.Pow(eyp - syp, 2));

                                // 弧の矢高（ふくらみの高さ）
                                double sagitta = Math.Abs(bulge) * chord / 2.0;

                                // 円弧の半径を計算
                                r = (float)(Math.Pow(chord, 2) / (8 * sagitta) + sagitta / 2.0);

                                // 弦の中点（円弧の両端の中間点）
                                double midX = (sxp + exp) / 2.0;
                                // The radius from chord c and sagitta s = |bulge|·c/2 is c²/(8s) +
                                // s/2. For bulge 1 and c = 10, s = 5 and r = 100/40 + 2.5 = 5, a
                                // half circle.
                                double midY = (syp + eyp) / 2.0;

                                // 円の中心は「弦の垂直二等分線上」にある
                                double offsetX = -(eyp - syp) * (Math.Sqrt(Math.Max(0, r * r - chord / 2.0 * (chord / 2.0))) / chord);   // 半円は丸め誤差で負にならないよう 0 止め
                                double offsetY = (exp - sxp) * (Math.Sqrt(Math.Max(0, r * r - chord / 2.0 * (chord / 2.0))) / chord);

                                // Bulge の符号で左右どちらにふくらむか決める
                                double sign = bulge < 0 ? -1 : 1;
                                // A positive bulge up to 1 puts the centre on the left normal and
                                // a negative one on the right. When |bulge| exceeds 1 the arc is
                                // larger than 180° and the centre lies on the other side of the
                                // chord, so the sign flips.
                                if (Math.Abs(bulge) > 1.0) sign *= -1; // 大円弧（180°以上）

                                // 円弧の中心座標を決定
                                cx = (float)(midX + offsetX * sign);
                                // Example: bulge 1 from (0,0) to (10,0) gives midpoint (5,0), zero
                                // offset and centre (5,0), then a start angle of 180° and an end
                                // angle of 0°. The arc is counter-clockwise and passes below the
                                // chord.
                                cy = (float)(midY + offsetY * sign);

                                // 円弧の始点と終点の角度を計算（度単位）
                                double angStart = Math.Atan2(syp - cy, sxp - cx);
                                // Angles are measured from the computed centre to the two vertices
                                // with Atan2, in the range −180° to 180°.
                                double angEnd = Math.Atan2(eyp - cy, exp - cx);

                                sa = (float)(angStart * 180 / Math.PI);
                                ea = (float)(angEnd * 180 / Math.PI);

                                // 0〜360度に正規化
                                if (sa < 0) sa += 360;
                                // Negative angles get 360 added, so both lie in 0–360: −90°
                                // becomes 270°.
                                if (ea < 0) ea += 360;

                                // 始点と終点が同じでなければ円弧データを登録
                                if (!(sxp == exp && syp == eyp))
                                {
                                    // Type 2 (clockwise) for a negative bulge, 3 otherwise; start
                                    // and end stay in vertex order whatever the direction.
                                    DXFlist.Add(new DXFdata(
                                        (bulge < 0) ? 2 : 3,          // Bulge が負 → 時計回り(2) / 正 → 反時計回り(3)
                                        sxp + movx, syp + movy,       // 始点座標
                                        exp + movx, eyp + movy,       // 終点座標
                                        cx + movx, cy + movy,         // 中心座標
                                        r, sa, ea                     // 半径と開始角度・終了角度
                                    ));
                                }
                            }
                        }
                    }
                }



                // --- 楕円を直線に分割（LWPolyline 互換化） ---
                foreach (Ellipse ellipse in dxf.Entities.Ellipses)
                {
                    // Each ellipse becomes D_F1tELL straight segments over the 0–360 parameter
                    // range, with the count used as parsed.
                    Vector2 center = new Vector2(ellipse.Center.X, ellipse.Center.Y);

                    // 楕円の分割数を指定（変更可能）
                    int segments = int.Parse(Properties.Settings.Default.D_F1tELL);

                    // 各区間の角度計算
                    for (int i = 0; i < segments; i++)
                    {
                        // Equal parameter steps: with 36 segments the i-th segment spans i·10° to
                        // (i+1)·10°, and the last one ends at 360°.
                        float t1 = (float)(i * 360.0 / segments);         // 区間開始角
                        float t2 = (float)((i + 1) * 360.0 / segments);   // 区間終了角

                        // 楕円分割点を計算
                        Vector2 p1 = GetEllipsePoint(center, ellipse.MajorAxis, ellipse.MinorAxis, t1, ellipse.Rotation);
                        Vector2 p2 = GetEllipsePoint(center, ellipse.MajorAxis, ellipse.MinorAxis, t2, ellipse.Rotation);

                        // 元と同じ DXFdata(0, sx, sy, ex, ey, ...) 形式に統一
                        DXFlist.Add(new DXFdata(0, (float)p1.X + movx, (float)p1.Y + movy, (float)p2.X + movx, (float)p2.Y + movy, 0, 0, 0, 0, 0));
                    }
                }

                // --- SPLINE → 直線（LWPolyline）分割 ---
                foreach (Spline spline in dxf.Entities.Splines)
                {
                    // 分割幅（mm単位など、設定から取得）
                    double step = double.Parse(Properties.Settings.Default.D_F1tSPL);

                    // The step setting is added to the knot parameter t, not to a length, so the
                    // spacing in drawing units depends on the knot range. Knots 0 to 1 with step
                    // 0.25 sample t = 0, 0.25, 0.5, 0.75 and 1, giving four segments.
                    List<Vector2> pts = new List<Vector2>();
                    // Sampling runs from the first to the last knot value.
                    double tStart = spline.Knots[0];
                    double tEnd = spline.Knots[spline.Knots.Length - 1];
                    Vector3 prev = EvaluateSplinePoint(spline, tStart);

                    // 最初の点を出力
                    pts.Add(new Vector2(prev.X, prev.Y));

                    // 以降の分割
                    double t = tStart;
                    Vector3? last = prev;
                    // t advances by step and is clamped to tEnd on the final pass, so the last
                    // sample taken is exactly at tEnd.
                    while (t < tEnd)
                    {
                        t += step;
                        if (t > tEnd) t = tEnd;

                        Vector3 cur = EvaluateSplinePoint(spline, t);
                        // A sample is kept only if it lies more than 1e-6 from the last kept one,
                        // so coincident samples do not produce zero-length segments.
                        if (last == null || DistanceBetweenPoints(last.Value, cur) > 1e-6)
                        {
                            pts.Add(new Vector2(cur.X, cur.Y));
                            last = cur;
                        }
                    }

                    // 最終点を補正
                    Vector3 lastPoint = EvaluateSplinePoint(spline, tEnd);
                    // The end point is evaluated again and appended only if the last kept sample
                    // is farther than 1e-6 from it.
                    if (DistanceBetweenPoints(last.Value, lastPoint) > 1e-6)
                    {
                        pts.Add(new Vector2(lastPoint.X, lastPoint.Y));
                    }

                    // ---- 分割点を線分として LWPolyline 同様に追加 ----
                    for (int i = 0; i < pts.Count - 1; i++)
                    {
                        Vector2 p1 = pts[i];
                        Vector2 p2 = pts[i + 1];

                        // Consecutive samples become type 0 line segments with the offset added;
                        // identical neighbours are skipped.
                        if (!p1.Equals(p2))
                        {
                            DXFlist.Add(new DXFdata(0, (float)p1.X + movx, (float)p1.Y + movy, (float)p2.X + movx, (float)p2.Y + movy, 0, 0, 0, 0, 0));
                        }
                    }
                }



                // ---- Startingpoints の並べ替え ----
                if (radioButtonOri.Checked)
                {
                    // 原点から近い順（X²+Y²で距離を算出）
                    Startingpoints = Startingpoints.OrderBy(c => c.x * c.x + c.y * c.y).ToList();
                }
                else if (radioButtonFr.Checked)
                {
                    // 既存の関数 SortCirclesByNearest(Startingpoints) を利用して並べ替え
                    Startingpoints = SortCirclesByNearest(Startingpoints);
                }
                else
                {
                    // 小さい円から順に処理（半径の小さい順）
                    Startingpoints = Startingpoints.OrderBy(c => c.r).ToList();
                }

                // ---- 消去ボタンを表示 ----
                buttonErase.Visible = true;

                // ---- ヘッダー・フッター文字列を OSP / FANUC で切替 ----
                string strheader;
                // Header and footer templates are taken for the OSP or FANUC dialect according to
                // D_OSP.
                string strfooter;
                if (Properties.Settings.Default.D_OSP)
                {
                    strheader = Properties.Settings.Default.D_F2HeaderOSP;
                    strfooter = Properties.Settings.Default.D_F2FooterOSP;
                }
                else
                {
                    strheader = Properties.Settings.Default.D_F2HeaderFANUC;
                    strfooter = Properties.Settings.Default.D_F2FooterFANUC;
                }

                // ---- 各種加工条件を設定値から取得 ----
                float zip = float.Parse(Properties.Settings.Default.D_F2tReP);    // Z始点
                // Machining values come from stored settings strings. An unparsable setting makes
                // Parse throw; only the text-box values below have fallback defaults.
                float zfin = float.Parse(Properties.Settings.Default.D_F2tFrP);    // Z逃げ位置
                float cfp = float.Parse(Properties.Settings.Default.D_F2tCFP);    // CUT開始Z
                float cutp = float.Parse(Properties.Settings.Default.D_F2tCuP);    // 最終深さ
                float cutz = float.Parse(Properties.Settings.Default.D_F2tCuZ);    // 追い込みピッチ
                float ofst;                                                         // 補正量D
                try { ofst = float.Parse(F1tOfset.Text); }
                catch { ofst = 0f; F1tOfset.Text = "0.0"; }
                // radioButton2 reverses the sign of the offset amount.
                if (radioButton2.Checked) ofst *= -1f;                              // Rad2なら向きを反転
                float dwf = float.Parse(Properties.Settings.Default.D_F2tDwF);    // Z送り
                float rlf = float.Parse(Properties.Settings.Default.D_F2tRLF);    // XY送り
                int sp = int.Parse(Properties.Settings.Default.D_F2tSp);       // 主軸回転数
                float siz = float.Parse(Properties.Settings.Default.D_F2tSiZ);    // 仕上げ代
                int tn = int.Parse(Properties.Settings.Default.D_F2tTN);       // T番ツール番号
                float sxy;                                                          // XY停止位置
                try { sxy = float.Parse(F1tSXY.Text); }
                catch { sxy = 5.0f; F1tSXY.Text = "5.0"; }
                float nextTol;                                                      // 次点許容差
                try { nextTol = float.Parse(F1tNextTolerance.Text); }
                catch { nextTol = 0.5f; F1tNextTolerance.Text = "0.5"; }

                // The D number for cutter compensation is the text-box value when checkBoxTD is
                // on, falling back to 1, and otherwise the tool number.
                int ofsn;
                if (checkBoxTD.Checked)
                {
                    try
                    {
                        ofsn = int.Parse(textBoxOffsetN.Text);
                    }
                    catch
                    {
                        ofsn = 1;
                        textBoxOffsetN.Text = "1";
                    }
                }
                else
                {
                    ofsn = tn;
                }

                // ---- ヘッダー・フッターに座標・主軸情報を埋め込み ----
                strheader = strheader.Replace("[S]", "S" + sp.ToString());
                // Placeholders are filled the same way in header and footer: [S] becomes S plus
                // the spindle speed, [ZI] becomes Z plus the start height in 0.0## format, and [N]
                // becomes the tool number. Speed 1200 and height 50 give "S1200" and "Z50.0".
                strheader = strheader.Replace("[ZI]", "Z" + string.Format("{0:0.0##}", zip));
                strheader = strheader.Replace("[N]", tn.ToString());
                strfooter = strfooter.Replace("[S]", "S" + sp.ToString());
                strfooter = strfooter.Replace("[ZI]", "Z" + string.Format("{0:0.0##}", zip));
                strfooter = strfooter.Replace("[N]", tn.ToString());

                // ---- 各種一時変数の初期化 ----
                PointF sp1 = PointF.Empty;
                PointF spx = PointF.Empty;
                PointF sd = PointF.Empty;

                // ---- 一回切込みがONの場合は全深さを一度に切り込む ----
                if (Properties.Settings.Default.D_checkBoxOnceZ)
                {
                    // Single-cut mode sets the step to the full depth, cfp − cutp, and drops the
                    // finish allowance. With cfp 2 and cutp −5 the step is 7, so the first step
                    // lands on −5 and only the no-allowance branch runs.
                    cutz = -(cutp - cfp);
                    siz = 0f;
                }

                // ---- 分岐があったかのフラグ ----
                bool hasBranch = false;

                // ---- DXF形状パス格納リスト ----
                List<List<DXFdata>> DXFPath = new List<List<DXFdata>>();

                // ========== メインループ：すべてのスタートポイントを処理 ==========
                while (Startingpoints.Count > 0)
                {
                    // 開始円（スタート候補）を元に処理開始点を決定
                    var start = Startingpoints[0];
                    // Start points are consumed in their sorted order. Each yields at most one
                    // path, and geometry taken by an earlier path is already gone from DXFlist.
                    Startingpoints.RemoveAt(0);          // 使用済みとして削除

                    // All trackers start at the marker centre: ix/iy is the point the next segment
                    // must touch, and px/py is the start of the last appended segment.
                    sx = start.x; sy = start.y;         // 現在の座標
                    tpx = sx; tpy = sy;                 // 一時座標
                    px = sx; py = sy;                   // 前回座標（経路接続用）
                    ix = sx; iy = sy;                   // 現在接続点
                    // LocalPath collects this start point's marker and segments in machining
                    // order.
                    List<DXFdata> LocalPath = new List<DXFdata>(); // 今のパスグループ

                    // ========== 形状連結ループ ==========
                    while (true)
                    {
                        // DXFリスト内で現在の座標に接続できる線分を探す
                        List<(DXFdata dx, bool rv)> candidates = new List<(DXFdata dx, bool rv)>();
                        // Every remaining segment whose start or end is within tol of the current
                        // point is a candidate. rv records a match at the end, and when both ends
                        // match it is true.
                        foreach (DXFdata v in DXFlist)
                        {
                            bool atStart = Math.Abs(v.sx - ix) <= tol && Math.Abs(v.sy - iy) <= tol;
                            bool atEnd = Math.Abs(v.ex - ix) <= tol && Math.Abs(v.ey - iy) <= tol;
                            if (atStart || atEnd)
                            {
                                candidates.Add((v, atEnd));
                            }
                        }

                        // 繋がる線分が無ければ連結を終了
                        if (candidates.Count == 0)
                        {
                            // A dead end closes the path.
                            break;
                        }

                        // 分岐があるとき hasBranch を true にする
                        if (candidates.Count >= 2)
                            hasBranch = true;

                        // 複数候補がある場合、ラジオボタンで優先方向を選択
                        (DXFdata dx, bool rv) selected;
                        // Any point with two or more candidates sets hasBranch, which stays set
                        // until a return move is added below. radioButtonFirst takes the first
                        // candidate in DXFlist order. Otherwise the second candidate is taken
                        // whenever there is one.
                        if (radioButtonFirst.Checked)
                        {
                            selected = candidates[0]; // 見つかった順に処理
                        }
                        else if (candidates.Count >= 2)
                        {
                            selected = candidates[1]; // 第2候補を使用
                        }
                        else
                        {
                            selected = candidates[0]; // 候補が1本しかない
                        }

                        // ---- 経路を格納する DXFdata を追加（各ストローク）----
                        if (LocalPath.Count == 0)
                        {
                            // A path opens with a type 0 marker from the start point to itself,
                            // since px/py and ix/iy both still hold the start. Output turns it
                            // into the positioning move and the Z plunge.
                            LocalPath.Add(new DXFdata(0, px, py, ix, iy, 0, 0, 0, 0, 0));
                        }

                        // ---- 形状を修正して座標を整える ----
                        DXFdata add = selected.dx;
                        // Each pass removes one segment, so the chaining loop ends once nothing
                        // connects; removal also stops a later start point from reusing the
                        // segment.
                        DXFlist.Remove(add);

                        // Matched at its end, the segment is walked backwards: the new current
                        // point is its start, and the record is rebuilt with start and end
                        // swapped. A type 3 arc from A to B entered at B becomes type 2 from B to
                        // A. NC output reads only the type, endpoints and centre.
                        if (selected.rv)                               // 挿入方向が終点側なら反転
                        {
                            ix = add.sx; iy = add.sy;               // 線分の逆向きで使用

                            // 曲線もしくは直線かを反転
                            if (add.lac == 0) add.lac = 1;          // 直線
                            else if (add.lac == 2 || add.lac == 3)  // 円弧なら
                            {
                                // 5 − lac maps 2 to 3 and 3 to 2.
                                add.lac = 5 - add.lac;              // 逆向きの円弧へ反転（時計⇔反時計）
                                float oldEa = add.ea; add.ea = add.sa; add.sa = oldEa; // 開始終了角度を反転
                            }

                            // 修正後の線分オブジェクトを再構築
                            add = new DXFdata(add.lac, add.ex, add.ey, add.sx, add.sy, add.cx, add.cy, add.r, add.ea, add.sa);
                        }
                        else                                          // 挿入方向が始点ならそのまま
                        {
                            // Forward match: the current point moves to the segment end, and a
                            // line becomes type 1, leaving type 0 only for the path's opening
                            // marker.
                            ix = add.ex; iy = add.ey;

                            // Arcs entered at their start keep their type and direction.
                            if (add.lac == 0) add.lac = 1;
                        }

                        LocalPath.Add(add); // 経路に追加
                        // px/py end up at the start of the last appended segment, which the return
                        // entry below uses as its from-point.
                        px = add.sx; py = add.sy; // 次回接続座標
                    }

                    // ================================
                    // 見つかった線分をパスとして登録
                    // ================================
                    if (LocalPath.Count > 0)
                    {
                        // LdxfShape receives the path before any return entry is appended, so it
                        // holds only the marker and the geometry.
                        LdxfShape.AddRange(LocalPath);
                        //ルート復帰
                        if (checkBoxReturn.Checked && hasBranch)
                        {
                            {
                                // With return enabled and a branch seen, a type 1 line from the
                                // last segment's start back to the start point is appended and the
                                // flag is cleared; only its end is written out.
                                LocalPath.Add(new DXFdata(1, px, py, sx, sy, 0, 0, 0, 0, 0)); // 出発点へ戻るNC指示
                                hasBranch = false;      // フラグをリセット
                            }
                        }
                        DXFPath.Add(LocalPath); // まとまった加工パスを登録   
                    }

                }

                // ================================
                // 数値表示書式・フラグ初期化
                // ================================
                string ri = "0.0##";      // 数値表示フォーマット
                // rz stays false until a path's first plunge has printed the G00 Z clearance move.
                // It is cleared again after a path's final depth, so the next path prints that
                // move again.
                bool rz = false;       // 最初の移動かを判定するフラグ
                string zPrefix = "";        // Z降下前に付ける文字列
                // ofs is fixed at 1, so each pass loop below runs once, and ofs1 is both the first
                // (0) and the last (ofs − 1) pass.
                int ofs = 1;            // 繰り返し回数

                // ================================
                // DXFパスを順に走査して NC 文に変換
                // ================================
                try
                {
                    // ------------------------------
                    // ① 拡線処理（輪郭オフセット加工）
                    // ------------------------------
                    #region 拡線処理

                    foreach (List<DXFdata> path in DXFPath)
                    {
                        // stop flags the clamped depth pass, so the depth loop ends after writing
                        // it.
                        bool stop = false;  // 最終の切込みに達したか
                        float z = cfp;    // Zの現在の高さ
                        // startX/startY come from the opening marker's end, which is the start
                        // point.
                        float startX = path[0].ex, startY = path[0].ey; // 開始座標をパスの先頭から取得

                        // lastX/lastY track the end of the last written entry, so the end-of-pass
                        // return is skipped when the tool already sits on the start.
                        float lastX = 0;   // 最終点のX座標
                        float lastY = 0;   // 最終点のY座標

                        // With a finish allowance, roughing passes step down by cutz to cutp +
                        // siz, and one finish pass follows at cutp. cfp 0, cutp −5, cutz 2 and siz
                        // 0.5 give roughing at −2, −4 and −4.5 (−6 is clamped), then a finish at
                        // −5. If cfp is already at or below cutp + siz, only the finish pass is
                        // written.
                        if (siz > 0)
                        {
                            // Z方向を cutz ずつ下げながら繰り返し加工（粗取り）
                            while (z > cutp + siz)
                            {
                                z -= cutz; // Z値を減らす
                                if (z < cutp + siz)
                                {
                                    // 仕上げ代ぶんの終了位置を設定
                                    z = cutp + siz;
                                    stop = true;
                                }

                                // Z座標をファイル文字列に追加
                                NCstr += "( - - - - Z" + z.ToString() + " - - - - )\r\n";

                                // 開始座標へ移動
                                NCstr += string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";

                                for (int ofs1 = 0; ofs1 < ofs; ofs1++)
                                {
                                    // DD stays true until the first type 1 entry of a pass, so the
                                    // compensation start attaches to the first straight move and
                                    // never to an arc.
                                    bool DD = true; // D番号（ツール径補正）の初回判定
                                    for (int q = 0; q < path.Count; q++)
                                    {
                                        DXFdata v = path[q];

                                        // 経路ごとに座標と加工指示を出力
                                        if (v.lac == 0)
                                        {
                                            // On later depths the marker rapids back to the start
                                            // XY, since G0 plus type 0 gives G00, and a blank line
                                            // replaces the clearance move.
                                            if (rz)
                                            {
                                                // 2回目以降は開始点へ移動
                                                if (checkBoxReturn.Checked || (!checkBoxReturn.Checked && ofs1 == 0))
                                                {
                                                    NCstr += "G0" + v.lac.ToString() + string.Format("X{0:" + ri + "}", v.ex) + string.Format("Y{0:" + ri + "}", v.ey) + "\r\n";
                                                }
                                                zPrefix = "\r\n";
                                            }
                                            else
                                            {
                                                // 初回は逃げ位置へ早送り（G00）
                                                zPrefix = "G00" + "Z" + string.Format("{0:0.0##}", zfin) + "\r\n";
                                                // The first plunge of a path is preceded by a G00 Z
                                                // move to zfin: zfin 10, z −2 and dwf 100 write
                                                // "G00Z10.0" and then "G01Z-2.0F100".
                                                rz = true;
                                            }
                                            // The Z plunge is written only on the first of the ofs
                                            // passes.
                                            if (ofs1 == 0)
                                            {
                                                // 送り速度付きのZ移動
                                                NCstr += zPrefix + "G01" + "Z" + string.Format("{0:0.0##}", z) + string.Format("F{0:0.#}", dwf) + "\r\n";
                                            }
                                        }
                                        else if (v.lac == 1)
                                        {
                                            // ---- 直線補間 G01 ----
                                            if (DD)
                                            {
                                                // 先頭の1回だけ補正開始コマンドを送る G41/G42
                                                if (radioButtonG41.Checked)
                                                    NCstr += "D" + string.Format("{0:0}", ofsn) + "G41";
                                                else if (radioButtonG42.Checked)
                                                    NCstr += "D" + string.Format("{0:0}", ofsn) + "G42";

                                                DD = false;
                                            }
                                            else
                                            {
                                                // 最終の1回だけ補正解除
                                                if (q == path.Count - 1 && checkBoxReturn.Checked)
                                                {
                                                    // On the last entry, with return enabled and G41 or
                                                    // G42 chosen, G40 is prefixed to cancel compensation
                                                    // on that move; with G40 chosen nothing is added.
                                                    if (!radioButtonG40.Checked)
                                                        NCstr += "G40";
                                                }
                                            }
                                            // Example: D number 1 with G41 and feed 300 gives
                                            // "D1G41G01X10.0Y0.0F300"; the feed uses default float
                                            // formatting.
                                            NCstr += "G0" + v.lac.ToString() + string.Format("X{0:" + ri + "}", v.ex) + string.Format("Y{0:" + ri + "}", v.ey) + string.Format("F{0}", rlf) + "\r\n";


                                        }
                                        else
                                        {
                                            // ---- 円弧補間 G02/G03 ----
                                            NCstr += "G0" + v.lac.ToString()
                                                   + string.Format("X{0:" + ri + "}", v.ex)
                                                   + string.Format("Y{0:" + ri + "}", v.ey)
                                                   + ((v.cx - v.sx) != 0 ? string.Format("I{0:" + ri + "}", v.cx - v.sx) : "")
                                                   + ((v.cy - v.sy) != 0 ? string.Format("J{0:" + ri + "}", v.cy - v.sy) : "")
                                                   + string.Format("F{0}", rlf) + "\r\n";
                                        }

                                        // 最終点座標を保持
                                        lastX = v.ex; lastY = v.ey;
                                    }

                                    // パスの終端でスタートに戻る判定
                                    if (ofs1 == ofs - 1)
                                    {
                                        // End of pass without return: the tool retracts to zfin,
                                        // then G40 with the start XY follows, and the G00 just
                                        // before it makes that a rapid move.
                                        if (!checkBoxReturn.Checked)
                                        {
                                            // スタート座標に戻る G0
                                            NCstr += "G00" + "Z" + string.Format("{0:0.0##}", zfin) + "\r\n";
                                            NCstr += "G40" + string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";
                                        }
                                        else
                                        {
                                            //終点さえ違えば戻る･･･
                                            if (!(Math.Abs(startX - lastX) < 0.0001f) || !(Math.Abs(startY - lastY) < 0.0001f))
                                            {
                                                // With return enabled, the tool stays at depth and
                                                // moves back with G40 G01 only if the last point is
                                                // 0.0001 or more away in X or Y. Nothing retracts
                                                // here, so the next depth plunges again from the
                                                // start point.
                                                NCstr += "G40" + "G01" + string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";
                                            }
                                        }
                                    }
                                }

                                if (stop) break;
                            }

                            // ---- 最終Z（仕上げ深さ）での処理 ----
                            z = cutp;
                            // Finish pass at cutp: the marker here always rapids to the start XY
                            // and prints a blank line before the plunge, without checking rz.
                            NCstr += "( - - - - FINISH Z" + z.ToString() + " - - - - )\r\n";
                            NCstr += string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";
                            for (int ofs1 = 0; ofs1 < ofs; ofs1++)
                            {
                                bool DD = true;
                                for (int q = 0; q < path.Count; q++)
                                {
                                    DXFdata v = path[q];
                                    // ---- 経路ごとに座標と加工指示を出力
                                    if (v.lac == 0)
                                    {
                                        // 直線

                                        if (checkBoxReturn.Checked || (!checkBoxReturn.Checked && ofs1 == 0))
                                        {
                                            NCstr += "G0" + v.lac.ToString() + string.Format("X{0:" + ri + "}", v.ex) + string.Format("Y{0:" + ri + "}", v.ey) + "\r\n";
                                        }
                                        zPrefix = "\r\n";

                                        if (ofs1 == 0)
                                        {
                                            NCstr += zPrefix + "G01" + "Z" + string.Format("{0:0.0##}", z) + string.Format("F{0:0.#}", dwf) + "\r\n";
                                        }
                                    }
                                    else if (v.lac == 1)
                                    {
                                        // ---- 直線補間 G01，経路復帰も G01 ----
                                        if (DD)
                                        {
                                            // 先頭だけで補正開始
                                            if (radioButtonG41.Checked)
                                                NCstr += "D" + string.Format("{0:0}", ofsn) + "G41";
                                            else if (radioButtonG42.Checked)
                                                NCstr += "D" + string.Format("{0:0}", ofsn) + "G42";

                                            DD = false;
                                        }
                                        else
                                        {
                                            //最終回のみにする処理　
                                            if (q == path.Count - 1 && checkBoxReturn.Checked)
                                            {
                                                if (!radioButtonG40.Checked) NCstr += "G40";
                                            }
                                        }
                                        NCstr += "G0" + v.lac.ToString() + string.Format("X{0:" + ri + "}", v.ex) + string.Format("Y{0:" + ri + "}", v.ey) + string.Format("F{0}", rlf) + "\r\n";

                                    }
                                    else
                                    {
                                        // ---- 円弧補間 G02/G03 ----
                                        NCstr += "G0" + v.lac.ToString()
                                               + string.Format("X{0:" + ri + "}", v.ex)
                                               + string.Format("Y{0:" + ri + "}", v.ey)
                                               + ((v.cx - v.sx) != 0 ? string.Format("I{0:" + ri + "}", v.cx - v.sx) : "")
                                               + ((v.cy - v.sy) != 0 ? string.Format("J{0:" + ri + "}", v.cy - v.sy) : "")
                                               + string.Format("F{0}", rlf) + "\r\n";
                                    }

                                    // 最終点座標を保持
                                    lastX = v.ex; lastY = v.ey;
                                }

                                // パスの終端でスタートに戻る判定
                                if (ofs1 == ofs - 1)
                                {
                                    if (!checkBoxReturn.Checked)
                                    {
                                        // スタート座標に戻る G0
                                        NCstr += "G00" + "Z" + string.Format("{0:0.0##}", zfin) + "\r\n";
                                        NCstr += "G40" + string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";
                                    }
                                    else
                                    {
                                        //終点さえ違えば戻る･･･
                                        if (!(Math.Abs(startX - lastX) < 0.0001f) || !(Math.Abs(startY - lastY) < 0.0001f))
                                        {
                                            NCstr += "G40" + "G01" + string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";
                                        }
                                    }
                                    // The finish pass always ends with a retract to zfin, after
                                    // either end-of-pass move.
                                    NCstr += "G00" + "Z" + string.Format("{0:0.0##}", zfin) + "\r\n";
                                }
                                // Resetting rz makes the next path print its own G00 Z clearance
                                // move before plunging.
                                rz = false;
                            }
                        }
                        else
                        {
                            // 仕上げ代なし：最終深さまで cutz ずつ下げる
                            while (z > cutp)
                            {
                                // Without an allowance, steps of cutz go down until cutp is
                                // reached or passed, and the last step is clamped and labelled
                                // FINISH. cfp 0, cutp −5 and cutz 2 give −2, −4 and then −5 (from
                                // −6). With cfp at or below cutp the loop never runs, and that
                                // path writes nothing.
                                z -= cutz;
                                if (z <= cutp)
                                {
                                    z = cutp;
                                    // The FINISH label replaces the plain depth label on the
                                    // clamped step.
                                    NCstr += "( - - - - FINISH Z" + z.ToString() + " - - - - )\r\n";
                                    stop = true;
                                }
                                else
                                {
                                    NCstr += "( - - - - Z" + z.ToString() + " - - - - )\r\n";
                                }

                                // 開始座標へ移動
                                NCstr += string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";

                                for (int ofs1 = 0; ofs1 < ofs; ofs1++)
                                {
                                    bool DD = true;
                                    for (int q = 0; q < path.Count; q++)
                                    {
                                        DXFdata v = path[q];

                                        if (v.lac == 0)
                                        {
                                            if (rz)
                                            {
                                                // 2回目以降は開始点へ移動
                                                if (checkBoxReturn.Checked || (!checkBoxReturn.Checked && ofs1 == 0))
                                                {
                                                    // Later depths rapid back to the start point first,
                                                    // as in the roughing branch.
                                                    NCstr += "G0" + v.lac.ToString() + string.Format("X{0:" + ri + "}", v.ex) + string.Format("Y{0:" + ri + "}", v.ey) + "\r\n";
                                                }
                                                zPrefix = "\r\n";
                                            }
                                            else
                                            {
                                                // 初回は逃げ位置へ早送り（G00）
                                                zPrefix = "G00" + "Z" + string.Format("{0:0.0##}", zfin) + "\r\n";
                                                rz = true;
                                            }
                                            if (ofs1 == 0)
                                            {
                                                NCstr += zPrefix + "G01" + "Z" + string.Format("{0:0.0##}", z) + string.Format("F{0:0.#}", dwf) + "\r\n";
                                            }
                                        }
                                        else if (v.lac == 1)
                                        {
                                            // ---- 直線補間 G01 ----
                                            if (DD)
                                            {
                                                if (radioButtonG41.Checked)
                                                    NCstr += "D" + string.Format("{0:0}", ofsn) + "G41";
                                                else if (radioButtonG42.Checked)
                                                    NCstr += "D" + string.Format("{0:0}", ofsn) + "G42";

                                                DD = false;
                                            }
                                            else
                                            {
                                                if (q == path.Count - 1 && checkBoxReturn.Checked)
                                                {
                                                    if (!radioButtonG40.Checked)
                                                        NCstr += "G40";
                                                }
                                            }
                                            NCstr += "G0" + v.lac.ToString() + string.Format("X{0:" + ri + "}", v.ex) + string.Format("Y{0:" + ri + "}", v.ey) + string.Format("F{0}", rlf) + "\r\n";
                                        }
                                        else
                                        {
                                            // ---- 円弧補間 G02/G03 ----
                                            NCstr += "G0" + v.lac.ToString()
                                                   + string.Format("X{0:" + ri + "}", v.ex)
                                                   + string.Format("Y{0:" + ri + "}", v.ey)
                                                   + ((v.cx - v.sx) != 0 ? string.Format("I{0:" + ri + "}", v.cx - v.sx) : "")
                                                   + ((v.cy - v.sy) != 0 ? string.Format("J{0:" + ri + "}", v.cy - v.sy) : "")
                                                   + string.Format("F{0}", rlf) + "\r\n";
                                        }

                                        // 最終点座標を保持
                                        lastX = v.ex; lastY = v.ey;
                                    }

                                    // パスの終端でスタートに戻る判定
                                    if (ofs1 == ofs - 1)
                                    {
                                        if (!checkBoxReturn.Checked)
                                        {
                                            NCstr += "G00" + "Z" + string.Format("{0:0.0##}", zfin) + "\r\n";
                                            NCstr += "G40" + string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";
                                        }
                                        else
                                        {
                                            //終点さえ違えば戻る･･･
                                            if (!(Math.Abs(startX - lastX) < 0.0001f) || !(Math.Abs(startY - lastY) < 0.0001f))
                                            {
                                                NCstr += "G40" + "G01" + string.Format("X{0:" + ri + "}", startX) + string.Format("Y{0:" + ri + "}", startY) + "\r\n";
                                            }
                                        }
                                    }
                                }

                                // Only the final depth retracts and clears rz; earlier depths with
                                // return enabled stay down between passes.
                                if (stop)
                                {
                                    rz = false;
                                    NCstr += "G00" + "Z" + string.Format("{0:0.0##}", zfin) + "\r\n";
                                    break;
                                }
                            }
                        }
                    }
                    #endregion

                }
                catch
                {
                    // Any exception during generation shows this message and ends the method
                    // before textBox1 is written, so the box keeps its prior content.
                    MessageBox.Show("計算に失敗しました。<(＿ ＿)>");
                    return;
                }

                // ================================
                // 生成された NC プログラムを整形して出力
                // ================================
                string tempstr = ProcessNCProgram(NCstr).Replace("G00\r\n", "");
                // In the ProcessNCProgram output, each G00, G41G01 or G42G01 that sits right
                // before a line break is removed together with that break. A line holding only one
                // of these codes disappears, and a longer line ending in one is joined to the
                // next.
                tempstr = tempstr.Replace("G41G01\r\n", "");
                tempstr = tempstr.Replace("G42G01\r\n", "");

                // Splitting on CRLF or LF and rejoining with CRLF gives uniform line ends; the
                // header is prepended with no separator, and the footer follows a CRLF.
                textBox1.Text = strheader + ((string.Join("\r\n", tempstr.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None)))) + "\r\n" + strfooter;

            }
        }
    }
}
