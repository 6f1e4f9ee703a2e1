/*
 * Turns DXF outline elements (lac 0 straight lines, lac 2 and 3 arcs) into parallel scan segments
 * and into G-code, builds a gear-outline DXF document, and keeps some form controls in step with
 * their checkboxes. The three scan routines step a line across a bounding box at a fixed pitch.
 * For each step they collect crossings from the line routines and the two arc routines, which call
 * IsWithinArcRange to keep only points on the arc's sweep. They then sort the crossings, merge
 * near-duplicates and pair them into segments. radioButtonMIN sets the scan order for the Y and X
 * scans and the segment direction for AScan. buttonMakeGear_Click blocks generation on flagged
 * inputs, then runs MakeGear, which overwrites dxfAText, and redraws.
 */
using System;
using System.Windows.Forms;
using System.Numerics;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra;
using OpenTK;
using NC2T;
using OpenTK.Graphics.OpenGL;
using Drawing = System.Drawing;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using NC2T.Properties;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

using netDxf;
using netDxf.Tables;
using netDxf.Collections;
using netDxf.Entities;
using netDxf.Blocks;
using netDxf.Objects;
using Microsoft.VisualBasic;

using Clipper2Lib;


namespace NC2T
{
    public partial class Form1 : Form
    {
        // 円弧範囲判定（startAngle→endAngle が lac の方向をたどる弧に含まれるか）
        private bool IsAngleInArc(float startAngle, float endAngle, float angle, int lac)
        {
            // For lac 2 (CW) the span runs downward from startAngle to endAngle. When endAngle is
            // not below startAngle, the span wraps through 0°, so the test becomes [0, startAngle]
            // or [endAngle, 360]. Angles are in degrees within 0–360. Example: CW from 30° to 300°
            // covers 10° but not 200°.
            if (lac == 2) // CW
            {
                if (endAngle < startAngle)
                    return (angle >= endAngle && angle <= startAngle);
                else
                    return (angle == 0f || (angle <= startAngle && angle >= 0f) || (angle >= endAngle && angle <= 360f));
            }
            else if (lac == 3) // CCW
            {
                // The CCW case mirrors CW: the span rises from startAngle to endAngle and wraps
                // through 360° when endAngle is not above startAngle. Example: CCW from 300° to
                // 30° covers 350° and 10° but not 200°.
                if (endAngle > startAngle)
                    return (angle >= startAngle && angle <= endAngle);
                else
                    return (angle == 0f || (angle <= endAngle && angle >= 0f) || (angle >= startAngle && angle <= 360f));
            }
            // Any lac other than 2 or 3 never counts as an arc here.
            return false;
        }

        private float DegreeToRadian(float angle)
        {
            // Scales the angle by the form field PIs180I.
            return PIs180I * angle;
        }

        // 平行線（Y走査）の交点算出メソッド
        public List<ScanningLdata> YScanIntersections(List<DXFdata> Ldxf, float minX, float maxX, float minY, float maxY, float pitch)
        {
            // Produces one ScanningLdata per inside span, row by row in scan order, with spans
            // ascending in X within a row. pitch must be greater than zero, otherwise y never
            // passes its bound and the loop does not end. Because y is accumulated in float, rows
            // drift slightly and the last row can fall just short of maxY.
            List<ScanningLdata> MakeLines = new List<ScanningLdata>();

            // radioButtonMIN only chooses the row order: checked runs from minY upward, unchecked
            // from maxY downward. Crossings are found the same way in both orders.
            if (radioButtonMIN.Checked)
            {
                // 下から上にスキャン
                for (float y = minY; y <= maxY; y += pitch)
                {
                    // Rebuilt for every row. It holds every crossing of this row with any element,
                    // and all of them share Y = y.
                    List<System.Numerics.Vector2> intersections = new List<System.Numerics.Vector2>();

                    foreach (var dxfElement in Ldxf)
                    {
                        // Elements whose lac is not 0, 2 or 3 add nothing.
                        if (dxfElement.lac == 0) // 直線
                        {
                            // 水平線はスキップ
                            if (Math.Abs(dxfElement.sy - dxfElement.ey) < 1e-6)
                                continue;

                            // LineIntersection accepts both endpoints, so a vertex shared by two
                            // consecutive lines gives the same point twice. The merge step below
                            // collapses the pair.
                            var point = LineIntersection(dxfElement, y);
                            if (point.HasValue)
                            {
                                intersections.Add(point.Value);
                            }
                        }
                        else if (dxfElement.lac == 2 || dxfElement.lac == 3) // 円弧
                        {
                            // An arc adds zero, one or two points. A row tangent to the arc adds
                            // two equal points, which are merged below.
                            intersections.AddRange(ArcIntersection(dxfElement, y));
                        }
                    }

                    // Xで昇順ソート
                    intersections.Sort((a, b) => a.X.CompareTo(b.X));

                    // ほぼ重なる交点を削除
                    for (int i = 0; i < intersections.Count - 1; i++)
                    {
                        // After RemoveAt, i-- makes the loop compare the same i with its new
                        // neighbour, so a run of close points collapses to its first point.
                        // Example: X = [3, 3.0000005, 7] becomes [3, 7].
                        if (Math.Abs(intersections[i].X - intersections[i + 1].X) < 1e-6 &&
                            Math.Abs(intersections[i].Y - intersections[i + 1].Y) < 1e-6)
                        {
                            intersections.RemoveAt(i + 1);
                            i--;
                        }
                    }

                    // 交点が2の倍数になるようペアリング
                    for (int i = 0; i < intersections.Count - 1; i += 2)
                    {
                        // Crossings pair in order (0,1), (2,3) and so on. With an odd count the
                        // last point is dropped by the loop bound. Example: X = [2, 5, 8, 11]
                        // gives spans 2→5 and 8→11 at this y. If a pair has equal X, i-- combined
                        // with i += 2 shifts the pairing by one, leaving the point at i unpaired.
                        if (intersections[i].X != intersections[i + 1].X)
                        {
                            // StartX, StartY, EndX, EndY に y を詰めて格納
                            MakeLines.Add(new ScanningLdata(intersections[i].X, y, intersections[i + 1].X, y));
                        }
                        else
                        {
                            i--;
                        }
                    }
                }
            }
            else
            {
                // 上から下にスキャン
                for (float y = maxY; y >= minY; y -= pitch)
                {
                    // Same steps as the upward branch, except that lines are not pre-filtered by
                    // the 1e-6 tolerance. Only lines with sy exactly equal to ey are rejected,
                    // inside LineIntersection.
                    List<System.Numerics.Vector2> intersections = new List<System.Numerics.Vector2>();

                    foreach (var dxfElement in Ldxf)
                    {
                        if (dxfElement.lac == 0) // 直線
                        {
                            var point = LineIntersection(dxfElement, y);
                            if (point.HasValue)
                            {
                                intersections.Add(point.Value);
                            }
                        }
                        else if (dxfElement.lac == 2 || dxfElement.lac == 3) // 円弧
                        {
                            intersections.AddRange(ArcIntersection(dxfElement, y));
                        }
                    }

                    // Xで昇順ソート
                    intersections.Sort((a, b) => a.X.CompareTo(b.X));

                    // ほぼ重なる交点を削除
                    for (int i = 0; i < intersections.Count - 1; i++)
                    {
                        if (Math.Abs(intersections[i].X - intersections[i + 1].X) < 1e-6 &&
                            Math.Abs(intersections[i].Y - intersections[i + 1].Y) < 1e-6)
                        {
                            intersections.RemoveAt(i + 1);
                            i--;
                        }
                    }

                    // 交点が2の倍数になるようペアリング
                    for (int i = 0; i < intersections.Count - 1; i += 2)
                    {
                        if (intersections[i].X != intersections[i + 1].X)
                        {
                            // In both row orders a segment starts at the smaller X.
                            MakeLines.Add(new ScanningLdata(intersections[i].X, y, intersections[i + 1].X, y));
                        }
                        else
                        {
                            i--;
                        }
                    }
                }
            }

            // The list is empty when no row meets any element.
            return MakeLines;
        }

        /// <summary>
        /// Treats the segment parametrically: t = (y − sy)/(ey − sy) is the fraction along it where
        /// the row meets it, and t outside [0, 1] means the row misses it. Exactly horizontal
        /// segments return null before the division by zero. Example: (0,0)→(10,10) at y = 4 gives
        /// t = 0.4 and x = 4.
        /// </summary>
        public System.Numerics.Vector2? LineIntersection(DXFdata line, float y)
        {
            float x1 = line.sx;
            float y1 = line.sy;
            float x2 = line.ex;
            float y2 = line.ey;

            if (y1 == y2) return null;

            float t = (y - y1) / (y2 - y1);
            // t of exactly 0 or 1 is kept, so endpoints count as crossings.
            if (t < 0 || t > 1) return null;

            float x = x1 + t * (x2 - x1);
            return new System.Numerics.Vector2(x, y);
        }

        /// <summary>
        /// Crosses the row with the full circle first: a row dy above the centre meets it at x = cx
        /// ± √(r² − dy²). Each root is kept only if IsWithinArcRange accepts it. A row farther than
        /// r from the centre gives an empty list. Example: centre (0,0), r = 5, y = 3 gives x = −4
        /// and 4.
        /// </summary>
        public List<System.Numerics.Vector2> ArcIntersection(DXFdata arc, float y)
        {
            List<System.Numerics.Vector2> intersections = new List<System.Numerics.Vector2>();
            float cx = arc.cx;
            float cy = arc.cy;
            float r = arc.r;
            float sa = arc.sa;
            float ea = arc.ea;

            float dy = y - cy;
            float discriminant = r * r - dy * dy;

            if (discriminant < 0) return intersections;

            float sqrtD = (float)Math.Sqrt(discriminant);
            float x1 = cx - sqrtD;
            float x2 = cx + sqrtD;

            // x1 is never greater than x2, so this arc's points enter in ascending X.
            if (IsWithinArcRange(arc, x1, y))
                intersections.Add(new System.Numerics.Vector2(x1, y));
            if (IsWithinArcRange(arc, x2, y))
                intersections.Add(new System.Numerics.Vector2(x2, y));

            return intersections;
        }

        /// <summary>
        /// Takes the point's polar angle around the arc centre in degrees, moves it from Atan2's
        /// (−180, 180] into [0, 360), then compares it with sa and ea. For lac 2 the sweep runs
        /// from sa down to ea; every other lac is treated as counter-clockwise from sa up to ea. If
        /// sa equals ea, both branches return false. Example: CCW with sa = 90 and ea = 180, and a
        /// point at (−3, 4) from the centre, gives about 126.9°, which is inside.
        /// </summary>
        public bool IsWithinArcRange(DXFdata arc, float x, float y)
        {
            float angle = (float)(Math.Atan2(y - arc.cy, x - arc.cx) * (180f / Math.PI));
            if (angle < 0)
                angle += 360;

            // CW with sa < ea wraps through 0°: the accepted ranges are [0, sa) and [ea, 360]. The
            // sa bound is exclusive in this case.
            if (arc.lac == 2) // 時計回り
                return (((arc.sa < arc.ea) && ((angle >= 0 && angle < arc.sa) || (angle <= 360 && angle >= arc.ea)))) ||
                       ((arc.sa > arc.ea) && (angle <= arc.sa && angle >= arc.ea));

            else // 反時計回り
                return (((arc.sa > arc.ea) && ((angle >= 0 && angle <= arc.ea) || (angle <= 360 && angle >= arc.sa)))) ||
                       ((arc.sa < arc.ea) && (angle >= arc.sa && angle <= arc.ea));
        }

        /// <summary>
        /// Column version of YScanIntersections. It steps x across [minX, maxX] by pitch, crosses
        /// each column with lines via VerticalLineIntersection and arcs via
        /// ArcIntersectionWithVerticalLine, and sorts the crossings by Y. It then pairs them into
        /// vertical segments running from lower to higher Y. radioButtonMIN orders the columns left
        /// to right when checked and right to left otherwise. pitch must be greater than zero.
        /// </summary>
        public List<ScanningLdata> XScanIntersections(List<DXFdata> dxfDataList, float minX, float maxX, float minY, float maxY, float pitch)
        {
            List<ScanningLdata> MakeLines = new List<ScanningLdata>();

            if (radioButtonMIN.Checked)
            {
                // 左から右にスキャン
                for (float x = minX; x <= maxX; x += pitch)
                {
                    List<System.Numerics.Vector2> intersections = new List<System.Numerics.Vector2>();

                    foreach (var dxfElement in dxfDataList)
                    {
                        if (dxfElement.lac == 0) // 直線
                        {
                            // 垂直線はスキップ
                            if (Math.Abs(dxfElement.sx - dxfElement.ex) < 1e-6)
                                continue;

                            var point = VerticalLineIntersection(dxfElement, x);
                            if (point.HasValue)
                            {
                                intersections.Add(point.Value);
                            }
                        }
                        else if (dxfElement.lac == 2 || dxfElement.lac == 3) // 円弧
                        {
                            intersections.AddRange(ArcIntersectionWithVerticalLine(dxfElement, x));
                        }
                    }

                    // Yで昇順ソート
                    intersections.Sort((a, b) => a.Y.CompareTo(b.Y));

                    // ほぼ重なる交点を削除
                    for (int i = 0; i < intersections.Count - 1; i++)
                    {
                        // The merge test also compares X, although every point in one column
                        // already shares x.
                        if (Math.Abs(intersections[i].X - intersections[i + 1].X) < 1e-6 &&
                            Math.Abs(intersections[i].Y - intersections[i + 1].Y) < 1e-6)
                        {
                            intersections.RemoveAt(i + 1);
                            i--;
                        }
                    }

                    // 交点が2の倍数になるようペアリング
                    for (int i = 0; i < intersections.Count - 1; i += 2)
                    {
                        if (intersections[i].Y != intersections[i + 1].Y)
                        {
                            // The segment starts at the smaller Y.
                            MakeLines.Add(new ScanningLdata(x, intersections[i].Y, x, intersections[i + 1].Y));
                        }
                        else
                        {
                            i--;
                        }
                    }
                }
            }
            else
            {
                // 右から左にスキャン
                for (float x = maxX; x >= minX; x -= pitch)
                {
                    List<System.Numerics.Vector2> intersections = new List<System.Numerics.Vector2>();

                    foreach (var dxfElement in dxfDataList)
                    {
                        if (dxfElement.lac == 0) // 直線
                        {
                            // This branch does not pre-filter lines by tolerance. Only exactly
                            // vertical lines are rejected, inside VerticalLineIntersection.
                            var point = VerticalLineIntersection(dxfElement, x);
                            if (point.HasValue)
                            {
                                intersections.Add(point.Value);
                            }
                        }
                        else if (dxfElement.lac == 2 || dxfElement.lac == 3) // 円弧
                        {
                            intersections.AddRange(ArcIntersectionWithVerticalLine(dxfElement, x));
                        }
                    }

                    // Yで昇順ソート
                    intersections.Sort((a, b) => a.Y.CompareTo(b.Y));

                    // ほぼ重なる交点を削除
                    for (int i = 0; i < intersections.Count - 1; i++)
                    {
                        if (Math.Abs(intersections[i].X - intersections[i + 1].X) < 1e-6 &&
                            Math.Abs(intersections[i].Y - intersections[i + 1].Y) < 1e-6)
                        {
                            intersections.RemoveAt(i + 1);
                            i--;
                        }
                    }

                    // 交点が2の倍数になるようペアリング
                    for (int i = 0; i < intersections.Count - 1; i += 2)
                    {
                        if (intersections[i].Y != intersections[i + 1].Y)
                        {
                            MakeLines.Add(new ScanningLdata(x, intersections[i].Y, x, intersections[i + 1].Y));
                        }
                        else
                        {
                            i--;
                        }
                    }
                }
            }

            return MakeLines;
        }

        /// <summary>
        /// Uses the same parametric method as LineIntersection with the axes swapped: t = (x −
        /// sx)/(ex − sx), endpoints included, and an exactly vertical segment returns null.
        /// Example: (0,2)→(4,6) at x = 1 gives t = 0.25 and y = 3.
        /// </summary>
        public System.Numerics.Vector2? VerticalLineIntersection(DXFdata line, float x)
        {
            float x1 = line.sx;
            float y1 = line.sy;
            float x2 = line.ex;
            float y2 = line.ey;

            if (x1 == x2) return null; // 垂直線

            float t = (x - x1) / (x2 - x1);
            if (t < 0 || t > 1) return null;

            float y = y1 + t * (y2 - y1);
            return new System.Numerics.Vector2(x, y);
        }

        /// <summary>
        /// Column counterpart of ArcIntersection: y = cy ± √(r² − dx²), with each root kept only if
        /// IsWithinArcRange accepts it. Example: centre (1,1), r = 2, x = 1 gives y = −1 and y = 3.
        /// </summary>
        public List<System.Numerics.Vector2> ArcIntersectionWithVerticalLine(DXFdata arc, float x)
        {
            List<System.Numerics.Vector2> intersections = new List<System.Numerics.Vector2>();
            float cx = arc.cx;
            float cy = arc.cy;
            float r = arc.r;
            float sa = arc.sa;
            float ea = arc.ea;

            float dx = x - cx;
            float discriminant = r * r - dx * dx;

            if (discriminant < 0) return intersections;

            float sqrtD = (float)Math.Sqrt(discriminant);
            float y1 = cy - sqrtD;
            float y2 = cy + sqrtD;

            if (IsWithinArcRange(arc, x, y1))
                intersections.Add(new System.Numerics.Vector2(x, y1));
            if (IsWithinArcRange(arc, x, y2))
                intersections.Add(new System.Numerics.Vector2(x, y2));

            return intersections;
        }

        /// <summary>
        /// Always scans columns left to right, skipping lines that are vertical within 1e-6.
        /// radioButtonMIN chooses the direction of each segment instead of the scan order.
        /// </summary>
        public List<ScanningLdata> AScanIntersections(List<DXFdata> dxfDataList, float minX, float maxX, float minY, float maxY, float pitch)
        {
            List<ScanningLdata> MakeLines = new List<ScanningLdata>();

            for (float x = minX; x <= maxX; x += pitch)
            {
                List<System.Numerics.Vector2> intersections = new List<System.Numerics.Vector2>();

                foreach (var dxfElement in dxfDataList)
                {
                    if (dxfElement.lac == 0) // 直線
                    {
                        if (Math.Abs(dxfElement.sx - dxfElement.ex) < 1e-6)
                            continue;

                        var point = VerticalLineIntersection(dxfElement, x);
                        if (point.HasValue)
                        {
                            intersections.Add(point.Value);
                        }
                    }
                    else if (dxfElement.lac == 2 || dxfElement.lac == 3) // 円弧
                    {
                        intersections.AddRange(ArcIntersectionWithVerticalLine(dxfElement, x));
                    }
                }

                // Yで昇順ソート
                intersections.Sort((a, b) => a.Y.CompareTo(b.Y));

                // ほぼ重なる交点を削除
                for (int i = 0; i < intersections.Count - 1; i++)
                {
                    if (Math.Abs(intersections[i].X - intersections[i + 1].X) < 1e-6 &&
                        Math.Abs(intersections[i].Y - intersections[i + 1].Y) < 1e-6)
                    {
                        intersections.RemoveAt(i + 1);
                        i--;
                    }
                }

                // Checked: each segment starts at the upper crossing (i + 1) and ends at the lower
                // one. Unchecked: lower to upper. Example: crossings Y = [1, 4] give (x,4)→(x,1)
                // when checked.
                if (radioButtonMIN.Checked)
                {
                    for (int i = 0; i < intersections.Count - 1; i += 2)
                    {
                        if (intersections[i].Y != intersections[i + 1].Y)
                        {
                            MakeLines.Add(new ScanningLdata(x, intersections[i + 1].Y, x, intersections[i].Y));
                        }
                        else
                        {
                            i--;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < intersections.Count - 1; i += 2)
                    {
                        if (intersections[i].Y != intersections[i + 1].Y)
                        {
                            MakeLines.Add(new ScanningLdata(x, intersections[i].Y, x, intersections[i + 1].Y));
                        }
                        else
                        {
                            i--;
                        }
                    }
                }
            }

            // Segments come grouped by column in ascending x.
            return MakeLines;
        }

        // DXF→工程座標(G90G15H1...)生成
        private void DXFDataGcordOut(List<DXFdata> Ldxf)
        {
            // I, J は始点からの相対値（書式 0.0##）
            string gcode = "G90G15H1\r\nX0Y0Z0\r\n";

            // Each element writes only its end point, so the output assumes the list is ordered
            // and every element starts where the previous one ended. The first move starts from
            // the X0Y0Z0 in the header. Elements with a lac other than 0, 2 or 3 write nothing.
            for (int i = 0; i < Ldxf.Count; i++)
            {
                if (Ldxf[i].lac == 0)
                {
                    // The format 0.0## keeps at least one and at most three decimals: 12 becomes
                    // "12.0" and 1.23456 becomes "1.235".
                    gcode += string.Format("G01X{0:0.0##}", Ldxf[i].ex) + string.Format("Y{0:0.0##}", Ldxf[i].ey) + "\r\n";
                }
                else if (Ldxf[i].lac == 2)
                {
                    gcode += string.Format("G02X{0:0.0##}", Ldxf[i].ex) + string.Format("Y{0:0.0##}", Ldxf[i].ey) +
                        ((Ldxf[i].cx - Ldxf[i].sx) != 0f ? string.Format("I{0:0.0##}", Ldxf[i].cx - Ldxf[i].sx) : "") +
                        ((Ldxf[i].cy - Ldxf[i].sy) != 0f ? string.Format("J{0:0.0##}", Ldxf[i].cy - Ldxf[i].sy) : "") + "\r\n";
                }
                else if (Ldxf[i].lac == 3)
                {
                    gcode += string.Format("G03X{0:0.0##}", Ldxf[i].ex) + string.Format("Y{0:0.0##}", Ldxf[i].ey) +
                        ((Ldxf[i].cx - Ldxf[i].sx) != 0f ? string.Format("I{0:0.0##}", Ldxf[i].cx - Ldxf[i].sx) : "") +
                        ((Ldxf[i].cy - Ldxf[i].sy) != 0f ? string.Format("J{0:0.0##}", Ldxf[i].cy - Ldxf[i].sy) : "") + "\r\n";
                }
            }

            // The text passes through ProcessNCProgram and replaces the whole content of textBox1.
            textBox1.Text = ProcessNCProgram(gcode);
        }


        // チェックボックス系
        private void checkBoxD_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state into the D_checkBoxD setting.
            Settings.Default.D_checkBoxD = checkBoxD.Checked;
        }

        /// <summary>
        /// These pointer handlers only forward to a shared routine: the Cir and OffsetN boxes use
        /// TxtLeave2, and all the others use TxtLeave3.
        /// </summary>
        private void textBoxCAM_Cir_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave2();
        }

        private void textBoxOffsetN_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave2();
        }

        private void textBoxCAM_CirH_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxT1_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxT2_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxT3_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxS1_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxS2_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxS3_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxZ1_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxZ2_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxZ3_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxF1_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxF2_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxF3_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxQ2_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxR1_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxR2_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxR3_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxP1_MouseHover(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void textBoxP3_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave3();
        }

        private void checkBoxG81_CheckedChanged(object sender, EventArgs e)
        {
            // The three checkboxes share checkBoxG8134, so changing any one of them re-evaluates
            // all three control groups.
            checkBoxG8134();
        }

        private void checkBoxG83_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxG8134();
        }

        private void checkBoxG84_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxG8134();
        }

        /// <summary>
        /// Sets Enabled on three independent groups from the current state of checkBoxG81,
        /// checkBoxG83 and checkBoxG84, so it can be called at any time to bring the controls in
        /// line. The G83 group has Q2 and label22 and no P box; the other two groups each include a
        /// P box and its label.
        /// </summary>
        public void checkBoxG8134()
        {
            if (checkBoxG81.Checked)
            {
                textBoxT1.Enabled = true;
                textBoxS1.Enabled = true;
                textBoxR1.Enabled = true;
                textBoxP1.Enabled = true;
                textBoxZ1.Enabled = true;
                textBoxF1.Enabled = true;
                textBoxG1.Enabled = true;
                labelG1.Enabled = true;
                labelP1.Enabled = true;
            }
            else
            {
                textBoxT1.Enabled = false;
                textBoxS1.Enabled = false;
                textBoxR1.Enabled = false;
                textBoxP1.Enabled = false;
                textBoxZ1.Enabled = false;
                textBoxF1.Enabled = false;
                textBoxG1.Enabled = false;
                labelG1.Enabled = false;
                labelP1.Enabled = false;
            }

            if (checkBoxG83.Checked)
            {
                textBoxT2.Enabled = true;
                textBoxS2.Enabled = true;
                textBoxR2.Enabled = true;
                textBoxZ2.Enabled = true;
                textBoxF2.Enabled = true;
                textBoxQ2.Enabled = true;
                labelG2.Enabled = true;
                label22.Enabled = true;
                textBoxG2.Enabled = true;
            }
            else
            {
                textBoxT2.Enabled = false;
                textBoxS2.Enabled = false;
                textBoxR2.Enabled = false;
                textBoxZ2.Enabled = false;
                textBoxF2.Enabled = false;
                textBoxQ2.Enabled = false;
                labelG2.Enabled = false;
                label22.Enabled = false;
                textBoxG2.Enabled = false;
            }

            if (checkBoxG84.Checked)
            {
                textBoxT3.Enabled = true;
                textBoxS3.Enabled = true;
                textBoxR3.Enabled = true;
                textBoxP3.Enabled = true;
                textBoxZ3.Enabled = true;
                textBoxF3.Enabled = true;
                textBoxG3.Enabled = true;
                labelG3.Enabled = true;
                labelP3.Enabled = true;
            }
            else
            {
                textBoxT3.Enabled = false;
                textBoxS3.Enabled = false;
                textBoxR3.Enabled = false;
                textBoxP3.Enabled = false;
                textBoxZ3.Enabled = false;
                textBoxF3.Enabled = false;
                textBoxG3.Enabled = false;
                labelG3.Enabled = false;
                labelP3.Enabled = false;
            }
        }

        private void buttonMakeGear_Click(object sender, EventArgs e)
        {
            // An OrangeRed background on any listed box stops generation before parsing. MakeGear
            // reads these boxes with Parse, which throws on text that is not a number.
            if (textBoxGm.BackColor == Drawing.Color.OrangeRed ||
                textBoxGz.BackColor == Drawing.Color.OrangeRed ||
                textBoxGx.BackColor == Drawing.Color.OrangeRed ||
                textBoxTipA.BackColor == Drawing.Color.OrangeRed ||
                textBoxRootA.BackColor == Drawing.Color.OrangeRed ||
                textBoxChaTip.BackColor == Drawing.Color.OrangeRed ||
                textBoxChaRoot.BackColor == Drawing.Color.OrangeRed ||
                textBoxGSX.BackColor == Drawing.Color.OrangeRed ||
                textBoxGSY.BackColor == Drawing.Color.OrangeRed ||
                textBoxGSD.BackColor == Drawing.Color.OrangeRed ||
                textBoxFirDeg.BackColor == Drawing.Color.OrangeRed ||
                textBoxSeg.BackColor == Drawing.Color.OrangeRed ||
                textBoxGCD.BackColor == Drawing.Color.OrangeRed)
            {
                MessageBox.Show("入力設定が不完全です。");
                return;
            }

            // MakeGear replaces dxfAText with a new document, and the later steps work from that
            // document.
            MakeGear();

            // → textBox1 末尾にスクロール
            textBox1.SelectionStart = textBox1.Text.Length;
            // Moves the caret to the end of textBox1 and scrolls it into view.
            textBox1.ScrollToCaret();

            GetTextIfo_Text1();      // レイヤ情報  

            // The two buttons are shown once a document exists; nothing here hides them again.
            if (dxfAText != null)
            { 
                buttonOLe.Visible = true;
                buttonOLs.Visible = true;
            }

            Graphic_OpenTK_DXF();
        }

        // 歯形用 DXF を生成する（DxfDocument の API 使用）
        public void MakeGear()
        {
            // Values are parsed as float and widened to double. checkBoxGA selects a 20° pressure
            // angle; when it is unchecked the angle is 14.5°.
            double m = float.Parse(textBoxGm.Text);
            int n = Int32.Parse(textBoxGz.Text);
            double pai = Math.PI;
            double alpha1 = 20.0;
            if (!checkBoxGA.Checked) alpha1 = 14.5;
            double alpha = alpha1 * pai / 180.0; // 圧力角[度] ⇒ラジアン(20)度,(14.5)度

            double xcof = float.Parse(textBoxGx.Text);

            float scanX = float.Parse(textBoxGSX.Text);
            float scany = float.Parse(textBoxGSY.Text);

            float tipA = float.Parse(textBoxTipA.Text);   // 山径
            float rootA = float.Parse(textBoxRootA.Text); // 谷径
            double chaTip = float.Parse(textBoxChaTip.Text);  // 山のC面
            double chaRoot = float.Parse(textBoxChaRoot.Text);  // 谷のC面

            float gscD = float.Parse(textBoxGSD.Text);   // スキャン円径
            float gcD = float.Parse(textBoxGCD.Text);   // 原点円径

            // d = m·n/2 is used as a radius, and db, da and df are radii as well. tipA and rootA
            // are halved before being added. Example: m = 2, n = 20, x = 0, tipA = rootA = 0 gives
            // d = 20, db ≈ 18.79, da = 22 and df = 17.5.
            double d = (m * n) / 2.0;//	
            double db = d * Math.Cos(alpha);// 基礎円
            double da = d + m * (1.0 + xcof) + 0.5f * tipA; //歯先円(山径) +0.5で半径
            double df = d - m * (1.25 - xcof) + 0.5f * rootA;//歯底円
            if (checkBoxGA.Checked == false) df = d - m * (1.156999945640564 - xcof) + 0.5f * rootA;//歯底円（14.5度）

            // t0 is the angle between neighbouring teeth. The two flanks of each tooth are later
            // turned by −hom and +hom about its axis. Example: n = 20 gives t0 ≈ 0.3142 rad, toth
            // = 0.595 and hom ≈ 0.0935 rad.
            double t0 = 2.0 * pai / n;
            double toth = 0.00475f * n + 0.5f;
            if (checkBoxGA.Checked == false) toth = 0.001765f * n + 0.5f;
            double hom = t0 * toth / 2.0;

            // seg goes to CreateInvolutePoints; firstDeg rotates the finished drawing.
            int seg = int.Parse(textBoxSeg.Text);
            float firstDeg = float.Parse(textBoxFirDeg.Text);

            //--------
            dxfAText = new netDxf.DxfDocument();

            //--スキャン円と原点円
            if (NC2T.Properties.Settings.Default.D_checkBoxGC == true)
            {
                // Only when the D_checkBoxGC setting is true: draws a radius-1 circle at the
                // origin, a radius line to (gcD/2, 0), and two half arcs that together form a
                // circle of diameter gcD.
                netDxf.Vector2 CirC = new netDxf.Vector2(0, 0);
                netDxf.Vector2 CirR = new netDxf.Vector2(gcD * 0.5f, 0);
                Line CirL = new Line(CirC, CirR);
                Arc CirA1 = new Arc(CirC, gcD * 0.5f, 0, 180);
                Arc CirA2 = new Arc(CirC, gcD * 0.5f, 180, 360);

                dxfAText.Entities.Add(new Circle(CirC, 1));
                dxfAText.Entities.Add(CirL);
                dxfAText.Entities.Add(CirA1);
                dxfAText.Entities.Add(CirA2);
            }
            if (NC2T.Properties.Settings.Default.D_checkBoxGS == true)
            {
                // The scan point is turned by −firstDeg here because the whole document is turned
                // by +firstDeg at the end. The two turns cancel, so the scan marker stays at the
                // entered coordinates while the line to the tip point swings with the gear.
                if (firstDeg != 0)
                {
                    //rotate slider
                    float cosTheta = (float)Math.Cos(-1f * firstDeg * (float)Math.PI / 180f);
                    float sinTheta = (float)Math.Sin(-1f * firstDeg * (float)Math.PI / 180f);
                    float rotatedScanX = scanX * cosTheta - scany * sinTheta;
                    float rotatedScanY = scanX * sinTheta + scany * cosTheta;
                    scanX = rotatedScanX;
                    scany = rotatedScanY;
                }
                netDxf.Vector2 ScanC = new netDxf.Vector2(scanX, scany);//スキャン円中心
                // (da, 0) lies at tip radius on the +X axis, which is tooth 0's axis before the
                // final rotation.
                netDxf.Vector2 ScanR = new netDxf.Vector2(da, 0);//歯先円点
                Line ScanL = new Line(ScanC, ScanR);

                dxfAText.Entities.Add(ScanL);

                netDxf.Vector3 ScanC3 = new netDxf.Vector3(scanX, scany, 0f);
                dxfAText.Entities.Add(new Circle(ScanC3, 1));
            }

            // One pass per tooth; tooth i's axis lies at angle i·t0.
            for (int i = 0; i < n; ++i)
            {
                double th0 = i * t0;
                //--基本点
                List<netDxf.Vector2> xylist = CreateInvolutePoints(db, da, df + chaRoot, seg);
                // xylist22 is a copy used for the mirrored flank. Both lists must stay the same
                // length, because the rotation loop indexes them together.
                List<netDxf.Vector2> xylist22 = new List<netDxf.Vector2>(xylist);

                //---谷のC面（先頭に挿入）
                netDxf.Vector2 bold = new netDxf.Vector2(0, 0);
                // Root chamfer: the direction from the origin to the first profile point, scaled
                // to df, gives a point P on the root circle. Two points are prepended so that the
                // list starts P + (0, −chaRoot), then P + (chaRoot, 0), then the profile. With
                // chaRoot = 0 both prepended points equal P.
                netDxf.Vector2 oold = xylist[0];
                netDxf.Vector2 oold2 = oold - bold;
                oold2 /= oold2.Modulus();
                netDxf.Vector2 vv = (bold + oold2 * df);
                vv = vv + new netDxf.Vector2(chaRoot, 0);
                xylist.Insert(0, vv);
                vv = vv + new netDxf.Vector2(-chaRoot, -chaRoot);
                xylist.Insert(0, vv);

                netDxf.Vector2 bold2 = new netDxf.Vector2(0, 0);
                // Repeats the same computation on the copy before it is mirrored, so both lists
                // start with the same two points.
                netDxf.Vector2 oold6 = xylist22[0];
                netDxf.Vector2 oold22 = oold6 - bold2;
                oold22 /= oold22.Modulus();
                netDxf.Vector2 vv2 = (bold2 + oold22 * df);
                vv2 = vv2 + new netDxf.Vector2(chaRoot, 0);
                xylist22.Insert(0, vv2);
                vv2 = vv2 + new netDxf.Vector2(-chaRoot, -chaRoot);
                xylist22.Insert(0, vv2);

                //---

                for (int kv = 0; kv < xylist.Count; ++kv)
                {
                    #region
                    netDxf.Vector2 v = xylist[kv];
                    // The first flank is turned to th0 − hom.
                    v = RotatePoint(v, th0 - hom);
                    xylist[kv] = v;
                    #endregion

                    #region
                    netDxf.Vector2 v2 = xylist22[kv];
                    // The second flank is mirrored across the X axis and turned to th0 + hom,
                    // which makes the two flanks symmetric about the tooth axis at th0.
                    v2 = new netDxf.Vector2(v2.X, -v2.Y);
                    v2 = RotatePoint(v2, th0 + hom);
                    xylist22[kv] = v2;
                    #endregion
                }


                // Stops at Count − 3, so the last segment of each flank is not drawn. The tip
                // chamfer below replaces it, starting from the second-to-last point.
                for (int j = 0; j < xylist.Count - 2; ++j)
                {
                    //-----
                    Line CirL = new Line(xylist[j], xylist[j + 1]);
                    dxfAText.Entities.Add(CirL);
                    Line CirL2 = new Line(xylist22[j], xylist22[j + 1]);
                    dxfAText.Entities.Add(CirL2);

                    //-----
                }

                //---
                netDxf.Vector2 vCend = xylist[xylist.Count - 1];
                netDxf.Vector2 vCend2 = xylist22[xylist22.Count - 1];
                //---

                netDxf.Vector2 vCend22 = RotatePoint(new netDxf.Vector2(da, 0), th0);
                // dirC is the unit vector perpendicular to the tooth axis, at th0 + 90°.
                netDxf.Vector2 dirC = new netDxf.Vector2(Math.Cos(th0 + Math.PI / 2.0), Math.Sin(th0 + Math.PI / 2.0));
                //---
                netDxf.Vector2 dir = vCend - xylist[xylist.Count - 2];
                // Unit direction of the flank's last segment. voffsetC steps back chaTip along it
                // from the flank end, and voffsetC22 steps chaTip sideways from the end point. The
                // chain runs second-to-last point → voffsetC → voffsetC22 → the axis point at
                // radius da. With chaTip = 0 both offsets equal the end point and one of the three
                // lines has zero length.
                dir /= dir.Modulus();
                netDxf.Vector2 voffsetC = vCend - dir * chaTip; //C点
                netDxf.Vector2 voffsetC22 = vCend + dirC * chaTip;
                dxfAText.Entities.Add(new Line(xylist[xylist.Count - 2], voffsetC));
                dxfAText.Entities.Add(new Line(voffsetC, voffsetC22));
                dxfAText.Entities.Add(new Line(voffsetC22, vCend22));

                //---
                netDxf.Vector2 dirC22 = new netDxf.Vector2(Math.Cos(th0 - Math.PI / 2.0), Math.Sin(th0 - Math.PI / 2.0));
                // Builds the same tip chain for the mirrored flank, using th0 − 90° so it steps to
                // the other side. Both chains end at vCend22, which closes the top of the tooth.
                netDxf.Vector2 dir2 = vCend2 - xylist22[xylist22.Count - 2];
                dir2 /= dir2.Modulus();
                netDxf.Vector2 voffsetC222 = vCend2 - dir2 * chaTip; //C点
                netDxf.Vector2 voffsetC2223 = vCend2 + dirC22 * chaTip;

                dxfAText.Entities.Add(new Line(xylist22[xylist22.Count - 2], voffsetC222));
                dxfAText.Entities.Add(new Line(voffsetC222, voffsetC2223));
                dxfAText.Entities.Add(new Line(voffsetC2223, vCend22));

                //---
                double th0Cd = 360d / n;
                // th0C equals t0 in radians. This tooth's mirrored root start is joined to its
                // first-flank root start turned one pitch ahead, which is where the next tooth
                // begins. For i = n − 1 the turn lands on tooth 0 and closes the outline.
                double th0C = th0Cd * (Math.PI / 180.0);
                netDxf.Vector2 vCstart = xylist22[0];
                netDxf.Vector2 vCend3 = xylist[0];

                // 3角関数による2次元空間上での回転移動量計算
                double cos = Math.Cos(th0C);
                double sin = Math.Sin(th0C);
                netDxf.Vector2 v2Rot = new netDxf.Vector2(vCend3.X * cos - vCend3.Y * sin, vCend3.X * sin + vCend3.Y * cos);


                dxfAText.Entities.Add(new Line(vCstart, v2Rot));
            }


            //---全体回転
            if (firstDeg != 0)
            {
                //rotate slider
                double radian1 = firstDeg * Math.PI / 180;
                // Turns every line, arc and circle about the origin by firstDeg, using
                // Matrix3.RotationZ and TransformPoint with zero translation. These three types
                // cover every entity created above.
                netDxf.Matrix3 rotationMatrix1 = netDxf.Matrix3.RotationZ(radian1);
                netDxf.Vector3 translation = new netDxf.Vector3(0, 0, 0); // X, Y, Z
                foreach (netDxf.Entities.Line line in dxfAText.Entities.Lines)
                {
                    line.StartPoint = TransformPoint(line.StartPoint, rotationMatrix1, translation);
                    line.EndPoint = TransformPoint(line.EndPoint, rotationMatrix1, translation);
                }
                foreach (netDxf.Entities.Arc arc in dxfAText.Entities.Arcs)
                {
                    arc.Center = TransformPoint(arc.Center, rotationMatrix1, translation);
                    // Moving an arc's centre does not turn its sweep, so firstDeg, recovered from
                    // radian1 · 180/π, is also added to both angles.
                    arc.StartAngle = arc.StartAngle + radian1 * 180 / Math.PI;
                    arc.EndAngle = arc.EndAngle + radian1 * 180 / Math.PI;
                }
                foreach (netDxf.Entities.Circle circle in dxfAText.Entities.Circles)
                {
                    circle.Center = TransformPoint(circle.Center, rotationMatrix1, translation);
                }
            }
        }
    }
}
