/*
 * Turns arcs into short lines, merges runs of connected lines or arcs, and rebuilds arcs from runs
 * of lines by fitting a circle. Every routine walks the list once in order and joins an entry only
 * with those right after it, so the list must already follow the contour. RecoverArcsFromLines
 * passes groups of consecutive lines to TryFitArc, which solves a least-squares circle with a
 * MathNet QR decomposition and accepts it only when every point lies within tol of the radius.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathNet.Numerics.LinearAlgebra;

namespace NC2T
{
    public partial class Form1
    {
        // ------------------------------- 兩點是否重合（距離 ≤ tol）-------------------------------
        private bool IsSamePoint(float x1, float y1, float x2, float y2, float tol)
        {
            float dx = x1 - x2;
            float dy = y1 - y2;
            // True distance, compared squared: with tol 0.01, points 0.008 apart in both axes
            // (about 0.0113 apart) do not match, though NearPoint would accept them.
            return dx * dx + dy * dy <= tol * tol;
        }

        // ------------------------------- 弧轉線 -------------------------------
        private List<DXFdata> ArcEntityToLines(DXFdata arc, float divAngleDeg, float maxSegLen)
        {
            List<DXFdata> lines = new List<DXFdata>();

            // ---------- 取得起終角度 ----------
            float sAng = VectorAngle(arc.cx, arc.cy, arc.sx, arc.sy);
            // Angles run from the centre to the stored end points in [0,360), and the loop below
            // always makes the sweep counterclockwise without looking at lac; equal angles give a
            // zero sweep and one zero-length line.
            float eAng = VectorAngle(arc.cx, arc.cy, arc.ex, arc.ey);

            // 強制逆時針（與 NCexor 一樣）
            while (eAng < sAng) eAng += 360;

            float arcAngle = eAng - sAng;

            // ---------- 用 divAngle 控制細分 ----------
            int segByAngle = (int)Math.Ceiling(arcAngle / divAngleDeg);

            // ---------- 用 maxSegLen 控制線段長度 ----------
            float arcLen = (float)(Math.PI * arc.r * arcAngle / 180.0);
            // Example: a 90° arc of radius 10 with divAngleDeg 10 and maxSegLen 1 gives 9 by angle
            // and ceil(15.708) = 16 by length, so 16 chords of 5.625° each.
            int segByLen = (int)Math.Ceiling(arcLen / maxSegLen);

            // ---------- 取兩者較大的細分 ----------
            int seg = Math.Max(segByAngle, segByLen);
            if (seg < 1) seg = 1;

            // ---------- 轉 logic ----------
            for (int i = 0; i < seg; i++)
            {
                float a0 = sAng + arcAngle * i / seg;
                float a1 = sAng + arcAngle * (i + 1) / seg;

                float rad0 = (float)(Math.PI * a0 / 180.0);
                float rad1 = (float)(Math.PI * a1 / 180.0);

                // Points are rebuilt from arc.r, so the first and last can differ slightly from
                // the stored start and end.
                float x0 = arc.cx + arc.r * (float)Math.Cos(rad0);
                float y0 = arc.cy + arc.r * (float)Math.Sin(rad0);

                float x1 = arc.cx + arc.r * (float)Math.Cos(rad1);
                float y1 = arc.cy + arc.r * (float)Math.Sin(rad1);

                lines.Add(new DXFdata(0, x0, y0, x1, y1,0,0,0,0,0));
            }
            return lines;
        }

        // ------------------------------- 工具 -------------------------------
        private float VectorAngle(float cx, float cy, float x, float y)
        {
            float dx = x - cx;
            float dy = y - cy;
            float ang = (float)(Math.Atan2(dy, dx) * 180.0 / Math.PI);
            // Example: a point straight below the centre gives -90, returned as 270.
            if (ang < 0) ang += 360;
            return ang;
        }
        /// <summary>
        /// 合併連續的直線段（lac == 0 且首尾相接）
        /// </summary>
        private List<DXFdata> MergeContinuousLines(List<DXFdata> src, float tol = 0.01f, float angTolDeg = 1.0f)
        {
            // Each line absorbs following connected lines whose heading stays within angTolDeg of
            // the already extended current line; the extended line replaces the whole run.
            List<DXFdata> result = new List<DXFdata>();

            int i = 0;
            while (i < src.Count)
            {
                DXFdata current = src[i];

                // 只合併兩段以上直線，弧線直接 copy 回去
                if (current.lac != 0)
                {
                    result.Add(current);
                    i++;
                    continue;
                }

                // 當前是直線，往後走直到不連續
                int j = i + 1;
                while (j < src.Count)
                {
                    DXFdata next = src[j];

                    // 下一段不是直線 → 停
                    if (next.lac != 0)
                        break;

                    // 首尾不連續 → 停
                    if (Math.Abs(current.ex - next.sx) > tol ||
                        Math.Abs(current.ey - next.sy) > tol)
                        break;

                    // 檢查角度是否差很多（避免合併拐角）
                    double a1 = Math.Atan2(current.ey - current.sy, current.ex - current.sx);
                    double a2 = Math.Atan2(next.ey - next.sy, next.ex - next.sx);
                    double angDiff = Math.Abs((a2 - a1) * 180.0 / Math.PI);
                    // Folds the difference to at most 180, e.g. 179° against -179° gives 358 and
                    // then 2.
                    if (angDiff > 180) angDiff = 360 - angDiff;

                    // 如果折角太大 → 停（這樣轉角不會被合併掉）
                    if (angDiff > angTolDeg)
                        break;

                    // 合併
                    current.ex = next.ex;
                    current.ey = next.ey;
                    j++;
                }

                result.Add(current);
                i = j;
            }

            return result;
        }
        /// <summary>
        /// 合併圓心、半徑相同且首尾相接的圓弧
        /// </summary>
        private List<DXFdata> MergeContinuousArcs(List<DXFdata> src, float tol = 0.01f)
        {
            // A run grows only while lac, centre, radius and end-to-start position all match
            // within tol; the merged arc keeps the first sa and takes the last ea and end point,
            // e.g. 0°-45° and 45°-90° become 0°-90°.
            List<DXFdata> result = new List<DXFdata>();

            int i = 0;
            while (i < src.Count)
            {
                DXFdata current = src[i];

                // 只合併圓弧 (lac 2 或 3)
                if (current.lac != 2 && current.lac != 3)
                {
                    result.Add(current);
                    i++;
                    continue;
                }

                int j = i + 1;
                while (j < src.Count)
                {
                    DXFdata next = src[j];

                    if (next.lac != current.lac)
                        break;

                    // 圓心要一致
                    if (Math.Abs(current.cx - next.cx) > tol ||
                        Math.Abs(current.cy - next.cy) > tol)
                        break;

                    // 半徑要一致
                    if (Math.Abs(current.r - next.r) > tol)
                        break;

                    // 首尾要相連
                    if (Math.Abs(current.ex - next.sx) > tol ||
                        Math.Abs(current.ey - next.sy) > tol)
                        break;

                    // 合併
                    current.ex = next.ex;
                    current.ey = next.ey;
                    current.ea = next.ea;
                    j++;
                }

                result.Add(current);
                i = j;
            }

            return result;
        }

        /// <summary>
        /// From each line, grows a group of following lines and tries a fit after every added line
        /// once it holds minCount; the first success emits one arc and resumes after it, so 20
        /// lines on one circle with minCount 5 become four arcs. Without a fit only the first line
        /// is output and the search restarts at the next line.
        /// </summary>
        private List<DXFdata> RecoverArcsFromLines(
            List<DXFdata> src,
            float tol = 0.02f,
            int minCount = 5)
        {
            List<DXFdata> result = new List<DXFdata>();
            int i = 0;

            while (i < src.Count)
            {
                if (src[i].lac != 0)
                {
                    result.Add(src[i]);
                    i++;
                    continue;
                }

                List<DXFdata> group = new List<DXFdata>();
                group.Add(src[i]);

                bool fitted = false;
                int j = i + 1;
                while (j < src.Count && src[j].lac == 0)
                {
                    group.Add(src[j]);

                    if (group.Count >= minCount)
                    {
                        if (TryFitArc(group, tol, out var arc))
                        {
                            result.Add(arc);
                            i = j + 1;   // 跳過整段
                            fitted = true;
                            break;
                        }
                    }
                    j++;
                }

                if (!fitted)
                {
                    // 無法成弧，原樣輸出
                    result.Add(src[i]);
                    i++;
                }
            }

            return result;
        }

        /// <summary>
        /// Fits x²+y²+Dx+Ey+F=0 through the first start point and every end point, so n is the line
        /// count plus one and later start points are ignored; each row is [x, y, 1] with right side
        /// -(x²+y²).
        /// </summary>
        private bool TryFitArc(
    List<DXFdata> segs,
    float tol,
    out DXFdata arc)
        {
            arc = default;

            // ---------- 1. 收集點 ----------
            var pts = new List<(double x, double y)>();
            pts.Add((segs[0].sx, segs[0].sy));
            foreach (var s in segs)
                pts.Add((s.ex, s.ey));

            int n = pts.Count;

            // ---------- 2. 建最小平方法 ----------
            var A = Matrix<double>.Build.Dense(n, 3);
            var b = Vector<double>.Build.Dense(n);

            for (int i = 0; i < n; i++)
            {
                double x = pts[i].x;
                double y = pts[i].y;

                A[i, 0] = x;
                A[i, 1] = y;
                A[i, 2] = 1;

                b[i] = -(x * x + y * y);
            }

            // ---------- 3. 解圓 ----------
            var sol = A.QR().Solve(b);

            double D = sol[0];
            double E = sol[1];
            double F = sol[2];

            // ---------- 4. 圓心與半徑 ----------
            double cx = -D / 2.0;
            double cy = -E / 2.0;
            // r is NaN when cx²+cy²-F is negative, which the check below rejects.
            double r = Math.Sqrt(cx * cx + cy * cy - F);

            if (double.IsNaN(r) || double.IsInfinity(r))
                return false;

            // ---------- 5. 半徑誤差檢查 ----------
            foreach (var p in pts)
            {
                double dist = Math.Sqrt(
                    (p.x - cx) * (p.x - cx) +
                    (p.y - cy) * (p.y - cy));
                if (Math.Abs(dist - r) > tol)
                    return false;
            }

            // ---------- 6. 起訖角度 ----------
            float sa = (float)(Math.Atan2(pts[0].y - cy, pts[0].x - cx) * 180 / Math.PI);
            float ea = (float)(Math.Atan2(pts[n - 1].y - cy,
                                          pts[n - 1].x - cx) * 180 / Math.PI);

            if (sa < 0) sa += 360;
            if (ea < 0) ea += 360;

            // ---------- 7. 判斷方向（CW / CCW） ----------
            double cross =
                (pts[1].x - pts[0].x) * (pts[2].y - pts[1].y)
              - (pts[1].y - pts[0].y) * (pts[2].x - pts[1].x);

            // A zero cross product, as for three collinear points, gives lac 2.
            int lac = cross > 0 ? 3 : 2;   // CCW = 3, CW = 2

            // ---------- 8. 建立 Arc ----------
            arc = new DXFdata(
                lac,
                (float)pts[0].x, (float)pts[0].y,
                (float)pts[n - 1].x, (float)pts[n - 1].y,
                (float)cx, (float)cy,
                (float)r,
                sa, ea);

            return true;
        }
    }
}
