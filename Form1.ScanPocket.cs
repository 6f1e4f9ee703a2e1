/*
 * Turns a DXF drawing into a pocketing NC program and shows it in textBox1. Scanning1 loads the
 * drawing, asking for a file when none is given. It converts each supported entity into DXFdata
 * segments, rotated by the A-plane angle and shifted by the origin offset. It then chains segments
 * whose ends meet within joinTol into closed regions, and cleans up and offsets each region with
 * OffsetDXFContour_Clipper. The saved mode decides the output: scan lines region by region, one
 * set of scan lines over all regions, or repeated cuts along the offset contours. The local
 * functions at the end share scanStr, prevX/prevY, wz and the feed values, so each call needs
 * those values set for the current depth pass.
 */
using netDxf;
using netDxf.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form1 : Form
    {
        // 走査線
        public void Scanning1(DxfDocument dxf = null)
        {
            // 変数初期化等
            Single sx;
            // Working values reused by every entity loop below: start point (sx,sy), end point
            // (ex,ey), centre (cx,cy), radius r, and start and end angles sa/ea in degrees.
            Single sy;
            Single ex;
            Single ey;
            Single cx;
            Single cy;
            Single r;
            Single sa;
            Single ea;

            // bodyStr collects each region's scan and profile output in the Ps/PsI mode.
            // profileStr holds finishing moves along the offset contour. scanStr holds scan or
            // boring moves for the current region, or for all regions together.
            string bodyStr;
            string profileStr;
            string scanStr;

            Single joinTol;
            DXFdata wdata;

            // wLdxf receives the segment list returned by ArcEntityToLines before it is appended
            // to Ldxfb.
            List<DXFdata> wLdxf;

            List<DXFdata> Ldxfa;
            List<DXFdata> Ldxfb;
            List<DXFdata> Ldxfc;

            List<DXFdata> wndxfa;

            // Bounding box of the offset geometry, filled by GetMinMaxXY and passed as limits to
            // the scan intersection routines.
            float xmin;
            float ymax;
            float ymin;
            float xmax;

            // 走査線モードを保存（設定画面ではオレンジ表示のモード）
            Properties.Settings.Default.D_F1radioB_Ps = F1radioB_Ps.Checked || F1radioB_Ps.ForeColor == Color.OrangeRed;
            Properties.Settings.Default.D_F1radioB_PsI = F1radioB_PsI.Checked || F1radioB_PsI.ForeColor == Color.OrangeRed;
            Properties.Settings.Default.D_F1radioB_Is = F1radioB_Is.Checked || F1radioB_Is.ForeColor == Color.OrangeRed;
            Properties.Settings.Default.D_F1radioB_IsS = F1radioB_IsS.Checked || F1radioB_IsS.ForeColor == Color.OrangeRed;
            Properties.Settings.Default.D_F1radioB_T = F1radioB_T.Checked || F1radioB_T.ForeColor == Color.OrangeRed;

            // A document passed in by the caller skips file selection and loading entirely.
            if (dxf == null)
            {
                // File Dialogのオープン
                if (sDXFfileName == "")
                {
                    // The try covers only resetting FileName and Filter. If that throws, the
                    // message is shown, the name is cleared, and the dialog still opens
                    // afterwards.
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

                    // Cancelling the dialog returns without touching any output.
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        sDXFfileName = openFileDialog1.FileName;
                        // The save name starts out as the opened file, so a later save defaults to
                        // the same path.
                        sSavefileName = sDXFfileName;
                        if (Properties.Settings.Default.D_OSP) // OSP
                        {
                            Text = "NCくD F (OSP) - " + Path.GetFileName(sDXFfileName);
                        }
                        else // FANUC
                        {
                            Text = "NCくD F (FANUC) - " + Path.GetFileName(sDXFfileName);
                        }

                        // ファイルの最初の二行でバージョンを確認する = 2ならOK
                        fileKind = DXFCheck(sDXFfileName);
                        // Any file that DXFCheck does not report as kind 2 is read as Shift_JIS
                        // text into textBox1, and the method ends without producing NC output.
                        if (fileKind != 2) // DXFファイルで無かったら
                        {
                            // テキストとして読込み
                            textBox1.Clear();
                            using (StreamReader sr1 = new StreamReader(sDXFfileName, Encoding.GetEncoding("Shift_JIS")))
                            {
                                textBox1.Text = sr1.ReadToEnd();
                            }
                            return;
                        }
                    }
                    else
                        return;
                }

                // File Dialogのオープン後のDXFファイル読込み
                try
                {
                    // A version error from DxfDocument.Load is retried through DxfTextChange,
                    // matched by its message text. Any other load error is reported and stops the
                    // method.
                    dxf = DxfDocument.Load(sDXFfileName);
                }
                catch (Exception err) when (err.Message.Contains("DXF file version not supported"))
                {
                    dxf = DxfTextChange(sDXFfileName);
                }
                catch (Exception err)
                {
                    MessageBox.Show("DXF形式のファイルを読込む際にエラーが発生しました:\n" + err.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Optional geometry clean-up runs on the loaded document before any entity is read, so
            // every later step sees the cleaned entities.
            if (Properties.Settings.Default.D_checkBoxDxfClean) CleanDxfGeometry(dxf, 1e-6, 0.01, 0.001); // DXF読込み後ジオメトリの整理

            profileStr = "";
            scanStr = ""; // 走査線NCプログラム

            ex = 0; // 終点X
            ey = 0; // 終点Y

            // Points closer than 0.01 in both X and Y count as the same point, both when chaining
            // segments and when testing whether a chain closes.
            joinTol = 0.01F; // 連結判定誤差

            Ldxfb = new List<DXFdata>(); // 原寸dxfデータリスト
            Ldxfa = new List<DXFdata>(); // 連結中の輪郭データリスト
            wndxfa = new List<DXFdata>(); // 領域データリスト
            Ldxfc = new List<DXFdata>(); // オフセットdxfデータリスト

            // Offset contours from an earlier run are cleared here. The Is/IsS and T modes later
            // treat LdxfOffset as the full set of contours for this run.
            if (LdxfOffset != null) LdxfOffset.Clear(); // オフセットデータをクリア

            Single movX = 0;
            Single movY = 0;

            // Set once the origin circle has been used, so only the first circle on the origin
            // layer fixes the shift.
            bool ok = false;

            // A回転量
            Single A = 0;
            // Cosine 1 and sine 0 are the identity rotation, used when radioButtonA is off or the
            // T mode is checked.
            float cosA = 1;
            float sinA = 0;

            if (radioButtonA.Checked == true && !F1radioB_T.Checked)
            {
                // A is the negated D_F1tSA angle minus 90°, converted to radians. For a setting of
                // 0, A is −90°, cosA≈0 and sinA=−1. Each rotated point (x·cosA − y·sinA, x·sinA +
                // y·cosA) then becomes (y, −x).
                A = (-1 * float.Parse(Properties.Settings.Default.D_F1tSA) - 90) * (float)Math.PI / 180;
                cosA = (float)Math.Cos(A);
                sinA = (float)Math.Sin(A);
            }

            // DXF原点移動量取得
            if (Properties.Settings.Default.D_F2OriginCheck == true)
            {
                // Ordering by the negated layer test puts origin-layer circles first, because
                // false sorts before true. The shift is therefore set before any other circle is
                // converted with movX/movY.
                foreach (netDxf.Entities.Circle c in dxf.Entities.Circles.OrderBy(ci => !ci.Layer.Name.Contains(Properties.Settings.Default.D_F2tOriginName))) // 原点レイヤの円を先に
                {
                    // Only the first origin-layer circle sets the shift. Later circles on that
                    // layer, and all circles on other layers, fall to the else branch and become
                    // geometry, which is why the plain circle loop further down adds nothing while
                    // this option is on.
                    if (c.Layer.Name.Contains(Properties.Settings.Default.D_F2tOriginName) && ok == false) // 原点移動
                    {
                        // The shift is the negated centre written with five decimals. A circle at
                        // (12.5, −3) gives a shift of (−12.5, 3), which moves that centre to the
                        // origin. A centre coordinate within 1e-6 of zero gives 0.
                        Properties.Settings.Default.D_F2tMovX = (Math.Abs((Single)(c.Center.X)) <= 0.000001 ? 0 : -1 * c.Center.X).ToString("F5");
                        Properties.Settings.Default.D_F2tMovY = (Math.Abs((Single)(c.Center.Y)) <= 0.000001 ? 0 : -1 * c.Center.Y).ToString("F5");

                        if (form2 != null) // DXF原点移動量を書込む
                        {
                            form2.F2tMovX.Text = Properties.Settings.Default.D_F2tMovX;
                            form2.F2tMovY.Text = Properties.Settings.Default.D_F2tMovY;
                        }
                        movX = float.Parse(Properties.Settings.Default.D_F2tMovX);
                        movY = float.Parse(Properties.Settings.Default.D_F2tMovY);

                        // The shift is added after points are rotated, so the shift itself is
                        // rotated by the same angle to stay in the rotated frame.
                        if (radioButtonA.Checked == true && !F1radioB_T.Checked)
                        {
                            (movX, movY) = (movX * cosA - movY * sinA, movX * sinA + movY * cosA);
                        }

                        ok = true;
                    }
                    else
                    {
                        // The circle becomes two counter-clockwise half arcs (type 3): 0–180° from
                        // (cx+r,cy) to (cx−r,cy), then 180–360° back. Each goes through
                        // ArcEntityToLines. Two halves give pieces whose ends differ, whereas the
                        // arc loop drops any arc whose start equals its end.
                        cx = Math.Abs((Single)(c.Center.X)) <= 0.000001 ? 0 : (Single)(c.Center.X);
                        cy = Math.Abs((Single)(c.Center.Y)) <= 0.000001 ? 0 : (Single)(c.Center.Y);
                        r = Math.Abs((Single)(c.Radius)) <= 0.000001 ? 0 : (Single)(c.Radius);

                        sx = cx * cosA - cy * sinA;
                        sy = cx * sinA + cy * cosA;
                        float sX = cx + r;
                        float sY = cy;
                        float eX = cx - r;
                        float eY = cy;
                        float xstart = sX * cosA - sY * sinA;
                        float ystart = sX * sinA + sY * cosA;
                        float xend = eX * cosA - eY * sinA;
                        float yend = eX * sinA + eY * cosA;
                        wdata = new DXFdata(3, xstart + movX, ystart + movY, xend + movX, yend + movY, sx + movX, sy + movY, r, 0, 180);
                        wLdxf = ArcEntityToLines(wdata, 1, 0.5f);
                        Ldxfb.AddRange(wLdxf);
                        wdata = new DXFdata(3, xend + movX, yend + movY, xstart + movX, ystart + movY, sx + movX, sy + movY, r, 180, 360);
                        wLdxf = ArcEntityToLines(wdata, 1, 0.5f);
                        Ldxfb.AddRange(wLdxf);
                    }
                }
                // With no origin circle found, the stored shift is reset to "0"; the local
                // movX/movY are still 0 from their initial values.
                if (!ok)
                {
                    MessageBox.Show("原点レイヤ名： " + Properties.Settings.Default.D_F2tOriginName + " の円がありませんでした。");
                    Properties.Settings.Default.D_F2tMovX = "0";
                    Properties.Settings.Default.D_F2tMovY = "0";
                }
            }
            else
            {
                // DXF原点移動量読込み
                movX = float.Parse(Properties.Settings.Default.D_F2tMovX);
                movY = float.Parse(Properties.Settings.Default.D_F2tMovY);

                if (radioButtonA.Checked == true && !F1radioB_T.Checked)
                {
                    (movX, movY) = (movX * cosA - movY * sinA, movX * sinA + movY * cosA);
                }
            }

            // 線
            foreach (Line line in dxf.Entities.Lines)
            {
                // Coordinates within 1e-6 of zero are snapped to exactly 0. A line collapsed onto
                // the origin, or of zero length, is dropped.
                sx = Math.Abs(((Single)line.StartPoint.X)) <= 0.000001 ? 0 : (Single)line.StartPoint.X;
                sy = Math.Abs(((Single)line.StartPoint.Y)) <= 0.000001 ? 0 : (Single)line.StartPoint.Y;
                ex = Math.Abs(((Single)line.EndPoint.X)) <= 0.000001 ? 0 : (Single)line.EndPoint.X;
                ey = Math.Abs(((Single)line.EndPoint.Y)) <= 0.000001 ? 0 : (Single)line.EndPoint.Y;

                if (sx == 0 && sy == 0 && ex == 0 && ey == 0) continue;
                if (sx == ex && sy == ey) continue;
                // Each endpoint is rotated by A before the shift is added. Type 0 marks a straight
                // segment, whose centre, radius and angles stay 0.
                float xstart = sx * cosA - sy * sinA;
                float ystart = sx * sinA + sy * cosA;
                float xend = ex * cosA - ey * sinA;
                float yend = ex * sinA + ey * cosA;
                wdata = new DXFdata(0, xstart + movX, ystart + movY, xend + movX, yend + movY, 0, 0, 0, 0, 0);
                Ldxfb.Add(wdata);
            }
                // 円弧
                foreach (Arc arc in dxf.Entities.Arcs)
            {
                // Arc ends are derived from the centre, radius and angles in degrees. For example,
                // centre (0,0), r 5 and 0°→90° give start (5,0) and end (0,5).
                cx = Math.Abs(((Single)arc.Center.X)) <= 0.000001 ? 0 : (Single)arc.Center.X;
                cy = Math.Abs(((Single)arc.Center.Y)) <= 0.000001 ? 0 : (Single)arc.Center.Y;
                r = Math.Abs(((Single)arc.Radius)) <= 0.000001 ? 0 : (Single)arc.Radius;
                sa = Math.Abs(((Single)arc.StartAngle)) <= 0.000001 ? 0 : (Single)arc.StartAngle;
                ea = Math.Abs(((Single)arc.EndAngle)) <= 0.000001 ? 0 : (Single)arc.EndAngle;
                sx = (Single)(cx + r * Math.Cos(sa * Math.PI / 180));
                sy = (Single)(cy + r * Math.Sin(sa * Math.PI / 180));
                ex = (Single)(cx + r * Math.Cos(ea * Math.PI / 180));
                ey = (Single)(cy + r * Math.Sin(ea * Math.PI / 180));
                sx = Math.Abs(sx) <= 0.000001 ? 0 : sx;
                sy = Math.Abs(sy) <= 0.000001 ? 0 : sy;
                ex = Math.Abs(ex) <= 0.000001 ? 0 : ex;
                ey = Math.Abs(ey) <= 0.000001 ? 0 : ey;

                // An arc whose computed ends coincide, such as a 0–360° full arc, is skipped.
                if (sx == ex && sy == ey ) continue;
                float sX = cx * cosA - cy * sinA;
                float sY = cx * sinA + cy * cosA;
                float xstart = sx * cosA - sy * sinA;
                float ystart = sx * sinA + sy * cosA;
                float xend = ex * cosA - ey * sinA;
                float yend = ex * sinA + ey * cosA;
                // The arc is stored as counter-clockwise type 3 with rotated ends and centre but
                // unrotated angles. It is then handed to ArcEntityToLines, and the returned list
                // is what enters Ldxfb.
                wdata = new DXFdata(3, xstart + movX, ystart + movY, xend + movX, yend + movY, sX + movX, sY + movY, r, sa, ea);
                wLdxf = ArcEntityToLines(wdata, 1, 1);
                Ldxfb.AddRange(wLdxf);
            }

            // ポリライン
            foreach (Polyline2D p2d in dxf.Entities.Polylines2D)
            {
                // x1/y1 keep the first vertex of an open polyline for the wrap-around test below.
                Single x1 = 0;
                Single y1 = 0;
                bool isClosed = p2d.IsClosed;
                for (int i = 0; i < p2d.Vertexes.Count; i++)
                {
                    Polyline2DVertex va = p2d.Vertexes[i];
                    // The modulo index pairs the last vertex with the first, which is the closing
                    // edge of a closed polyline. For an open polyline that wrap-around edge ends
                    // at the first vertex and is dropped below.
                    Polyline2DVertex vb = p2d.Vertexes[(i + 1) % p2d.Vertexes.Count]; // 配列”Vertexes”の成分数
                    sx = Math.Abs(((Single)va.Position.X)) <= 0.000001 ? 0 : (Single)va.Position.X;
                    sy = Math.Abs(((Single)va.Position.Y)) <= 0.000001 ? 0 : (Single)va.Position.Y;
                    ex = Math.Abs(((Single)vb.Position.X)) <= 0.000001 ? 0 : (Single)vb.Position.X;
                    ey = Math.Abs(((Single)vb.Position.Y)) <= 0.000001 ? 0 : (Single)vb.Position.Y;
                    if (!isClosed && i == 0) { x1 = sx; y1 = sy; }

                    // The bulge belongs to the segment leaving this vertex. 0 means straight;
                    // otherwise it is the tangent of a quarter of the included angle, and a
                    // negative value means clockwise, as in the DXF format.
                    double bulge = va.Bulge;
                    if (bulge == 0.0) // 点a→bで直線を作る
                    {
                        if (sx == ex && sy == ey) continue; // 点が同じなので直線を描かない

                        // 開いたポリラインで終点が始点に戻る線分は描かない
                        if (!isClosed && ex == x1 && ey == y1) continue;
                        float xstart = sx * cosA - sy * sinA;
                        float ystart = sx * sinA + sy * cosA;
                        float xend = ex * cosA - ey * sinA;
                        float yend = ex * sinA + ey * cosA;
                        wdata = new DXFdata(0, xstart + movX, ystart + movY, xend + movX, yend + movY, 0, 0, 0, 0, 0);
                        Ldxfb.Add(wdata);
                    }
                    else // 点a b bulgeを使って円弧を作る
                    {
                        // 2点ab間の距離
                        double c = Math.Sqrt(Math.Pow((double)ex - (double)sx, 2) + Math.Pow((double)ey - (double)sy, 2));
                        // 弧の高さ（サジッタ）
                        double sl = Math.Abs(bulge) * c / 2;
                        // 円弧の半径：(Math.Pow(c, 2) / (8 * sl)) + (sl / 2))
                        r = (float)((Math.Pow(c, 2) / (8 * sl)) + (sl / 2));
                        // 直径線abの中点mx my
                        double mx = ((double)sx + ex) / 2;
                        double my = ((double)sy + ey) / 2;

                        // 中点から中心への距離と方向
                        double d = Math.Sqrt(r * r - Math.Pow(c / 2, 2)); // 三平方の定理
                        // (vx,vy) is the chord direction turned 90° to the left and scaled to
                        // length d. It points from the chord midpoint toward the centre of a
                        // counter-clockwise arc no larger than a half circle.
                        double vx = -(ey - sy) * (d / c); // ベクトルv
                        double vy = (ex - sx) * (d / c); // ベクトルv
                        // A negative bulge (clockwise) puts the centre on the right of the chord.
                        // A bulge beyond ±1 spans more than half a circle and moves the centre
                        // across the chord, so the sign flips again.
                        double sign = bulge < 0 ? -1 : 1;
                        if (Math.Abs(bulge) > 1) sign *= -1; // 半円を超える円弧は中心が反対側

                        // 円弧の中心c：
                        cx = (Single)(mx + vx * sign);
                        cy = (Single)(my + vy * sign);

                        // atan2の戻り値は（-π～π) ⇒ degree（-180～180）
                        // atan2の返り値はラジアン 360度は2π
                        double aa = Math.Atan2(sy - cy, sx - cx); // aaは中心Cから始点sへのベクトルの角度
                        double ab = Math.Atan2(ey - cy, ex - cx); // abは中心Cから終点eへのベクトルの角度
                        // Angles run from the centre to each end, converted to degrees and brought
                        // into 0–360. For example, an atan2 result of −90° becomes 270°.
                        sa = (float)(aa * 180 / Math.PI);
                        ea = (float)(ab * 180 / Math.PI);
                        // 負なら 360°を足して正で処理する
                        if (sa < 0) sa = sa + 360;
                        if (ea < 0) ea = ea + 360;

                        float xstart = sx * cosA - sy * sinA;
                        float ystart = sx * sinA + sy * cosA;
                        float xend = ex * cosA - ey * sinA;
                        float yend = ex * sinA + ey * cosA;
                        float xcenter = cx * cosA - cy * sinA;
                        float ycenter = cx * sinA + cy * cosA;
                        // Bulge arcs stay true arcs: type 2 for a negative bulge (clockwise), type
                        // 3 otherwise. DXF arcs and circles, by contrast, go through
                        // ArcEntityToLines. Ends and centre are rotated; the angles are not.
                        wdata = new DXFdata(bulge < 0 ? 2 : 3, xstart + movX, ystart + movY, xend + movX, yend + movY, xcenter + movX, ycenter + movY, r, sa, ea);
                        Ldxfb.Add(wdata);
                    }
                }
            }

            // 楕円
            foreach (Ellipse elli in dxf.Entities.Ellipses)
            {
                Vector2 ellipseCenter = new Vector2(elli.Center.X, elli.Center.Y);

                // The ellipse becomes D_F1tELL straight chords at equal parameter steps; 36
                // pieces, for example, give 10° steps from 0–10° up to 350–360°. GetEllipsePoint
                // supplies each point with the ellipse's axes and rotation.
                int pNum = int.Parse(Properties.Settings.Default.D_F1tELL);
                for (int i = 0; i < pNum; i++)
                {
                    sa = (Single)(i * 360.0 / pNum);
                    ea = (Single)((i + 1) * 360.0 / pNum);

                    Vector2 start = GetEllipsePoint(ellipseCenter, elli.MajorAxis, elli.MinorAxis, sa, elli.Rotation);
                    Vector2 end = GetEllipsePoint(ellipseCenter, elli.MajorAxis, elli.MinorAxis, ea, elli.Rotation);
                    float xstart = (float)start.X * cosA - (float)start.Y * sinA;
                    float ystart = (float)start.X * sinA + (float)start.Y * cosA;
                    float xend = (float)end.X * cosA - (float)end.Y * sinA;
                    float yend = (float)end.X * sinA + (float)end.Y * cosA;
                    wdata = new DXFdata(0, xstart + movX, ystart + movY, xend + movX, yend + movY, 0, 0, 0, 0, 0);
                    Ldxfb.Add(wdata);
                }
            }

            // スプライン
            foreach (Spline spline in dxf.Entities.Splines)
            {
                // The spline is sampled from its first to its last knot value in steps of
                // D_F1tSPL, with the final step clamped to the last knot. For knots 0..1 and step
                // 0.25 the samples are 0, 0.25, 0.5, 0.75 and 1. Points within 1e-6 of the
                // previous kept point are dropped.
                double piechi = double.Parse(Properties.Settings.Default.D_F1tSPL);
                List<Vector2> wsx = new List<Vector2>();
                double t = spline.Knots[0];
                double maxT = spline.Knots[spline.Knots.Length - 1];

                // 始点を追加
                Vector3 point = EvaluateSplinePoint(spline, t);
                wsx.Add(new Vector2(point.X, point.Y));

                double wx = t;
                Vector3? lastPoint = point;

                // 中間点を追加
                while (wx < maxT)
                {
                    wx += piechi;
                    if (wx > maxT) wx = maxT; // 端点補正

                    Vector3 evaluatePoint = EvaluateSplinePoint(spline, wx);

                    // 距離が微小な点はスキップ
                    if (!lastPoint.HasValue || DistanceBetweenPoints(lastPoint.Value, evaluatePoint) > 1e-6)
                    {
                        wsx.Add(new Vector2(evaluatePoint.X, evaluatePoint.Y));
                        lastPoint = evaluatePoint;
                    }
                }

                // 終点を追加（重複チェック込み）
                Vector3 endPoint = EvaluateSplinePoint(spline, maxT);
                if (DistanceBetweenPoints(lastPoint.Value, endPoint) > 1e-6)
                {
                    wsx.Add(new Vector2(endPoint.X, endPoint.Y));
                }

                // 線分生成（重複防止付き）
                for (int i = 0; i < wsx.Count - 1; i++)
                {
                    Vector2 start = wsx[i];
                    Vector2 end = wsx[i + 1];

                    if (!start.Equals(end))
                    {
                        float xstart = (float)(start.X * cosA - start.Y * sinA);
                        float ystart = (float)(start.X * sinA + start.Y * cosA);
                        float xend = (float)(end.X * cosA - end.Y * sinA);
                        float yend = (float)(end.X * sinA + end.Y * cosA);
                        wdata = new DXFdata(0, xstart + movX, ystart + movY, xend + movX, yend + movY, 0, 0, 0, 0, 0);
                        Ldxfb.Add(wdata);
                    }
                }
            }

            // 円
            foreach (netDxf.Entities.Circle c in dxf.Entities.Circles)
            {
                // 原点レイヤの円を使わない場合（使う場合は原点移動量取得時に追加済み）
                if (Properties.Settings.Default.D_F2OriginCheck == false)
                {
                    cx = Math.Abs((Single)(c.Center.X)) <= 0.000001 ? 0 : (Single)(c.Center.X);
                    cy = Math.Abs((Single)(c.Center.Y)) <= 0.000001 ? 0 : (Single)(c.Center.Y);
                    r = Math.Abs((Single)(c.Radius)) <= 0.000001 ? 0 : (Single)(c.Radius);
                    float xcenter = cx * cosA - cy * sinA;
                    float ycenter = cx * sinA + cy * cosA;
                    float sX = cx + r;
                    float sY = cy;
                    float eX = cx - r;
                    float eY = cy;
                    float xstart = sX * cosA - sY * sinA;
                    float ystart = sX * sinA + sY * cosA;
                    float xend = eX * cosA - eY * sinA;
                    float yend = eX * sinA + eY * cosA;
                    wdata = new DXFdata(3, xstart + movX, ystart + movY, xend + movX, yend + movY, xcenter + movX, ycenter + movY, r, 0, 180);
                    wLdxf = ArcEntityToLines(wdata, 1, 0.5f);
                    Ldxfb.AddRange(wLdxf);
                    wdata = new DXFdata(3, xend + movX, yend + movY, xstart + movX, ystart + movY, xcenter + movX, ycenter + movY, r, 180, 360);
                    wLdxf = ArcEntityToLines(wdata, 1, 0.5f);
                    Ldxfb.AddRange(wLdxf);
                }
            }

            // スナップ機能：頂点をスナップしてスムーズ化
            if (F1cBSnapV.Checked)
            {
                // SnapVertices returns a new list that replaces Ldxfb, so all chaining below works
                // on the snapped points; the snap distance comes from D_F1tSnapV.
                Ldxfb = SnapVertices(Ldxfb, float.Parse(Properties.Settings.Default.D_F1tSnapV));
            }

            buttonErase.Visible = true; //「Erase」ボタン表示 = true

            // 閉じた領域のリスト
            List<List<DXFdata>> wndxf = new List<List<DXFdata>>();

            // 原寸データ ⇒ 整形
            while (Ldxfb.Count > 0)
            {
                sx = Ldxfb[0].sx;
                sy = Ldxfb[0].sy;

                Ldxfa = new List<DXFdata>();

                // The chain starts with the seed, and Ldxfb is searched for a segment whose start,
                // or else end, lies within joinTol of the chain end. After each match i is set to
                // 0, and the loop's i++ resumes at index 1, skipping the seed. Earlier entries can
                // therefore still join the chain.
                if (radioButton1.Checked == true)
                {
                    // 1. 最初の組み合わせを検索
                    sx = Ldxfb[0].sx;
                    sy = Ldxfb[0].sy;
                    for (int i = 0; i < Ldxfb.Count; i++)
                    {
                        wdata = Ldxfb[i];
                        if (i == 0)
                        {
                            ex = wdata.ex;
                            ey = wdata.ey;
                            Ldxfa.Add(wdata);
                        }
                        else
                        {
                            if (IsSamePoint(wdata.sx, wdata.sy, ex, ey, joinTol)) // 一致を検索
                            {
                                ex = wdata.ex;
                                ey = wdata.ey;
                                Ldxfa.Add(wdata);
                                Ldxfb.RemoveAt(i);
                                i = 0; // 丸形状の一致を検索の為
                            }
                            else if (IsSamePoint(wdata.ex, wdata.ey, ex, ey, joinTol)) // 一致を検索
                            {
                                // A segment matched by its end is added reversed. Ends and angles
                                // are swapped and the arc type flips between 2 and 3 so it traces
                                // the same curve. A line (5,0)→(0,0) meeting a chain end at (0,0)
                                // is added as (0,0)→(5,0).
                                ex = wdata.sx;
                                ey = wdata.sy;
                                if (wdata.lac == 3) // 円弧の方向と始終点入替え
                                {
                                    wdata.lac = 2;
                                }
                                else if (wdata.lac == 2) wdata.lac = 3;
                                Ldxfa.Add(new DXFdata(wdata.lac, wdata.ex, wdata.ey, wdata.sx, wdata.sy, wdata.cx, wdata.cy, wdata.r, wdata.ea, wdata.sa));
                                Ldxfb.RemoveAt(i);
                                i = 0; // 丸形状の一致を検索の為
                            }
                        }
                    }
                }
                else
                {
                    // 1. 最初の組み合わせを検索
                    ex = Ldxfb[0].sx;
                    ey = Ldxfb[0].sy;

                    for (int i = 1; i < Ldxfb.Count; i++)
                    {
                        wdata = Ldxfb[i];

                        if (IsSamePoint(wdata.sx, wdata.sy, ex, ey, joinTol)) // 一致を検索
                        {
                            ex = wdata.ex;
                            ey = wdata.ey;
                            Ldxfa.Add(wdata);
                            Ldxfb.RemoveAt(i);
                            i = 0; // 丸形状の一致を検索の為
                        }
                        else if (IsSamePoint(wdata.ex, wdata.ey, ex, ey, joinTol)) // 一致を検索
                        {
                            ex = wdata.sx;
                            ey = wdata.sy;

                            if (wdata.lac == 2) // CW
                            {
                                wdata.lac = 3;
                            }
                            else if (wdata.lac == 3) // CCW
                            {
                                wdata.lac = 2;
                            }

                            Ldxfa.Add(new DXFdata(wdata.lac, wdata.ex, wdata.ey, wdata.sx, wdata.sy, wdata.cx, wdata.cy, wdata.r, wdata.ea, wdata.sa));
                            Ldxfb.RemoveAt(i);
                            i = 0; // 丸形状の一致を検索の為
                        }
                    }

                    // If the seed joins by its start, sx/sy becomes the chain end. If it joins by
                    // its end, sx/sy becomes that end, which already lies within joinTol of the
                    // chain end. Either way the closure test below passes. If it joins neither
                    // way, sx/sy keep the seed start from the top of the loop.
                    wdata = Ldxfb[0];
                    if (IsSamePoint(wdata.sx, wdata.sy, ex, ey, joinTol)) // 一致を検索
                    {
                        sx = wdata.sx;
                        sy = wdata.sy;
                        Ldxfa.Add(wdata);
                    }
                    else if (IsSamePoint(wdata.ex, wdata.ey, ex, ey, joinTol)) // 一致を検索
                    {
                        sx = wdata.ex;
                        sy = wdata.ey;
                        if (wdata.lac == 3) // 円弧の方向と始終点入替え
                        {
                            wdata.lac = 2;
                        }
                        else if (wdata.lac == 2) wdata.lac = 3;
                        Ldxfa.Add(new DXFdata(wdata.lac, wdata.ex, wdata.ey, wdata.sx, wdata.sy, wdata.cx, wdata.cy, wdata.r, wdata.ea, wdata.sa));
                    }
                }

                // Index 0 still holds the seed in both branches, because matches are only removed
                // at index 1 or higher.
                Ldxfb.RemoveAt(0);

                // 不連続処理
                if (Math.Abs(sx - ex) > joinTol || Math.Abs(sy - ey) > joinTol) // 不連続チェック
                {
                    if (wndxf.Count == 0 && Ldxfb.Count == 0) // 残りの輪郭にも閉じた領域が無い
                    {
                        // With no closed region at all the user may choose another file. Answering
                        // No sends the open chain to DXFDataGcordOut instead. Either way the
                        // method ends here.
                        DialogResult result = MessageBox.Show("このDXFデータは、閉じた領域が無いため\r\n走査線のNCプログラムに変換 出来ませでした。\r\n\r\nDXFデータを選択し直しますか？", "DXFデータの再選択", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            FileOpen();  // 「DXFファイルを開く」処理へ
                            return;
                        }

                        if (wndxf.Count == 0) DXFDataGcordOut(Ldxfa);
                        else
                        {
                            for (int i = 0; i < wndxf.Count; i++)
                            {
                                wndxfa = wndxf[i];
                                DXFDataGcordOut(wndxfa); // NCプログラム出力
                            }
                            DXFDataGcordOut(Ldxfa);  // NCプログラム出力
                        }

                        return;
                    }
                    else continue;
                }
                else
                {
                    // 閉じた形状 かつ 最低3要素（線または円弧”２”以上）以上
                    if (Ldxfa.Count > 2) wndxf.Add(new List<DXFdata>(Ldxfa));
                }

                Ldxfa.Clear();
            }

            string headerC;
            string footerC;
            bodyStr = "";
            // D_OSP selects the OSP header and footer templates; otherwise the FANUC ones are
            // used.
            if (Properties.Settings.Default.D_OSP) // OSP
            {
                headerC = Properties.Settings.Default.D_F2HeaderOSP;
                footerC = Properties.Settings.Default.D_F2FooterOSP;
            }
            else // FANUC
            {
                headerC = Properties.Settings.Default.D_F2HeaderFANUC;
                footerC = Properties.Settings.Default.D_F2FooterFANUC;
            }

            // In the code below, fP is the retract height, cFP the height the depth steps start
            // from, cuP the final depth, cuZ the depth step, and siZ the allowance left for a
            // separate finishing pass. dwF is the plunge feed and rlF the cutting feed; rP only
            // fills the [ZI] placeholder. Each Parse throws on non-numeric text.
            Single rP = float.Parse(Properties.Settings.Default.D_F2tReP);
            Single fP = float.Parse(Properties.Settings.Default.D_F2tFrP);
            Single cFP = float.Parse(Properties.Settings.Default.D_F2tCFP);
            Single cuP = float.Parse(Properties.Settings.Default.D_F2tCuP);
            Single cuZ = float.Parse(Properties.Settings.Default.D_F2tCuZ);
            Single ofset = float.Parse(F1tOfset.Text);
            // radioButton2 negates the distance passed to OffsetDXFContour_Clipper, so the contour
            // is offset to the other side.
            if (radioButton2.Checked == true) ofset *= -1;
            Single dwF = float.Parse(Properties.Settings.Default.D_F2tDwF);
            Single rlF = float.Parse(Properties.Settings.Default.D_F2tRLF);
            int S = int.Parse(Properties.Settings.Default.D_F2tSp);
            Single siZ = float.Parse(Properties.Settings.Default.D_F2tSiZ);
            int N = int.Parse(Properties.Settings.Default.D_F2tTN);

            // 走査線関連数値取得
            Single F1tSXY = float.Parse(this.F1tSXY.Text);        // 走査線間隔 (mm)
            // The link tolerance is a multiple of the scan spacing, used by AppendScanPass to
            // decide whether the tool stays down between lines.
            Single F1tNextTolerance = float.Parse(this.F1tNextTolerance.Text); // 近距離なら直線で繋ぐ

            // 共通置換
            headerC = headerC.Replace("[S]", "S" + S.ToString());
            headerC = headerC.Replace("[ZI]", string.Format("Z{0:0.0##}", rP));
            headerC = headerC.Replace("[N]", N.ToString());

            footerC = footerC.Replace("[S]", "S" + S.ToString());
            footerC = footerC.Replace("[ZI]", string.Format("Z{0:0.0##}", rP));
            footerC = footerC.Replace("[N]", N.ToString());

            // With the single-cut option, the depth step equals the full distance from cFP to cuP,
            // so the first step lands on cuP and there is no allowance pass. For example, cFP 1
            // and cuP −5 give cuZ 6, and one pass at −5.
            if (Properties.Settings.Default.D_checkBoxOnceZ) //１回の切込みz
            {
                cuZ = -(cuP - cFP);
                siZ = 0;
            }

            // prevX/prevY persist across depth passes and regions. In back-and-forth mode they
            // choose the direction of the first line of the next pass, and they also feed
            // ScanMove.
            Single prevX = 0;  // 直前の走査線終点X
            Single prevY = 0;  // 直前の走査線終点Y
            // wz is the current cutting depth: it starts at cFP and steps down by cuZ in each loop
            // below.
            Single wz = cFP;
            bool stop = false;
            string F2cod2 = "";

            if (Properties.Settings.Default.D_F1radioB_Ps || Properties.Settings.Default.D_F1radioB_PsI)
            {
                // PsI leaves out the single region with the largest MaxDistanceBetweenPoints
                // value. With no regions, farthest is null and nothing is removed.
                if (Properties.Settings.Default.D_F1radioB_PsI)
                {
                    // farthestを先に計算して、元のリストと結合する
                    var wndxfWithMax = wndxf.Select(rg => new
                    {
                        region = rg,
                        maxDist = MaxDistanceBetweenPoints(rg)
                    }).ToList();

                    // 並び替え：farthest（maxDist が大きい）を先頭に
                    var sorted = wndxfWithMax.OrderByDescending(x => x.maxDist).ToList();

                    // OrderByDescending keeps the original order on equal values, so on a tie the
                    // earliest such region is the one left out.
                    var farthest = sorted.FirstOrDefault();

                    // farthestを除いたリストを作る
                    var result = wndxfWithMax
                            .Where(x => x != farthest)
                            .Select(x => x.region)
                            .ToList();

                    wndxf = result.ToList();
                }

                List<int> skippedRegions = new List<int>(); // オフセット後に図形が残らなかった領域

                // Each region is cleaned, offset, scanned through all depth passes and then
                // finished by its profile before the next region starts. Its output is appended to
                // bodyStr.
                for (int k = 0; k < wndxf.Count; k++)
                {
                    stop = false;
                    wndxfa = wndxf[k];
                    // Short segments below the D_tReSeg length are removed and collinear ones
                    // merged before offsetting, so the offset receives fewer, longer segments.
                    wndxfa = RemoveSmallSegments(wndxfa, float.Parse(Properties.Settings.Default.D_tReSeg));
                    wndxfa = MergeCollinearSegments(wndxfa, 0.001f, 1f);

                    Ldxfc = OffsetDXFContour_Clipper(wndxfa, ofset);

                    // A region whose offset returns nothing is skipped without a record. Only one
                    // that vanishes after the optional clean-up steps is noted in skippedRegions.
                    if (Ldxfc == null || Ldxfc.Count == 0)
                    {
                        continue;
                    }
                    // 整形処理
                    if (Properties.Settings.Default.D_cMergCoLi) Ldxfc = MergeContinuousLines(Ldxfc, 0.01f, 1f);     // 線分結合
                    if (Properties.Settings.Default.D_cReArFrLi) Ldxfc = RecoverArcsFromLines(Ldxfc, 0.005f, 5);     // 線を円弧に戻す
                    if (Properties.Settings.Default.D_cMergCoAr) Ldxfc = MergeContinuousArcs(Ldxfc, 0.01f);     // 円弧結合

                    // オフセット導出した図形が存在しない場合
                    if (Ldxfc == null || Ldxfc.Count == 0)
                    {
                        skippedRegions.Add(k + 1); // 領域番号を記録
                        continue;
                    }
                    profileStr = ""; // 初期化

                    // The profile rapids to the first offset point, plunges to cuP at dwF, then
                    // writes each segment. For arcs, I/J are the centre minus the segment start:
                    // start (10,0) with centre (0,0) gives I-10 J0. Type 2 writes G02 and type 3
                    // writes G03. In bodyStr this block follows a retract to fP.
                    wdata = Ldxfc[0];
                    profileStr += string.Format("G00X{0}Y{1}\r\n", FormatNC(wdata.sx), FormatNC(wdata.sy));
                    profileStr += string.Format("G01Z{0}F{1}\r\n", FormatNC(cuP), FormatNC0(dwF));

                    for (int i = 0; i < Ldxfc.Count; i++)
                    {
                        wdata = Ldxfc[i];

                        if (wdata.lac == 0) // 直線
                        {
                            profileStr += string.Format("G01X{0}Y{1}F{2}\r\n", FormatNC(wdata.ex), FormatNC(wdata.ey), FormatNC0(rlF));
                        }
                        else if (wdata.lac == 2 || wdata.lac == 3) // Ｇ０２→ＣＷ Ｇ０３→ＣＣＷ
                        {
                            double i1 = wdata.cx - wdata.sx;
                            double j1 = wdata.cy - wdata.sy;
                            profileStr += string.Format("G0{0}X{1}Y{2}I{3}J{4}F{5}\r\n", wdata.lac, FormatNC(wdata.ex), FormatNC(wdata.ey), FormatNC(i1), FormatNC(j1), FormatNC0(rlF));
                        }
                    }

                    F1tOfset.ForeColor = System.Drawing.Color.Black;
                    label2.ForeColor = System.Drawing.Color.Black;
                    button3.Visible = true; // 走査線削除ボタン表示

                    GetMinMaxXY(Ldxfc, out xmin, out ymin, out xmax, out ymax);

                    // オフセットした図形の走査線交点データ取得
                    List<ScanningLdata> sdata;
                    // Scan lines run along Y, along X, or at the A angle, spaced by F1tSXY, and
                    // are clipped to this region's offset contour within its bounding box.
                    if (radioButtonY.Checked == true)
                        sdata = YScanIntersections(Ldxfc, xmin, xmax, ymin, ymax, F1tSXY);
                    else if (radioButtonX.Checked == true)
                        sdata = XScanIntersections(Ldxfc, xmin, xmax, ymin, ymax, F1tSXY);
                    else
                        sdata = AScanIntersections(Ldxfc, xmin, xmax, ymin, ymax, F1tSXY);

                    try
                    {
                        // Example with an allowance: cFP 1, cuP −5, cuZ 2 and siZ 0.5 step to −1
                        // and −3, then −5 is clamped to −4.5 and the loop stops. The finishing
                        // pass then runs at −5.
                        if (siZ > 0) // 切込量あり
                        {
                            while (wz > cuP + siZ)
                            {
                                wz -= cuZ;
                                if (wz < cuP + siZ)
                                {
                                    wz = cuP + siZ;
                                    stop = true;
                                }

                                // The optional DOWN POINT marker carries the 1-based region
                                // number, so it can be swapped for that region's start point after
                                // the program is assembled.
                                scanStr += "( - - - - Z" + wz.ToString() + " - - - - )\r\n";
                                if (checkBoxDownStrat.Checked) scanStr += "(DOWN POINT XY" + (k + 1).ToString() + ")";
                                AppendScanPass(sdata, checkBoxDownStrat.Checked);
                                if (stop) break;
                            }
                            // The finishing pass at cuP runs even when wz already started at or
                            // below cuP+siZ and the loop above did nothing.
                            wz = cuP;
                            scanStr += "( - - - - FINISH Z" + wz.ToString() + " - - - - )\r\n";
                            if (checkBoxDownStrat.Checked) scanStr += "(DOWN POINT XY" + (k + 1).ToString() + ")";
                            AppendScanPass(sdata, checkBoxDownStrat.Checked);
                        }
                        else
                        {
                            // Example without an allowance: cFP 1, cuP −5 and cuZ 2 give passes at
                            // −1 and −3. The step to −5 reaches cuP, so that last pass is labelled
                            // FINISH and the loop ends.
                            while (wz > cuP)
                            {
                                wz -= cuZ;
                                if (wz <= cuP)
                                {
                                    wz = cuP;
                                    scanStr += "( - - - - FINISH Z" + wz.ToString() + " - - - - )\r\n";
                                    stop = true;
                                }
                                else scanStr += "( - - - - Z" + wz.ToString() + " - - - - )\r\n";

                                if (checkBoxDownStrat.Checked) scanStr += "(DOWN POINT XY" + (k + 1).ToString() + ")";
                                AppendScanPass(sdata, checkBoxDownStrat.Checked);
                                if (stop) break;
                            }
                        }
                    }
                    catch
                    {
                        // Any exception while building passes replaces the output with the header,
                        // an error marker and the current region's profile, with the NaN
                        // coordinates in it labelled as an error, and the method stops.
                        MessageBox.Show("走査線計算に失敗しました。<(＿ ＿)>");
                        profileStr = profileStr.Replace("XNaNYNaN", "(XNANYNAN - ERROR)");
                        textBox1.Text = ProcessNCProgram(headerC + "\r\n\r\n( - - - - SCAN ERROR - - - - )\r\n\r\n" + string.Format("G00Z{0:0.0##}", fP) + "\r\n( - - - - PROFILE - - - - )\r\n" + profileStr + "\r\n" + footerC);
                        return;
                    }

                    // wz goes back to cFP so the next region again steps down from the top. This
                    // region's contours are kept in LdxfOffset before Ldxfc is cleared.
                    bodyStr += "( - - - - SCAN - - - - )\r\n" + scanStr + string.Format("G00Z{0:0.0##}", fP) + "\r\n( - - - - PROFILE - - - - )\r\n" + profileStr + F2cod2;
                    wz = cFP;
                    profileStr = "";
                    scanStr = "";
                    LdxfOffset.AddRange(Ldxfc);
                    Ldxfc.Clear();
                } // for終了

                // ProcessNCProgram runs on the whole text. NC_Affine is applied to the finished
                // text only, since the geometry itself was rotated when it was read.
                string program = ProcessNCProgram(headerC + bodyStr + footerC) + "\r\n";
                if (radioButtonA.Checked) // A平面角度逆回転
                {
                    program = NC_Affine(program);
                }
                // 切込み開始位置の差込み
                if (checkBoxDownStrat.Checked)
                {
                    // Each marker becomes a rapid XY move to the point typed in the matching pair
                    // of text boxes. The closing parenthesis in the search text keeps XY1 from
                    // matching XY10 or XY11. Markers for region numbers above 11 stay in the text
                    // unchanged.
                    program = program.Replace("(DOWN POINT XY1)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX1.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY1.Text)) + "(DOWN XY 1)");
                    program = program.Replace("(DOWN POINT XY2)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX2.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY2.Text)) + "(DOWN XY 2)");
                    program = program.Replace("(DOWN POINT XY3)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX3.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY3.Text)) + "(DOWN XY 3)");
                    program = program.Replace("(DOWN POINT XY4)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX4.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY4.Text)) + "(DOWN XY 4)");
                    program = program.Replace("(DOWN POINT XY5)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX5.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY5.Text)) + "(DOWN XY 5)");
                    program = program.Replace("(DOWN POINT XY6)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX6.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY6.Text)) + "(DOWN XY 6)");
                    program = program.Replace("(DOWN POINT XY7)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX7.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY7.Text)) + "(DOWN XY 7)");
                    program = program.Replace("(DOWN POINT XY8)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX8.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY8.Text)) + "(DOWN XY 8)");
                    program = program.Replace("(DOWN POINT XY9)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX9.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY9.Text)) + "(DOWN XY 9)");
                    program = program.Replace("(DOWN POINT XY10)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX10.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY10.Text)) + "(DOWN XY 10)");
                    program = program.Replace("(DOWN POINT XY11)", string.Format("\r\nG00X{0:0.0##}", float.Parse(tBDownStertX11.Text)) + string.Format("Y{0:0.0##}", float.Parse(tBDownStertY11.Text)) + "(DOWN XY 11)");
                }
                textBox1.Text = program;
            }

            // 全領域をオフセットしてからまとめて走査線
            else if (Properties.Settings.Default.D_F1radioB_Is || Properties.Settings.Default.D_F1radioB_IsS)
            {
                // Here every region is offset first and its contour collected in LdxfOffset. One
                // set of scan lines is then computed over all contours together.
                List<int> skippedRegions = new List<int>(); // オフセット後に図形が残らなかった領域

                for (int k = 0; k < wndxf.Count; k++)
                {
                    wndxfa = wndxf[k];
                    wndxfa = RemoveSmallSegments(wndxfa, float.Parse(Properties.Settings.Default.D_tReSeg));
                    wndxfa = MergeCollinearSegments(wndxfa, 0.001f, 1f);

                    Ldxfc = OffsetDXFContour_Clipper(wndxfa, ofset);

                    if (Ldxfc == null || Ldxfc.Count == 0)
                    {
                        continue;
                    }
                    // 整形処理
                    if (Properties.Settings.Default.D_cMergCoLi) Ldxfc = MergeContinuousLines(Ldxfc, 0.01f, 1f);     // 線分結合
                    if (Properties.Settings.Default.D_cReArFrLi) Ldxfc = RecoverArcsFromLines(Ldxfc, 0.005f, 5);     // 線を円弧に戻す
                    if (Properties.Settings.Default.D_cMergCoAr) Ldxfc = MergeContinuousArcs(Ldxfc, 0.01f);     // 円弧結合

                    // オフセット導出した図形が存在しない場合
                    if (Ldxfc == null || Ldxfc.Count == 0)
                    {
                        skippedRegions.Add(k + 1); // 領域番号を記録
                        continue;
                    }

                    // 先頭以外はZ退避してから移動
                    if (k != 0) profileStr += string.Format("G00Z{0:0.0##}", fP) + "\r\n";
                    else profileStr = "";

                    wdata = Ldxfc[0];
                    profileStr += string.Format("G00X{0}Y{1}\r\n", FormatNC(wdata.sx), FormatNC(wdata.sy));
                    profileStr += string.Format("G01Z{0}F{1}\r\n", FormatNC(cuP), FormatNC0(dwF));

                    for (int i = 0; i < Ldxfc.Count; i++)
                    {
                        wdata = Ldxfc[i];

                        if (wdata.lac == 0) // 直線
                        {
                            profileStr += string.Format("G01X{0}Y{1}F{2}\r\n", FormatNC(wdata.ex), FormatNC(wdata.ey), FormatNC0(rlF));
                        }
                        else if (wdata.lac == 2 || wdata.lac == 3) // Ｇ０２→ＣＷ Ｇ０３→ＣＣＷ
                        {
                            double i1 = wdata.cx - wdata.sx;
                            double j1 = wdata.cy - wdata.sy;
                            profileStr += string.Format("G0{0}X{1}Y{2}I{3}J{4}F{5}\r\n", wdata.lac, FormatNC(wdata.ex), FormatNC(wdata.ey), FormatNC(i1), FormatNC(j1), FormatNC0(rlF));
                        }
                    }

                    LdxfOffset.AddRange(Ldxfc);

                    F1tOfset.ForeColor = System.Drawing.Color.Black;
                    label2.ForeColor = System.Drawing.Color.Black;
                    button3.Visible = true; // 走査線削除ボタン表示
                } // for終了

                // The bounding box spans all offset contours, so each scan line crosses every
                // region in one set.
                GetMinMaxXY(LdxfOffset, out xmin, out ymin, out xmax, out ymax);

                // オフセットした全図形の走査線交点データ取得
                List<ScanningLdata> sdata;
                if (radioButtonY.Checked == true)
                    sdata = YScanIntersections(LdxfOffset, xmin, xmax, ymin, ymax, F1tSXY);
                else if (radioButtonX.Checked == true)
                    sdata = XScanIntersections(LdxfOffset, xmin, xmax, ymin, ymax, F1tSXY);
                else
                    sdata = AScanIntersections(LdxfOffset, xmin, xmax, ymin, ymax, F1tSXY);

                // IsS reorders the scan lines with SortByClosestPoint before any pass is written.
                if (Properties.Settings.Default.D_F1radioB_IsS) sdata = SortByClosestPoint(sdata); // 近い順に並べ替え

                // The same depth sequence as the per-region mode runs once over the combined scan
                // lines, with no DOWN POINT markers.
                try
                {
                    if (siZ > 0) // 切込量あり
                    {
                        while (wz > cuP + siZ)
                        {
                            wz -= cuZ;
                            if (wz < cuP + siZ)
                            {
                                wz = cuP + siZ;
                                stop = true;
                            }

                            scanStr += "( - - - - Z" + wz.ToString() + " - - - - )\r\n";
                            AppendScanPass(sdata, false);
                            if (stop) break;
                        }
                        wz = cuP;
                        scanStr += "( - - - - FINISH Z" + wz.ToString() + " - - - - )\r\n";
                        AppendScanPass(sdata, false);
                    }
                    else
                    {
                        while (wz > cuP)
                        {
                            wz -= cuZ;
                            if (wz <= cuP)
                            {
                                wz = cuP;
                                scanStr += "( - - - - FINISH Z" + wz.ToString() + " - - - - )\r\n";
                                stop = true;
                            }
                            else scanStr += "( - - - - Z" + wz.ToString() + " - - - - )\r\n";

                            AppendScanPass(sdata, false);
                            if (stop) break;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("走査線計算に失敗しました。<(＿ ＿)>");
                    profileStr = profileStr.Replace("XNaNYNaN", "(XNANYNAN - ERROR)");
                    textBox1.Text = ProcessNCProgram(headerC + "\r\n\r\n( - - - - SCAN ERROR - - - - )\r\n\r\n" + string.Format("G00Z{0:0.0##}", fP) + "\r\n( - - - - PROFILE - - - - )\r\n" + profileStr + "\r\n" + footerC);
                    return;
                }

                // All scan passes come first and all region profiles after one retract, then
                // ProcessNCProgram and, for the A plane, NC_Affine.
                string program = ProcessNCProgram(headerC + "( - - - - SCAN - - - - )\r\n" + scanStr + string.Format("G00Z{0:0.0##}", fP) + "\r\n( - - - - PROFILE - - - - )\r\n" + profileStr + F2cod2 + footerC) + "\r\n";
                if (radioButtonA.Checked) // A平面角度逆回転
                {
                    program = NC_Affine(program);
                }
                textBox1.Text = program;
            }
            else if (Properties.Settings.Default.D_F1radioB_T)
            // 選択したオフセット輪郭（走査線下っ面ボーリング）
            {
                // This mode makes no scan lines. Each depth pass follows every contour in
                // LdxfOffset; an earlier rotation by A is never applied here.
                List<int> skippedRegions = new List<int>(); // オフセット後に図形が残らなかった領域

                for (int k = 0; k < wndxf.Count; k++)
                {
                    wndxfa = wndxf[k];
                    wndxfa = RemoveSmallSegments(wndxfa, float.Parse(Properties.Settings.Default.D_tReSeg));
                    wndxfa = MergeCollinearSegments(wndxfa, 0.001f, 1f);

                    Ldxfc = OffsetDXFContour_Clipper(wndxfa, ofset);

                    if (Ldxfc == null || Ldxfc.Count == 0)
                    {
                        continue;
                    }
                    // 整形処理
                    if (Properties.Settings.Default.D_cMergCoLi) Ldxfc = MergeContinuousLines(Ldxfc, 0.01f, 1f);     // 線分結合
                    if (Properties.Settings.Default.D_cReArFrLi) Ldxfc = RecoverArcsFromLines(Ldxfc, 0.005f, 5);     // 線を円弧に戻す
                    if (Properties.Settings.Default.D_cMergCoAr) Ldxfc = MergeContinuousArcs(Ldxfc, 0.01f);     // 円弧結合

                    // オフセット導出した図形が存在しない場合
                    if (Ldxfc == null || Ldxfc.Count == 0)
                    {
                        skippedRegions.Add(k + 1); // 領域番号を記録
                        continue;
                    }

                    // 先頭以外はZ退避してから移動
                    if (k != 0) profileStr += string.Format("G00Z{0:0.0##}", fP) + "\r\n";
                    else profileStr = "";

                    wdata = Ldxfc[0];
                    profileStr += string.Format("G00X{0}Y{1}\r\n", FormatNC(wdata.sx), FormatNC(wdata.sy));
                    profileStr += string.Format("G01Z{0}F{1}\r\n", FormatNC(cuP), FormatNC0(dwF));

                    for (int i = 0; i < Ldxfc.Count; i++)
                    {
                        wdata = Ldxfc[i];

                        if (wdata.lac == 0) // 直線
                        {
                            profileStr += string.Format("G01X{0}Y{1}F{2}\r\n", FormatNC(wdata.ex), FormatNC(wdata.ey), FormatNC0(rlF));
                        }
                        else if (wdata.lac == 2 || wdata.lac == 3) // Ｇ０２→ＣＷ Ｇ０３→ＣＣＷ
                        {
                            double i1 = wdata.cx - wdata.sx;
                            double j1 = wdata.cy - wdata.sy;
                            profileStr += string.Format("G0{0}X{1}Y{2}I{3}J{4}F{5}\r\n", wdata.lac, FormatNC(wdata.ex), FormatNC(wdata.ey), FormatNC(i1), FormatNC(j1), FormatNC0(rlF));
                        }
                    }

                    LdxfOffset.AddRange(Ldxfc);

                    F1tOfset.ForeColor = System.Drawing.Color.Black;
                    label2.ForeColor = System.Drawing.Color.Black;
                    button3.Visible = true; // 走査線削除ボタン表示
                } // for終了

                // 走査線下っ面ボーリング ここから
                PointF previousIntersection = PointF.Empty;  // 直線Zに戻った時の点を記録(前の交点処理)
                PointF nowStartPoint = PointF.Empty; // 戻り移動の終点
                PointF nowEndPoint = PointF.Empty; // 戻り移動の円弧中心
                int nowLac = 0;
                // isFirstIteration is set back to true after every depth pass, so each pass starts
                // with a retract and a move to the first contour start.
                bool isFirstIteration = true; // パス先頭の位置決めが必要
                bool isCalM = false; // 交点後の再切込み待ち
                bool isMoveZ = false; // 戻り移動が必要

                try
                {
                    // In this branch every cut segment gets an explicit F word, because
                    // AppendBoringPass is called with true.
                    if (siZ > 0) // 切込量あり
                    {
                        while (wz > cuP + siZ)
                        {
                            wz -= cuZ;
                            if (wz < cuP + siZ)
                            {
                                wz = cuP + siZ;
                                stop = true;
                            }

                            scanStr += "( - - - - Z" + wz.ToString() + " - - - - )\r\n";
                            // isFirstIteration is true here on every pass, so each pass begins
                            // with a retract to fP.
                            if (isFirstIteration == true) scanStr += string.Format("G00Z{0:0.0##}", fP) + "\r\n";

                            AppendBoringPass(true);
                            isFirstIteration = true;
                            if (stop) break;
                        }
                        wz = cuP;
                        scanStr += "( - - - - FINISH Z" + wz.ToString() + " - - - - )\r\n";
                        // The finishing pass at cuP always follows a retract.
                        scanStr += string.Format("G00Z{0:0.0##}", fP) + "\r\n";

                        AppendBoringPass(true);
                    }
                    else // 切込量がオフのルーチン
                    {
                        while (wz > cuP)
                        {
                            wz -= cuZ;
                            if (wz <= cuP)
                            {
                                wz = cuP;
                                scanStr += "( - - - - FINISH Z" + wz.ToString() + " - - - - )\r\n";
                                stop = true;
                            }
                            else
                            {
                                scanStr += "( - - - - Z" + wz.ToString() + " - - - - )\r\n";
                            }
                            if (isFirstIteration == true) scanStr += string.Format("G00Z{0:0.0##}", fP) + "\r\n";

                            // Called with false, so only the first segment of a pass carries F. A
                            // return move onto a straight reference gets the "OK ?" note.
                            AppendBoringPass(false);
                            isFirstIteration = true;
                            if (stop) break;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("走査線計算に失敗しました。<(＿ ＿)>");
                    profileStr = profileStr.Replace("XNaNYNaN", "(XNANYNAN - ERROR)");
                    textBox1.Text = ProcessNCProgram(headerC + "\r\n\r\n( - - - - SCAN ERROR - - - - )\r\n\r\n" + string.Format("G00Z{0:0.0##}", fP) + "\r\n( - - - - PROFILE - - - - )\r\n\r\n" + footerC);
                    return;
                }

                // The whole program is the boring passes alone. NC_Affine is not applied, since
                // rotation was never applied in this mode.
                textBox1.Text = ProcessNCProgram(headerC + "( - - - - SCAN - - - - )\r\n" + scanStr + string.Format("G00Z{0:0.0##}", fP) + "\r\n( - - - - PROFILE - - - - )\r\n" + F2cod2 + footerC) + "\r\n";

                // オフセット輪郭１周分（feedEachSegment = 各セグメントにF指令を付ける）
                void AppendBoringPass(bool feedEachSegment)
                {
                    // Walks all LdxfOffset segments once at depth wz. Segment 0 starts the pass: a
                    // bare XY after the retract on the first pass, then a plunge at dwF and its
                    // cut. Later segments are cut with G01/G02/G03, except the first segment of
                    // each later contour. That one becomes a positioning move to its end, followed
                    // by a plunge.
                    for (int idx = 0; idx < LdxfOffset.Count; idx++)
                    {
                        DXFdata seg = LdxfOffset[idx];
                        if (idx > 0)
                        { // １セグメントの終点
                            if (isCalM == false)
                            {
                                if (seg.lac == 0) // 直線
                                {
                                    scanStr += string.Format("G01X{0:0.0##}", seg.ex) + string.Format("Y{0:0.0##}", seg.ey);
                                }
                                else
                                {
                                    scanStr += "G0" + seg.lac.ToString() + string.Format("X{0:0.0##}", seg.ex) + string.Format("Y{0:0.0##}", seg.ey)
                                        + ArcIJ(seg.cx - seg.sx, seg.cy - seg.sy);
                                }
                                // Without an explicit F the cutting feed carries over from the
                                // previous block.
                                if (feedEachSegment) scanStr += string.Format("F{0:0.#}", rlF);
                            }
                            else
                            {
                                // 交点始点 + Z切込み
                                scanStr += string.Format("X{0:0.0##}", seg.ex) + string.Format("Y{0:0.0##}", seg.ey) + "\r\n";
                                scanStr += string.Format("G01Z{0:0.0##}", wz) + string.Format("F{0:0.#}", dwF);
                                isCalM = false; // 次の走査線サイクルへ
                            }
                        }
                        else // １セグメントの始点
                        {
                            if (isFirstIteration == true)
                            {
                                // After the preceding G00Z line this bare XY is a rapid to the
                                // first contour start, which is also stored as the point that will
                                // close it.
                                scanStr += string.Format("X{0:0.0##}", seg.sx) + string.Format("Y{0:0.0##}", seg.sy) + "\r\n";
                                isFirstIteration = false;
                                previousIntersection.X = seg.sx;
                                previousIntersection.Y = seg.sy;
                            }
                            // Every pass plunges at the first segment's start to the current wz at
                            // feed dwF before cutting.
                            scanStr += string.Format("G01Z{0:0.0##}", wz) + string.Format("F{0:0.#}", dwF) + "\r\n";

                            if (seg.lac == 0) // 直線
                            {
                                scanStr += string.Format("G01X{0:0.0##}", seg.ex) + string.Format("Y{0:0.0##}", seg.ey);
                            }
                            else
                            {
                                scanStr += "G0" + seg.lac.ToString() + string.Format("X{0:0.0##}", seg.ex) + string.Format("Y{0:0.0##}", seg.ey)
                                    + ArcIJ(seg.cx - seg.sx, seg.cy - seg.sy);
                            }
                            scanStr += string.Format("F{0:0.#}", rlF);
                        }
                        scanStr += "\r\n";

                        // 交点交差判定
                        bool atIntersection = previousIntersection.X == seg.ex && previousIntersection.Y == seg.ey;
                        if (atIntersection && idx < LdxfOffset.Count - 1)
                        {
                            // Example: contour B runs Q0→Q1, Q1→Q2, Q2→Q3, Q3→Q0. The tool rapids
                            // to Q1, plunges, and cuts through to Q0. When Q0 is reached, the held
                            // move Q0→Q1 is cut before the retract. For the first contour isMoveZ
                            // is still false, so there is no return move.
                            if (isMoveZ == true) AppendReturnMove(seg, false, !feedEachSegment);
                            // Z退避
                            scanStr += string.Format("G00Z{0:0.0##}", fP) + "\r\n";
                            // 新規座標取得
                            DXFdata next = LdxfOffset[idx + 1];
                            previousIntersection.X = next.sx;
                            previousIntersection.Y = next.sy;
                            nowStartPoint.X = next.ex;
                            nowStartPoint.Y = next.ey;
                            nowEndPoint.X = next.cx;
                            nowEndPoint.Y = next.cy;
                            nowLac = next.lac;
                            isCalM = true;
                            isMoveZ = true;
                        }
                        else if (atIntersection && idx == LdxfOffset.Count - 1)
                        {
                            // At the last segment the held first segment of the final contour is
                            // cut if there is one. Both flags then reset so the next depth pass
                            // starts clean.
                            if (isMoveZ == true) AppendReturnMove(seg, true, !feedEachSegment);
                            isCalM = false;
                            isMoveZ = false;
                        }
                    }
                }

                // 交点から保持したセグメントへの戻り移動
                void AppendReturnMove(DXFdata seg, bool isLast, bool markUncertain)
                {
                    // A held straight segment is cut with G01 straight to its end point.
                    if (nowLac == 0)
                    {
                        scanStr += string.Format("G01X{0:0.0##}", nowStartPoint.X) + string.Format("Y{0:0.0##}", nowStartPoint.Y) + "\r\n";
                        return;
                    }
                    // The G number comes from refLac: the current segment's type, or for the last
                    // contour the type of wndxfa's last segment. I/J use the held centre minus the
                    // tool position at the contour start.
                    int refLac = isLast ? wndxfa[wndxfa.Count - 1].lac : seg.lac;
                    string arcEnd = string.Format("X{0:0.0##}", nowStartPoint.X) + string.Format("Y{0:0.0##}", nowStartPoint.Y)
                        + ArcIJ(nowEndPoint.X - seg.ex, nowEndPoint.Y - seg.ey);
                    if (markUncertain && refLac == 0)
                    {
                        // When markUncertain is set and refLac is 0, the held segment's own type
                        // is written, with a "( G0n OK ? )" note for the operator to check.
                        scanStr += "G0" + nowLac.ToString() + arcEnd + "( G0" + nowLac.ToString() + " OK ? )\r\n";
                    }
                    else
                    {
                        scanStr += "G0" + refLac.ToString() + arcEnd + "\r\n";
                    }
                }
            } // "T（ﾌﾟﾛﾌｧｲﾙ)" 終了

            // 走査線１パス分のNCプログラム追加（downStart = 切込んでから開始位置へ移動）
            void AppendScanPass(List<ScanningLdata> scans, bool downStart)
            {
                // Each scan line is entered by retract, rapid and plunge to the current wz, unless
                // the back-and-forth mode links it to the previous line at depth.
                string rapidUp = string.Format("G00Z{0:0.0##}", fP) + "\r\n";
                string plunge = string.Format("G01Z{0:0.0##}", wz) + string.Format("F{0:0.#}", dwF) + "\r\n";
                string feed = string.Format("F{0:0.#}", rlF);

                // Back-and-forth mode is used only when there is at least one scan line; otherwise
                // the one-direction loop runs and writes nothing for an empty list.
                if (radioButtonTwo.Checked && scans.Count > 0) // 往復走査（走査線が無い小さな領域は片方向と同じく何も出さない）
                {
                    ScanningLdata first = scans[0];
                    // Only X is compared. If the previous pass ended at the first line's end X,
                    // the pass starts from that end and runs backwards.
                    bool firstForward = prevX != first.ex; // 直前の終点が最初の走査線の終点側なら逆向きに始める
                    if (firstForward)
                    {
                        // With downStart the plunge comes before the XY. Since the plunge is a
                        // G01, the tool feeds at depth from the marker's down point to the line
                        // start.
                        if (!downStart) scanStr += rapidUp + ScanXY(first.sx, first.sy) + "\r\n" + plunge;
                        else scanStr += rapidUp + plunge + ScanXY(first.sx, first.sy) + "\r\n";
                        scanStr += ScanCut(first, first.ex, first.ey) + feed + "\r\n";
                        prevX = first.ex;
                        prevY = first.ey;
                    }
                    else
                    {
                        scanStr += rapidUp + ScanXY(first.ex, first.ey) + "\r\n" + plunge;
                        scanStr += ScanCut(first, first.sx, first.sy) + feed + "\r\n";
                        prevX = first.sx;
                        prevY = first.sy;
                    }

                    for (int idx = 1; idx < scans.Count; idx++)
                    {
                        ScanningLdata line = scans[idx];
                        bool forward = (idx % 2 == 0) == firstForward;
                        float inX = forward ? line.sx : line.ex;
                        float inY = forward ? line.sy : line.ey;
                        float outX = forward ? line.ex : line.sx;
                        float outY = forward ? line.ey : line.sy;

                        // Example: spacing 1 and tolerance 1.5 give a link limit of 1.5. A 1.0 gap
                        // to the next line is fed at depth, while a 2.0 gap gets retract, rapid
                        // and plunge.
                        if (Math.Sqrt(Math.Pow(prevX - inX, 2) + Math.Pow(prevY - inY, 2)) < F1tNextTolerance * F1tSXY)
                        {
                            // 近距離なら切込んだまま直線で繋ぐ
                            scanStr += ScanMove(inX, inY) + "\r\n";
                            // Linked cuts carry no F because the cutting feed is still modal from
                            // the previous line.
                            scanStr += ScanCut(line, outX, outY) + "\r\n";
                        }
                        else
                        {
                            scanStr += rapidUp + ScanXY(inX, inY) + "\r\n" + plunge;
                            scanStr += ScanCut(line, outX, outY) + feed + "\r\n";
                        }
                        prevX = outX;
                        prevY = outY;
                    }
                }
                else // 片方向走査
                {
                    // Every line is cut start→end with its own retract, rapid and plunge.
                    // prevX/prevY are not updated here.
                    for (int idx = 0; idx < scans.Count; idx++)
                    {
                        ScanningLdata line = scans[idx];
                        scanStr += rapidUp + ScanXY(line.sx, line.sy) + "\r\n" + plunge;
                        scanStr += ScanCut(line, line.ex, line.ey) + feed + "\r\n";
                    }
                }
            }

            string ScanXY(float x, float y)
            {
                // Coordinates use 0.0##: x 12 and y 3.14159 give "X12.0Y3.142".
                return string.Format("X{0:0.0##}", x) + string.Format("Y{0:0.0##}", y);
            }

            // 直前位置から変化する軸のみ出力
            string ScanMove(float x, float y)
            {
                // prevX/prevY must hold the current tool position. An unchanged X writes only Y,
                // an unchanged Y writes only X.
                if (prevX == x) return string.Format("Y{0:0.0##}", y);
                if (prevY == y) return string.Format("X{0:0.0##}", x);
                return ScanXY(x, y);
            }

            // 走査線の向きに応じて変化する軸のみ出力
            string ScanCut(ScanningLdata line, float x, float y)
            {
                // A vertical line (equal X ends) writes only Y and a horizontal one only X. A line
                // at the A angle writes both.
                if (line.sx == line.ex) return string.Format("Y{0:0.0##}", y);
                if (line.sy == line.ey) return string.Format("X{0:0.0##}", x);
                return ScanXY(x, y);
            }

            // 円弧中心I・J（０は省略）
            string ArcIJ(float di, float dj)
            {
                // Zero components are left out: di 0 and dj 5 give "J5.0", and di −2.5 with dj 0
                // gives "I-2.5".
                return (di != 0f ? string.Format("I{0:0.0##}", di) : "") + (dj != 0f ? string.Format("J{0:0.0##}", dj) : "");
            }
        }

    }
}
