/*
 * Offsets a DXF contour by turning it into a Clipper2 integer path and back, and supplies helpers
 * that drop short lines, merge collinear lines, snap nearby vertices and format numbers for NC
 * output. Coordinates are scaled by 1000 and truncated to long for Clipper, then divided by 1000
 * on the way back, so the offset result holds only lines (lac 0). The cleanup helpers compare each
 * segment only with the one after it in list order, so they expect a list already ordered along
 * the contour.
 */
using Clipper2Lib;
using System;
using System.Collections.Generic;

namespace NC2T
{
    public partial class Form1
    {
        /// <summary>
        /// Returns null when src has fewer than two entries or Clipper yields no path; otherwise it
        /// returns the first offset polygon as lines, closed back to its start. offset is scaled
        /// like the coordinates, so 0.5 becomes a delta of 500.
        /// </summary>
        public static List<DXFdata> OffsetDXFContour_Clipper(List<DXFdata> src, double offset)
        {
            if (src == null || src.Count < 2)
                return null;

            // 1. DXFdata → Clipper2Path
            Paths64 pathsList = new Paths64();
            // Every segment feeds this one path in list order, so src must run continuously around
            // one contour; entries whose lac is not 0, 2 or 3 add no points.
            Path64 path = new Path64();

            for (int i = 0; i < src.Count; i++)
            {
                var seg = src[i];

                if (seg.lac == 0) // 直線
                {
                    // The cast truncates toward zero, e.g. 1.2345 becomes 1234. When a line ends
                    // where the next one begins, that vertex is added twice.
                    path.Add(new Point64((long)(seg.sx * 1000), (long)(seg.sy * 1000)));
                    path.Add(new Point64((long)(seg.ex * 1000), (long)(seg.ey * 1000)));
                }
                else if (seg.lac == 2 || seg.lac == 3)
                {
                    // 弧形 → 依方向調整終止角度
                    double startAngle = seg.sa * Math.PI / 180.0;
                    // Example: lac 2 with sa 10 and ea 350 turns ea into -10, a 20° clockwise
                    // sweep; lac 3 with sa 350 and ea 10 turns ea into 370, a 20° counterclockwise
                    // sweep.
                    double endAngle = seg.ea * Math.PI / 180.0;

                    // lac 2：終止角度不大於起始角度
                    if (seg.lac == 2 && endAngle > startAngle)
                        endAngle -= Math.PI * 2;

                    // lac 3：終止角度不小於起始角度
                    if (seg.lac == 3 && endAngle < startAngle)
                        endAngle += Math.PI * 2;

                    // Each arc gets 13 points, both ends included, whatever its radius or sweep,
                    // so a 90° arc is stepped every 7.5° and a full circle every 30°.
                    int steps = 12;

                    for (int s = 0; s <= steps; s++)
                    {
                        double t = s / (double)steps;
                        double angle = startAngle + (endAngle - startAngle) * t;
                        double x = seg.cx + seg.r * Math.Cos(angle);
                        double y = seg.cy + seg.r * Math.Sin(angle);
                        path.Add(new Point64((long)(x * 1000), (long)(y * 1000)));
                    }
                }
            }
            pathsList.Add(path);

            // 2. Clipper2 偏移
            double miterLimit = 2.0; // 預設值
            double arcTolerance = 0.0;  // 0=自動
            bool preserveCollinear = false;
            // Miter joins are the fallback when neither corner setting below is on.
            ClipperOffset clipper = new ClipperOffset(miterLimit, arcTolerance, preserveCollinear);
            if (NC2T.Properties.Settings.Default.D_rBCornerR) 
                clipper.AddPaths(pathsList, JoinType.Round, EndType.Polygon);
            else if (NC2T.Properties.Settings.Default.D_rBCornerC) 
                clipper.AddPaths(pathsList, JoinType.Square, EndType.Polygon);
            else 
                clipper.AddPaths(pathsList, JoinType.Miter, EndType.Polygon);

            Paths64 pathsOut = new Paths64();
            clipper.Execute(offset * 1000, pathsOut);

            if (pathsOut.Count == 0)
                return null;

            // ====================== 強制閉合 ======================
            List<DXFdata> result = new List<DXFdata>();
            // Only the first output path is converted; any further paths Clipper returns are not
            // used.
            Path64 outPath = pathsOut[0];

            // Each consecutive pair of points becomes one line with centre, radius and angles set
            // to zero.
            for (int i = 0; i < outPath.Count - 1; i++)
            {
                var p1 = outPath[i];
                var p2 = outPath[i + 1];
                DXFdata line = new DXFdata(0,
                    (float)(p1.X / 1000.0), (float)(p1.Y / 1000.0),
                    (float)(p2.X / 1000.0), (float)(p2.Y / 1000.0),
                    0, 0, 0, 0, 0);
                result.Add(line);
            }

            // 強制連線：最後一點 → 第一點（永遠閉合，不再斷線）
            var last = outPath[outPath.Count - 1];
            var first = outPath[0];

            // 只要距離 > 0.001mm 就補線（保證跟原始曲線合併）
            bool needClose = (Math.Abs(last.X - first.X) > 1)
                          || (Math.Abs(last.Y - first.Y) > 1);

            if (needClose)
            {
                DXFdata close = new DXFdata(0,
                    (float)(last.X / 1000.0), (float)(last.Y / 1000.0),
                    (float)(first.X / 1000.0), (float)(first.Y / 1000.0),
                    0, 0, 0, 0, 0);
                result.Add(close);
            }
            // =====================================================================

            return result;
        }
        /// <summary>
        /// Drops a line whose start is closer than minLength to the next line's start, which is its
        /// length when the two are joined, and moves the next line's start back onto it so the
        /// contour stays connected. Example: A (0,0)-(0.005,0) and B (0.005,0)-(1,0) with minLength
        /// 0.01 leave only B, now (0,0)-(1,0). Arcs and the last entry are always kept.
        /// </summary>
        public static List<DXFdata> RemoveSmallSegments(List<DXFdata> input, double minLength)
        {
            List<DXFdata> output = new List<DXFdata>();

            for (int i = 0; i < input.Count; i++)
            {
                DXFdata seg = input[i];

                // 只過濾直線
                if (seg.lac == 0 && i < input.Count - 1)
                {
                    // 看下一段是不是接續的直線
                    DXFdata next = input[i + 1];

                    double dx = next.sx - seg.sx;
                    double dy = next.sy - seg.sy;
                    double dist = Math.Sqrt(dx * dx + dy * dy);

                    if (dist < minLength && next.lac == 0)
                    {
                        // 把下一段的起點接到上一段
                        DXFdata fix = input[i + 1];
                        fix.sx = seg.sx;
                        fix.sy = seg.sy;
                        // Storing the change in input lets the next pass see the moved start, so a
                        // run of short lines collapses into the first longer line; the caller's
                        // list is changed too.
                        input[i + 1] = fix;
                        continue;
                    }
                }

                output.Add(seg);
            }

            return output;
        }
        /// <summary>
        /// 合併共線直線段 (類 NCguy)
        /// posTol: 端點容差
        /// angleTolDeg: 角度容差
        /// </summary>
        public static List<DXFdata> MergeCollinearSegments(List<DXFdata> src, float posTol, float angleTolDeg)
        {
            if (src == null || src.Count < 2)
                return src;

            // Arcs pass through unchanged; each line absorbs the following lines while they are
            // lines, start within posTol of its end in each axis and keep its heading within
            // angleTolDeg, then i jumps past them.
            List<DXFdata> result = new List<DXFdata>();
            int i = 0;

            while (i < src.Count)
            {
                DXFdata curr = src[i];

                // ==========================================
                //  弧線：原封不動保留
                // ==========================================
                if (curr.lac != 0)
                {
                    result.Add(curr);
                    i++;
                    continue;
                }

                // ==========================================
                //  當前是直線 → 開始往後掃描
                // ==========================================
                int j = i + 1;

                while (j < src.Count)
                {
                    DXFdata next = src[j];

                    // 下一個也要是直線
                    if (next.lac != 0) break;

                    // 端點是否連接 (公差 posTol)
                    if (!NearPoint(curr.ex, curr.ey, next.sx, next.sy, posTol))
                        break;

                    // 角度是否共線
                    float ang1 = GetAngle(curr.sx, curr.sy, curr.ex, curr.ey);
                    // ang1 is recomputed from the extended curr, so each new segment is compared
                    // with the growing chord: (0,0)-(10,0) absorbs (10,0)-(20,0.1) at about 0.57°
                    // under a 1° tolerance.
                    float ang2 = GetAngle(next.sx, next.sy, next.ex, next.ey);
                    // Handles the wrap at ±180: 179 against -179 gives 358, which becomes -2 and
                    // then 2.
                    float angDiff = Math.Abs(NormalizeAngle0(ang1 - ang2));

                    if (angDiff > angleTolDeg)
                        break;

                    // 合併：延長終點
                    curr.ex = next.ex;
                    curr.ey = next.ey;

                    j++;
                }

                result.Add(curr);
                i = j;
            }

            return result;
        }
        /// <summary>
        /// 計算兩點方向角 [-180 ~ 180]
        /// </summary>
        public static float GetAngle(float x1, float y1, float x2, float y2)
        {
            return (float)(Math.Atan2(y2 - y1, x2 - x1) * 180.0 / Math.PI);
        }

        /// <summary>
        /// 正規化角度到 [-180, 180]
        /// 解決 -180~180 導致方向差 360° 判斷錯誤
        /// </summary>
        public static float NormalizeAngle0(float a)
        {
            while (a > 180.0f) a -= 360.0f;
            while (a < -180.0f) a += 360.0f;
            return a;
        }

        /// <summary>
        /// 帶容差的點距離（permitTol）
        /// 條件：|x1-x2| ≤ tol 且 |y1-y2| ≤ tol
        /// </summary>
        public static bool NearPoint(float x1, float y1, float x2, float y2, float tol)
        {
            // A square box test, so points up to tol·√2 apart on a diagonal still count as near.
            return Math.Abs(x1 - x2) <= tol && Math.Abs(y1 - y2) <= tol;
        }

        /// <summary>
        /// Snaps each start, end and, for lac 2, 3 and 4, centre onto the first stored point within
        /// tol in each axis, or stores it as a new target; all three kinds share one list. Radius
        /// and angles are copied unchanged. Example, tol 0.01: a stored end at (10,0) pulls a later
        /// start at (10.004,0.003) onto (10,0).
        /// </summary>
        private List<DXFdata> SnapVertices(List<DXFdata> src, float tol)
        {
            if (src == null || src.Count == 0)
                return src;

            List<DXFdata> result = new List<DXFdata>();
            List<System.Numerics.Vector2> snapped = new List<System.Numerics.Vector2>();


            for (int i = 0; i < src.Count; i++)
            {
                var seg = src[i];
                float x1 = seg.sx, y1 = seg.sy;
                float x2 = seg.ex, y2 = seg.ey;

                // 嘗試吸附起點
                bool found = false;
                for (int k = 0; k < snapped.Count; k++)
                {
                    var p = snapped[k];
                    if (Math.Abs(p.X - x1) <= tol && Math.Abs(p.Y - y1) <= tol)
                    {
                        x1 = p.X; y1 = p.Y;
                        found = true;
                        break;
                    }
                }
                if (!found) snapped.Add(new System.Numerics.Vector2(x1, y1));

                // 嘗試吸附終點
                found = false;
                // The end is tested after the start has been stored, so a segment shorter than tol
                // in both axes collapses onto its own start.
                for (int k = 0; k < snapped.Count; k++)
                {
                    var p = snapped[k];
                    if (Math.Abs(p.X - x2) <= tol && Math.Abs(p.Y - y2) <= tol)
                    {
                        x2 = p.X; y2 = p.Y;
                        found = true;
                        break;
                    }
                }
                if (!found) snapped.Add(new System.Numerics.Vector2(x2, y2));

                // 圓心也吸附（可選）
                float cx = seg.cx;
                float cy = seg.cy;
                if (seg.lac == 2 || seg.lac == 3 || seg.lac == 4)
                {
                    found = false;
                    for (int k = 0; k < snapped.Count; k++)
                    {
                        var p = snapped[k];
                        if (Math.Abs(p.X - cx) <= tol && Math.Abs(p.Y - cy) <= tol)
                        {
                            cx = p.X; cy = p.Y;
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                        snapped.Add(new System.Numerics.Vector2(cx, cy));
                }


                // 建立吸附後的線段
                DXFdata newSeg = new DXFdata(
                    seg.lac,
                    x1, y1,
                    x2, y2,
                    cx, cy,
                    seg.r, seg.sa, seg.ea
                    
                );

                result.Add(newSeg);
            }

            return result;
        }

        /// <summary>
        /// Values within 0.0005 of a whole number print with a trailing point, e.g. 12.0003 gives
        /// "12."; other values keep up to three decimals, e.g. 1.23456 gives "1.235".
        /// </summary>
        private string FormatNC0(double value)
        {
            if (Math.Abs(value - Math.Round(value)) < 0.0005)
                return value.ToString("0") + "."; // 整數 → 小數點結尾
            else
                return value.ToString("0.###");
        }

        /// <summary>
        /// Same rule as FormatNC0, but with two-section formats a negative value that rounds to
        /// zero, such as -0.0002, prints as "0." without a minus sign.
        /// </summary>
        private string FormatNC(double value)
        {
            if (Math.Abs(value - Math.Round(value)) < 0.0005) // 四捨五入到小數第3位後為整數
                return value.ToString("0;-0") + ".";
            else
                return value.ToString("0.###;-0.###");
        }
    }
}
