using netDxf;
using netDxf.Entities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form1 : Form
    {
        #region ファイル種別
        // ファイル種別：0 開く物無し（本体exe・無いファイル） 1 NCテキスト 2 DXF 3 バイナリSTL
        private int DXFCheck(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return 0;
            string ext = Path.GetExtension(file).ToLower();
            if (ext == ".exe" || ext == ".dll") return 0;
            if (ext == ".stl") // バイナリSTL：84 + 50 × 三角形数 バイト
            {
                using (BinaryReader br = new BinaryReader(File.OpenRead(file)))
                {
                    if (br.BaseStream.Length < 84) return 0;
                    br.BaseStream.Seek(80, SeekOrigin.Begin);
                    // A binary STL is an 80-byte header, a 4-byte triangle count, then 50 bytes
                    // per triangle, so 2 triangles give exactly 184 bytes. 50L makes the product a
                    // long, so a large count cannot wrap.
                    return br.BaseStream.Length == 84 + 50L * br.ReadUInt32() ? 3 : 0;
                }
            }
            // ファイルの最初の二行が "0" "SECTION" ならDXF
            using (StreamReader sr = new StreamReader(file, Encoding.GetEncoding(932), true))
            {
                string l1 = sr.ReadLine();
                string l2 = sr.ReadLine();
                // A file with fewer than two lines is treated as NC text (1), not DXF.
                return l1 != null && l2 != null && l1.Trim() == "0" && l2.Trim().ToUpper() == "SECTION" ? 2 : 1;
            }
        }
        #endregion

        #region DXF読込み（古い版・版無し） と 整理
        // DxfDocument.Load が読めない R12・JW-CAD 等のDXFをテキストから読込む（LINE ARC CIRCLE LWPOLYLINE POLYLINE+VERTEX）
        public DxfDocument DxfTextChange(string file)
        {
            DxfDocument dxf = new DxfDocument();
            string[] l = File.ReadAllLines(file, Encoding.GetEncoding(932));

            // ENTITIES セクションの図形ごとに (グループコード, 値) を集める
            var ents = new List<(string type, List<(int c, string v)> g)>();
            bool inEnt = false;
            string last = "";
            // DXF is read as pairs: a group-code line, then a value line. A trailing odd line is
            // ignored.
            for (int i = 0; i + 1 < l.Length; i += 2)
            {
                int.TryParse(l[i].Trim(), out int c);
                string v = l[i + 1].Trim();
                if (c == 0)
                {
                    // ENDSEC ends the entities section. Later code-0 records are then only
                    // remembered in last.
                    inEnt &= v != "ENDSEC";
                    if (inEnt) ents.Add((v, new List<(int c, string v)>()));
                    last = v;
                }
                else if (c == 2 && last == "SECTION") { inEnt = v == "ENTITIES"; last = ""; }
                else if (inEnt && ents.Count > 0) ents[ents.Count - 1].g.Add((c, v));
            }

            double N(string v) => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
            // Only the first occurrence of a code is used, or def when it is absent. This is why
            // LWPOLYLINE vertices (repeated 10/20/42) are collected separately below.
            double D(List<(int c, string v)> g, int code, double def = 0) { foreach (var p in g) if (p.c == code) return N(p.v); return def; }

            for (int k = 0; k < ents.Count; k++)
            {
                var (t, g) = ents[k];
                // With a negative extrusion Z, the entity is mirrored in X. For ARC the angles
                // become 180-end and 180-start, so it stays counter-clockwise: 0→90 becomes
                // 90→180.
                double ez = D(g, 230, 1) < 0 ? -1 : 1; // 押出し方向 -Z は X を反転
                EntityObject e = null;
                if (t == "LINE")
                    e = new Line(new Vector2(D(g, 10), D(g, 20)), new Vector2(D(g, 11), D(g, 21)));
                else if (t == "ARC")
                    e = ez > 0 ? new Arc(new Vector2(D(g, 10), D(g, 20)), D(g, 40), D(g, 50), D(g, 51))
                               : new Arc(new Vector2(-D(g, 10), D(g, 20)), D(g, 40), 180 - D(g, 51), 180 - D(g, 50));
                else if (t == "CIRCLE")
                    e = new Circle(new Vector2(ez * D(g, 10), D(g, 20)), D(g, 40));
                else if (t == "LWPOLYLINE" || t == "POLYLINE")
                {
                    var pv = new List<double[]>(); // x y bulge
                    if (t == "LWPOLYLINE")
                    {
                        foreach (var (c, v) in g)
                        {
                            if (c == 10) pv.Add(new double[] { N(v), 0, 0 });
                            else if (pv.Count > 0 && c == 20) pv[pv.Count - 1][1] = N(v);
                            else if (pv.Count > 0 && c == 42) pv[pv.Count - 1][2] = N(v);
                        }
                    }
                    else
                    {
                        // POLYLINE takes all following VERTEX records and advances k past them.
                        // SEQEND then yields no entity and is skipped.
                        while (k + 1 < ents.Count && ents[k + 1].type == "VERTEX")
                        {
                            var vg = ents[++k].g;
                            pv.Add(new double[] { D(vg, 10), D(vg, 20), D(vg, 42) });
                        }
                    }
                    // At least two vertices are needed. Mirroring reverses arc direction, so the
                    // bulge sign is flipped with ez. Bit 1 of code 70 marks a closed polyline.
                    if (pv.Count > 1)
                        e = new Polyline2D(pv.Select(p => new Polyline2DVertex(new Vector2(ez * p[0], p[1]), ez * p[2])).ToList(), ((int)D(g, 70) & 1) == 1);
                }
                if (e == null) continue;
                // The layer is the first code-8 value, or "0" when there is none.
                e.Layer = new netDxf.Tables.Layer(g.Where(p => p.c == 8).Select(p => p.v).DefaultIfEmpty("0").First());
                dxf.Entities.Add(e);
            }
            return dxf;
        }

        // DXF読込み後ジオメトリの整理
        public void CleanDxfGeometry(DxfDocument dxf, double snapTolerance, double mergeRadiusTol, double deduplicateTol)
        {
            RemoveShortArcs(dxf, snapTolerance);         // 長さが許容値未満の円弧
            RemoveDuplicateArcs(dxf, deduplicateTol);     // 重複円弧
            RemoveOverlappingArcs(dxf, mergeRadiusTol);   // 同一中心・同一半径の円弧に含まれる円弧
            RemoveDuplicateCircles(dxf, deduplicateTol);  // 重複円
        }
        #endregion

        #region 幾何 関数
        // 有理Bスプライン（NURBS）のノット値 t の点（de Boor）
        public netDxf.Vector3 EvaluateSplinePoint(Spline spline, double t)
        {
            var cp = spline.ControlPoints;
            var kn = spline.Knots;
            int p = spline.Degree;
            int n = cp.Length - 1;
            // Without a matching weight array, all weights are 1, which gives a plain B-spline.
            double[] w = spline.Weights != null && spline.Weights.Length == cp.Length ? spline.Weights : Enumerable.Repeat(1.0, cp.Length).ToArray();

            // t の区間 kn[k] <= t < kn[k+1]（p <= k <= n）
            int k = p;
            while (k < n && t >= kn[k + 1]) k++;

            // 同次座標 (wx, wy, wz, w)
            double[][] d = new double[p + 1][];
            for (int j = 0; j <= p; j++)
            {
                var q = cp[k - p + j];
                double wj = w[k - p + j];
                d[j] = new double[] { q.X * wj, q.Y * wj, q.Z * wj, wj };
            }
            for (int r = 1; r <= p; r++)
            {
                for (int j = p; j >= r; j--)
                {
                    int i = k - p + j;
                    double den = kn[i + p - r + 1] - kn[i];
                    // Repeated knots give a zero span. a=0 avoids dividing by zero there.
                    double a = den == 0 ? 0 : (t - kn[i]) / den;
                    for (int m = 0; m < 4; m++) d[j][m] = (1 - a) * d[j - 1][m] + a * d[j][m];
                }
            }
            // Divide by the homogeneous weight to return to Cartesian coordinates.
            return new netDxf.Vector3(d[p][0] / d[p][3], d[p][1] / d[p][3], d[p][2] / d[p][3]);
        }

        // 楕円上の点（長軸・短軸は全長、角度 と 回転は度）
        public netDxf.Vector2 GetEllipsePoint(netDxf.Vector2 center, double majorAxis, double minorAxis, double angleDeg, double rotationDeg)
        {
            double t = angleDeg * Math.PI / 180;
            double rot = rotationDeg * Math.PI / 180;
            // The axes are full lengths, so they are halved. For example, major 10, angle 0,
            // rotation 90 gives (cx, cy+5).
            double x = majorAxis / 2 * Math.Cos(t);
            double y = minorAxis / 2 * Math.Sin(t);
            return new netDxf.Vector2(center.X + x * Math.Cos(rot) - y * Math.Sin(rot), center.Y + x * Math.Sin(rot) + y * Math.Cos(rot));
        }

        // ２点間の距離
        public double DistanceBetweenPoints(netDxf.Vector3 a, netDxf.Vector3 b)
        {
            return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) + (a.Z - b.Z) * (a.Z - b.Z));
        }

        // 図形の最小最大（円弧は範囲内の象限点も含む）
        public void GetMinMaxXY(List<DXFdata> list, out float minX, out float minY, out float maxX, out float maxY)
        {
            minX = minY = float.MaxValue;
            maxX = maxY = float.MinValue;
            foreach (DXFdata d in list)
            {
                var pts = new List<(float x, float y)> { (d.sx, d.sy), (d.ex, d.ey) };
                // An arc's extreme can lie between its end points, so each quadrant point inside
                // the arc range is added. An empty list leaves min at MaxValue and max at
                // MinValue.
                if (d.lac == 2 || d.lac == 3)
                    foreach (var q in new[] { (d.cx + d.r, d.cy), (d.cx, d.cy + d.r), (d.cx - d.r, d.cy), (d.cx, d.cy - d.r) })
                        if (IsWithinArcRange(d, q.Item1, q.Item2)) pts.Add(q);
                foreach (var (x, y) in pts)
                {
                    minX = Math.Min(minX, x); maxX = Math.Max(maxX, x);
                    minY = Math.Min(minY, y); maxY = Math.Max(maxY, y);
                }
            }
        }

        // 走査線を近い順に並べ替え（往復走査は奇数番目を逆向きに進む）
        public List<ScanningLdata> SortByClosestPoint(List<ScanningLdata> src)
        {
            var rest = new List<ScanningLdata>(src);
            var sorted = new List<ScanningLdata>();
            bool two = radioButtonTwo.Checked;
            float px = 0, py = 0;
            while (rest.Count > 0)
            {
                // In two-way scanning, odd entries run reversed. The next line is therefore
                // matched by its end point, and the pen ends at its start point.
                bool rev = two && sorted.Count % 2 == 1;
                int n = 0;
                double best = double.MaxValue;
                // The first line is always src[0], because the search is skipped while sorted is
                // empty. After that, the nearest line is chosen greedily, O(n²).
                for (int i = 0; i < rest.Count && sorted.Count > 0; i++)
                {
                    float ix = rev ? rest[i].ex : rest[i].sx, iy = rev ? rest[i].ey : rest[i].sy;
                    double dd = (ix - px) * (ix - px) + (iy - py) * (iy - py);
                    if (dd < best) { best = dd; n = i; }
                }
                ScanningLdata l = rest[n];
                rest.RemoveAt(n);
                sorted.Add(l);
                px = rev ? l.sx : l.ex;
                py = rev ? l.sy : l.ey;
            }
            return sorted;
        }

        // 領域の点の最大距離（最大の領域を外形とする）
        public double MaxDistanceBetweenPoints(List<DXFdata> region)
        {
            double max = 0;
            // All endpoint pairs are compared using squared distance, with one sqrt at the end. An
            // empty region gives 0.
            var pts = region.SelectMany(d => new[] { (x: (double)d.sx, y: (double)d.sy), (x: (double)d.ex, y: (double)d.ey) }).ToList();
            for (int i = 0; i < pts.Count; i++)
                for (int j = i + 1; j < pts.Count; j++)
                    max = Math.Max(max, (pts[i].x - pts[j].x) * (pts[i].x - pts[j].x) + (pts[i].y - pts[j].y) * (pts[i].y - pts[j].y));
            return Math.Sqrt(max);
        }

        // 円の並べ替え：原点から一番近い円へ順に進む
        private List<(float x, float y, float r)> SortCirclesByNearest(List<(float x, float y, float r)> src)
        {
            var rest = new List<(float x, float y, float r)>(src);
            var route = new List<(float x, float y, float r)>();
            float px = 0, py = 0;
            while (rest.Count > 0)
            {
                int n = 0;
                // Ties keep the earliest circle. The route starts from the origin.
                for (int i = 1; i < rest.Count; i++)
                    if ((rest[i].x - px) * (rest[i].x - px) + (rest[i].y - py) * (rest[i].y - py) < (rest[n].x - px) * (rest[n].x - px) + (rest[n].y - py) * (rest[n].y - py)) n = i;
                px = rest[n].x;
                py = rest[n].y;
                route.Add(rest[n]);
                rest.RemoveAt(n);
            }
            return route;
        }

        // プログラム番号行 "O1234" の O の後が全て数字か
        private bool IsAllDigits(string s)
        {
            // "O" alone or an empty string gives false.
            string d = s.StartsWith("O") ? s.Substring(1) : s;
            return d.Length > 0 && d.All(ch => ch >= '0' && ch <= '9');
        }
        #endregion

        #region NCプログラム 整形・回転
        // ClipperLib(v1) 版：オフセットは Clipper2 で行うので Scanning1 と同じ処理
        public void Scanning01(DxfDocument dxf = null)
        {
            Scanning1(dxf);
        }

        // 生成したNCプログラムの整形：モーダルと同じ語（移動G・X Y Z・F）を省く（コメント・ヘッダー・フッターはそのまま、改行 CRLF）
        public string ProcessNCProgram(string nc)
        {
            SplitHeaderFooter(nc, out string head, out string body, out string foot);
            var outL = new List<string>();
            double? g = null, x = null, y = null, z = null, f = null;
            bool abs = true;
            foreach (string line in body.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                List<string> w = NcWords(line);
                // Blank and comment-only lines are kept and do not change the modal state.
                if (line.Trim() == "" || (w != null && w.All(a => a[0] == '('))) { outL.Add(line); continue; }
                double[] gs = w == null ? new double[0] : w.Where(a => a[0] == 'G').Select(a => NcVal(a)).ToArray();
                // Only the listed G codes are simplified. Any other G, an embedded comment, or an
                // unparseable line passes through, and X Y Z become unknown so the next line
                // repeats them.
                if (w == null || w.Any(a => a[0] == '(') || gs.Any(v => !new double[] { 0, 1, 2, 3, 17, 18, 19, 40, 41, 42, 90, 94 }.Contains(v)))
                {
                    // 他のG（G28 G91 G43 G54 等）・コメント付き・不明な行はそのまま、位置は不明にする
                    outL.Add(line);
                    if (gs.Contains(90)) abs = true;
                    if (gs.Contains(91)) abs = false;
                    // A canned cycle or G80 (G73–G89) leaves the motion mode unknown.
                    if (w == null || gs.Any(v => v >= 73 && v <= 89)) g = null; // 固定サイクル・G80
                    else if (gs.Any(v => v <= 3)) g = gs.Last(v => v <= 3);
                    if (w != null && w.Any(a => a[0] == 'F')) f = NcVal(w.Last(a => a[0] == 'F'));
                    x = y = z = null;
                    continue;
                }
                var keep = new List<string>();
                foreach (string a in w)
                {
                    double v = NcVal(a);
                    bool drop = false;
                    switch (a[0])
                    {
                        // Only G0–G3 are dropped when repeated. G17, G40, G90 and the others are
                        // always kept.
                        case 'G': if (v <= 3) { drop = g == v; g = v; } break;
                        // In incremental mode, coordinates are never dropped and the modal value
                        // is forgotten.
                        case 'X': drop = abs && x == v; x = abs ? v : (double?)null; break;
                        case 'Y': drop = abs && y == v; y = abs ? v : (double?)null; break;
                        case 'Z': drop = abs && z == v; z = abs ? v : (double?)null; break;
                        case 'F': drop = f == v; f = v; break;
                    }
                    if (a == "G90") abs = true;
                    if (!drop) keep.Add(a);
                }
                // An unchanged line keeps its original spacing. A changed line is rebuilt without
                // spaces, and a line whose words were all dropped is removed.
                if (keep.Count == w.Count) outL.Add(line);
                else if (keep.Count > 0) outL.Add(string.Concat(keep));
            }
            return head + string.Join("\r\n", outL) + foot;
        }

        // A平面角度逆回転：X Y 終点 と I J を -A 回転（X Y の片方だけの行はモーダル値を使う、ヘッダー・フッター・Z はそのまま）
        public string NC_Affine(string program)
        {
            // The rotation is -(setting)-90 degrees, so a setting of 0 rotates by -90°.
            float A = (-1 * float.Parse(Properties.Settings.Default.D_F1tSA) - 90) * (float)Math.PI / 180; // Scanning1 の回転量
            double cosA = Math.Cos(A), sinA = Math.Sin(A);
            // Adding 0.0 turns -0 into +0, so a rounded -0.0004 prints as "0.0", not "-0.0".
            string Fm(double v) => (Math.Round(v, 3) + 0.0).ToString("0.0##", CultureInfo.InvariantCulture);

            SplitHeaderFooter(program, out string head, out string body, out string foot);
            double x = 0, y = 0; // 回転した座標系のモーダル X Y
            // X and Y from the header seed the modal position, so a body line with only X or only
            // Y rotates with the correct other value.
            foreach (List<string> w in head.Split('\n').Select(NcWords).Where(w => w != null))
                foreach (string a in w)
                {
                    if (a[0] == 'X') x = NcVal(a);
                    if (a[0] == 'Y') y = NcVal(a);
                }

            var outL = new List<string>();
            foreach (string line in body.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                List<string> w = NcWords(line);
                if (w == null || !w.Any(a => "XYIJ".IndexOf(a[0]) >= 0)) { outL.Add(line); continue; }
                double i = 0, j = 0;
                foreach (string a in w)
                {
                    if (a[0] == 'X') x = NcVal(a);
                    if (a[0] == 'Y') y = NcVal(a);
                    if (a[0] == 'I') i = NcVal(a);
                    if (a[0] == 'J') j = NcVal(a);
                }
                var sb = new StringBuilder();
                bool xy = false, ij = false;
                foreach (string a in w)
                {
                    if (a[0] == 'X' || a[0] == 'Y')
                    {
                        // Rotation mixes X and Y, so both are written once, at the first X or Y
                        // word.
                        if (!xy) sb.Append("X" + Fm(x * cosA + y * sinA) + "Y" + Fm(-x * sinA + y * cosA));
                        xy = true;
                    }
                    else if (a[0] == 'I' || a[0] == 'J')
                    {
                        if (!ij) sb.Append("I" + Fm(i * cosA + j * sinA) + "J" + Fm(-i * sinA + j * cosA));
                        ij = true;
                    }
                    else sb.Append(a);
                }
                outL.Add(sb.ToString());
            }
            return head + string.Join("\r\n", outL) + foot;
        }

        // ヘッダー・フッター（Scanning1 と同じ置換）をNCプログラムの本体から分ける
        private void SplitHeaderFooter(string nc, out string head, out string body, out string foot)
        {
            var S = Properties.Settings.Default;
            float.TryParse(S.D_F2tReP, out float rP);
            int.TryParse(S.D_F2tSp, out int sp);
            int.TryParse(S.D_F2tTN, out int tn);
            string Rep(string t) => t.Replace("[S]", "S" + sp.ToString()).Replace("[ZI]", string.Format("Z{0:0.0##}", rP)).Replace("[N]", tn.ToString());
            string h = Rep(S.D_OSP ? S.D_F2HeaderOSP : S.D_F2HeaderFANUC).TrimEnd();
            string f = Rep(S.D_OSP ? S.D_F2FooterOSP : S.D_F2FooterFANUC).Trim();
            // The header is split off only on an exact prefix match. Its trimmed trailing newline
            // stays in body.
            head = h != "" && nc.StartsWith(h) ? h : "";
            string rest = nc.Substring(head.Length);
            string restT = rest.TrimEnd();
            // foot starts at the footer text and keeps the trailing whitespace after it. For
            // example, rest "…M30\r\n" with f "M30" gives foot "M30\r\n".
            foot = f != "" && restT.EndsWith(f) ? rest.Substring(restT.Length - f.Length) : "";
            body = rest.Substring(0, rest.Length - foot.Length);
        }

        // NC行を語（英字＋数値、括弧コメント）に分ける。分けられない行は null
        private static List<string> NcWords(string line)
        {
            var w = new List<string>();
            int i = 0;
            while (i < line.Length)
            {
                char c = line[i];
                // Only spaces and CR are skipped. A tab or any other character makes the line
                // unsplittable.
                if (c == ' ' || c == '\r') { i++; continue; }
                if (c == '(')
                {
                    int e = line.IndexOf(')', i);
                    if (e < 0) return null;
                    w.Add(line.Substring(i, e - i + 1));
                    i = e + 1;
                    continue;
                }
                // Lowercase letters and symbols give null, so callers pass such lines through
                // unchanged.
                if (c < 'A' || c > 'Z') return null;
                int k = i + 1;
                if (k < line.Length && (line[k] == '-' || line[k] == '+')) k++;
                while (k < line.Length && (char.IsDigit(line[k]) || line[k] == '.')) k++;
                // A bare letter, a lone sign, or "1.2.3" fails to parse, and the line gives null.
                if (!double.TryParse(line.Substring(i + 1, k - i - 1), NumberStyles.Float, CultureInfo.InvariantCulture, out _)) return null;
                w.Add(line.Substring(i, k - i));
                i = k;
            }
            return w;
        }

        /// <summary>
        /// This expects a letter word from NcWords. A comment word would throw, so callers filter
        /// those out first.
        /// </summary>
        private static double NcVal(string word)
        {
            return double.Parse(word.Substring(1), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
