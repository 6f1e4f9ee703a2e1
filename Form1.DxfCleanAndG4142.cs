/*
 * Cleans a netDxf drawing and applies cutter radius compensation to NC program text. Each static
 * DXF helper first collects the arcs or circles that match and then removes them from the
 * document. They target arcs shorter than a length, arcs with the same rounded key, arcs whose
 * angular span lies inside another arc with the same snapped centre and radius, and repeated
 * circles. The G41/G42 button either rewrites the program through OffsetNCProgram when the offset
 * is nonzero, or turns G41/G42/G40 words into trailing comments. OffsetNCProgram makes one pass
 * over the lines and holds back each motion line until the next move lets it compute that line's
 * compensated end point.
 */
using MathNet.Numerics.Statistics;
using Microsoft.VisualBasic;
using netDxf;
using netDxf.Entities;
using netDxf.Header;
using OpenTK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OpenTK.Graphics.ES11;
using Clipper2Lib;
using OpenTK.Graphics.ES20;
using static System.Windows.Forms.DataFormats;
using System.Drawing.Drawing2D;
using Application = System.Windows.Forms.Application;
using Vector2 = System.Numerics.Vector2;

namespace NC2T
{
    public partial class Form1 : Form
    {
        #region //static　FUNCTION
        /// <summary>
        /// Returns the vector from b to a, component by component; for a = (5, 3) and b = (2, 1) it
        /// gives (3, 2).
        /// </summary>
        private static PointF Subtract(PointF a, PointF b)
        {
            return new PointF(a.X - b.X, a.Y - b.Y);
        }

        /// <summary>
        /// Z component of the 2D cross product: positive when b turns counterclockwise from a,
        /// negative when it turns clockwise, zero when they are parallel; (1,0)×(0,1) = 1.
        /// </summary>
        private static double Cross(PointF a, PointF b)
        {
            return a.X * b.Y - a.Y * b.X;
        }

        /// <summary>
        /// Dot product of the float components, returned as double; it is zero for perpendicular
        /// vectors such as (1,0) and (0,1).
        /// </summary>
        private static double Dot(PointF a, PointF b)
        {
            return a.X * b.X + a.Y * b.Y;
        }

        private static double NormalizeAngle(double a)
        {
            // The C# remainder keeps the sign of the dividend, so a negative input stays negative
            // here and the next line lifts it into [0, 2π); −π/2 becomes 3π/2, and exactly 2π
            // becomes 0.
            a %= 2 * Math.PI;
            if (a < 0) a += 2 * Math.PI;
            return a;
        }

        /// <summary>
        /// Removes every arc whose length, measured counterclockwise from StartAngle to EndAngle,
        /// is below minLen. DXF arc angles are in degrees, so the span is converted to radians and
        /// normalised before it is multiplied by the radius.
        /// </summary>
        private static void RemoveShortArcs(DxfDocument dxf, double minLen)
        {
            var short_arcs = new List<netDxf.Entities.Arc>();

            foreach (var arc in dxf.Entities.Arcs)
            {
                // Normalising handles arcs that cross 0°: start 350° and end 10° give −340°, which
                // becomes 20° (about 0.349 rad), so radius 5 gives a length of about 1.745. A span
                // of 0° or exactly 360° normalises to 0 and so counts as length 0.
                double deltaAngle = NormalizeAngle((arc.EndAngle - arc.StartAngle) * Math.PI / 180); // 始点から終点まで反時計回りの角度
                double arcLength = arc.Radius * deltaAngle;
                if (arcLength < minLen)
                    short_arcs.Add(arc);
            }

            // Removal runs in a second pass so the Arcs sequence is not changed while it is still
            // being enumerated.
            foreach (var arc in short_arcs)
                dxf.Entities.Remove(arc);
        }

        /// <summary>
        /// Builds the identity key used by RemoveDuplicateArcs. Centre and radius are snapped to
        /// the nearest multiple of tol, while the angles are only normalised to radians and cut to
        /// six decimals by the F6 format. With tol 0.01 a centre X of 10.004 becomes 10.000 and
        /// 10.006 becomes 10.010, so two values on either side of a rounding step get different
        /// keys.
        /// </summary>
        private static string ArcKey(netDxf.Entities.Arc a, double tol)
        {
            // 　丸めて文字列キーにする
            double cx = Math.Round(a.Center.X / tol) * tol;
            double cy = Math.Round(a.Center.Y / tol) * tol;
            double r = Math.Round(a.Radius / tol) * tol;
            double s = NormalizeAngle(a.StartAngle * Math.PI / 180);
            double e = NormalizeAngle(a.EndAngle * Math.PI / 180);

            return $"{cx:F6},{cy:F6},{r:F6},{s:F6},{e:F6}";
        }

        /// <summary>
        /// Keeps the first arc met for each ArcKey and removes every later arc with the same key;
        /// the set's Add returns false for a key it already holds, which marks the arc as a repeat.
        /// An arc with swapped start and end angles covers a different span and gets a different
        /// key.
        /// </summary>
        private static void RemoveDuplicateArcs(DxfDocument dxf, double tol)
        {
            var seen = new HashSet<string>();
            var removeList = new List<netDxf.Entities.Arc>();

            foreach (var a in dxf.Entities.Arcs)
            {
                string key = ArcKey(a, tol);

                if (!seen.Add(key))
                    removeList.Add(a);
            }
            foreach (var a in removeList)
                dxf.Entities.Remove(a);
        }

        /// <summary>
        /// 重複円弧を削除
        /// 同一中心・同一半径の円弧のなかに含まれている円弧を削除。
        /// </summary>
        private static int RemoveOverlappingArcs(DxfDocument dxf, double tol)
        {
            // Works on a snapshot list so the document is changed only at the end. Arcs are
            // grouped by snapped centre and radius. Within a group, an arc is marked when its
            // counterclockwise span fits inside another unmarked arc of the same group. The number
            // of removed arcs is returned.
            List<Arc> arcs = dxf.Entities.Arcs.ToList();
            HashSet<Arc> toRemove = new HashSet<Arc>();

            // The grouping key is a value tuple of snapped numbers, so arcs whose centres and
            // radii round to the same multiples of tol fall into one group; arcs in different
            // groups are never compared.
            var groups = arcs.GroupBy(a => (
    Math.Round(a.Center.X / tol) * tol,
    Math.Round(a.Center.Y / tol) * tol,
    Math.Round(a.Radius / tol) * tol
));

            foreach (var group in groups)
            {
                var groupArcs = group.ToList();
                int n = groupArcs.Count;

                for (int i = 0; i < n; i++)
                {
                    var inner = groupArcs[i];
                    // An arc that is already marked is not checked again, because it has already
                    // been found inside another arc.
                    if (toRemove.Contains(inner)) continue;

                    double iStart = NormalizeAngle(Deg2Rad(inner.StartAngle));
                    double iEnd = NormalizeAngle(Deg2Rad(inner.EndAngle));
                    var innerRanges = GetAngleRangesCCW(iStart, iEnd);

                    for (int j = 0; j < n; j++)
                    {
                        // Skipping marked arcs as containers decides which of two identical arcs
                        // survives. For arcs A then B with equal spans, A is checked first, found
                        // inside B and marked. B is checked next, and its only possible container
                        // A is already marked, so B stays.
                        if (i == j || toRemove.Contains(groupArcs[j])) continue; // 削除済みの円弧は含む側にしない
                        var outer = groupArcs[j];
                        double oStart = NormalizeAngle(Deg2Rad(outer.StartAngle));
                        double oEnd = NormalizeAngle(Deg2Rad(outer.EndAngle));
                        var outerRanges = GetAngleRangesCCW(oStart, oEnd);

                        // The same tol is used here as an angle margin in radians, while in the
                        // grouping above it is a length step.
                        bool isFullyInside = IsCompletelyContained(innerRanges, outerRanges, tol);
                        if (isFullyInside)
                        {
                            toRemove.Add(inner);
                            // One container is enough, so the search over j stops at the first one
                            // found.
                            break; // 完全に含まれている → 削除してOK
                        }
                    }
                }
            }

            // Marked arcs are removed only after every group has been scanned.
            foreach (var arc in toRemove)
                dxf.Entities.Remove(arc);
            return toRemove.Count;
        }

        /// <summary>
        /// Returns true when every piece of the inner span fits, within tol at both ends, inside a
        /// single piece of the outer span. Example: inner 350°–10° splits into (6.109, 2π) and (0,
        /// 0.175), and outer 340°–20° splits into (5.934, 2π) and (0, 0.349). Each inner piece fits
        /// in the matching outer piece, so the result is true.
        /// </summary>
        private static bool IsCompletelyContained(List<(double start, double end)> inner, List<(double start, double end)> outer, double tol)
        {
            foreach (var (iStart, iEnd) in inner)
            {
                bool contained = false;

                foreach (var (oStart, oEnd) in outer)
                {
                    if ((iStart >= oStart - tol) && (iEnd <= oEnd + tol))
                    {
                        contained = true;
                        break;
                    }
                }

                if (!contained)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Turns a counterclockwise span with normalised ends into one or two [start, end] ranges.
        /// When the end is below the start the arc passes 0, so it is split at 2π: start 300°
        /// (5.236) and end 30° (0.524) give (5.236, 2π) and (0, 0.524). Equal ends give a single
        /// range of zero width.
        /// </summary>
        private static List<(double start, double end)> GetAngleRangesCCW(double sa, double ea)
        {
            if (ea >= sa)
            {
                return new List<(double, double)> { (sa, ea) };
            }
            else
            {
                return new List<(double, double)> { (sa, 2 * Math.PI), (0, ea) };
            }
        }

        /// <summary>
        /// Degrees to radians; 180 gives π.
        /// </summary>
        private static double Deg2Rad(double deg) => deg * Math.PI / 180.0;

        /// <summary>
        /// Removes all but the first circle in each group of circles whose centre and radius snap
        /// to the same multiples of tol, and returns how many were removed. GroupBy keeps
        /// first-seen order within a group, so the circle that is kept is the one that comes first
        /// in the Circles sequence.
        /// </summary>
        private static int RemoveDuplicateCircles(DxfDocument dxf, double tol)
        {
            List<Circle> circles = dxf.Entities.Circles.ToList();
            var removeList = new List<Circle>();

            var grouped = circles.GroupBy(c => (
                Math.Round(c.Center.X / tol) * tol,
                Math.Round(c.Center.Y / tol) * tol,
                Math.Round(c.Radius / tol) * tol
            ));

            foreach (var group in grouped)
            {
                // The flag lets the loop pass over exactly one circle, the first, in each group;
                // every later circle is listed for removal.
                bool firstSkipped = false;

                foreach (var c in group)
                {
                    if (!firstSkipped)
                    {
                        firstSkipped = true;
                        continue;
                    }

                    removeList.Add(c);
                }
            }

            foreach (var c in removeList)
                dxf.Entities.Remove(c);
            return removeList.Count;
        }

        #endregion
        /// <summary>
        /// Copies the checkbox state into the user setting D_checkBoxDxfClean each time the box
        /// changes.
        /// </summary>
        private void checkBoxDxfClean_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_checkBoxDxfClean = checkBoxDxfClean.Checked;
            return;
        }

        /// <summary>
        /// Applies or removes cutter compensation on the program in textBox1. A nonzero offset
        /// sends the whole text through OffsetNCProgram and replaces it with the result. An offset
        /// of 0 leaves every coordinate as it is and only moves the first of G41, G42 or G40 found
        /// on each line into a trailing comment.
        /// </summary>
        private void buttonG4142_Click(object sender, EventArgs e)
        {

            OffsetNum = 0;              //NCoodeProgram offsetの　計算回数は数のカウントを０にします。
            string INC = textBox1.Text;
            // float.TryParse uses the current culture; if parsing fails, a warning is shown and
            // textBox1 is left unchanged.
            if (!float.TryParse(F1tOfsetC.Text, out float OLine)) // 輪郭線のオフセット距離
            {
                MessageBox.Show("オフセット量には数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (OLine != 0)
            {
                textBox1.Text = OffsetNCProgram(INC, OLine); 
            }
            else
            {
                // Lines are split on CRLF or LF and joined back with Environment.NewLine, so this
                // branch rewrites the line endings of the text.
                var lines = textBox1.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i];

                    // Only one word per line is handled, checked in the order G41, G42, G40; for
                    // example "G41G01X10.Y5.D1" becomes "G01X10.Y5.D1(G41)". Every occurrence of
                    // that word is removed, and trailing spaces are trimmed before the comment is
                    // added.
                    if (line.Contains("G41"))
                    {
                        line = line.Replace("G41", "").TrimEnd() + "(G41)";
                    }
                    else if (line.Contains("G42"))
                    {
                        line = line.Replace("G42", "").TrimEnd() + "(G42)";
                    }
                    else if(line.Contains("G40"))
                    {
                        line = line.Replace("G40", "").TrimEnd() + "(G40)";
                    }
                    lines[i] = line;
                }

                textBox1.Text = string.Join(Environment.NewLine, lines);

            }



        }


        /// <summary>
        /// Rewrites the program so that moves between G41/G42 and G40 follow a path shifted by
        /// offset to the left (G41) or right (G42) of travel. The end of one compensated move
        /// depends on the next move. So each motion line is held as pending in gcode2 and data, and
        /// is written only when the next motion line, or the closing G40 line, gives the corner
        /// point u1.
        /// </summary>
        private string OffsetNCProgram(string ncText, float offset)
        {
            // CRLF is listed before CR and LF so a CRLF pair is taken as one separator and does
            // not produce an extra empty line.
            var lines = ncText.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            var result = new StringBuilder();

            // offsetMode is true from a G41/G42 word until a G40 word. offsetC is true while a
            // motion line is pending output; it is set when the first compensated move is held and
            // cleared when the G40 line writes it out.
            bool offsetMode = false;//補正スイッチです。
            bool offsetC = false;
            //-------------------------------------------
            // 補正制御用の状態変数群
            //-------------------------------------------
            int mode = 0;              // G41/G42 の補正モード（0=CENTER, 1=LEFT, -1=RIGHT）

            // typeG is declared outside the loop, so it is modal: a line without a G0–G4 word
            // keeps the previous type. After each state advance, oldG is the type of the pending
            // move.
            int typeG = 0, oldG = 0;   // 各行のモーションタイプ（直線=0, 円弧CW=2, 円弧CCW=3など）

            int psm = 0;               // 一つ前の行の mode（補正方向）

            // p0 is the end of the previous move and so the start of the current one. psm0 is the
            // start of the pending move, so psm0→p0 is the pending move and p0→p1 is the current
            // move.
            PointF psm0 = new PointF(0, 0);  // 一つ前の行の始点
            PointF p0 = new PointF(0, 0);  // 行始点（全モード共通）
            PointF p1 = new PointF(0, 0);  // 行終点（全モード共通）

            PointF pc0 = new PointF(0, 0);  // 一つ前の行の円弧中心
            PointF pc = new PointF(0, 0);  // 円弧の中心

            PointF u1 = new PointF(0, 0);  // 補正後の交点
            PointF cg1 = new PointF(0, 0);  // 一つ前の補正後の交点（円弧の補正後始点）


            // 各行で使用する一時的な変数
            float X, Y;                // 行終点の一時取得
            float r = 0f, x10 = 0f, y10 = 0f;  // 円弧半径とI,J

            // Rc is updated only after arc moves, so it keeps the radius of the most recent arc
            // even after straight moves; pc0 likewise keeps the last arc centre, because pc is set
            // only for arcs.
            float Rc = 0f;             // 一つ前の行の円弧半径
            float Rs = 0f, Rk = 0f;    // 補正後の円弧半径
            string gcode = null;           // 行内のGXYIJR以外のコード（M3/M8など）
            string gcon = null;            // 行内のGXYIJRのコード
            string data = null;            // 出力を保留している行のGコード以外の部分
            string gcode1;                 // 現在行のGコード
            string gcode2 = "";            // 出力を保留している行のGコード

            // 各行をループして処理
            for (int i = 0; i < lines.Length; i++)
            {

                // next says whether this line becomes part of the geometry. Lines that are passed
                // through or folded into the pending line set it to false, so the stored points
                // are not advanced.
                bool next = true;
                gcode1 = "";
                // Parsing uses an upper-case copy, while the text written out for passed-through
                // lines comes from line, which keeps its original case.
                string line = lines[i].Trim();   // 行の前後の空白を削除
                string lineUpper = line.ToUpper();

                // 括弧で囲まれたコメント部分を抽出
                var commentMatches = Regex.Matches(lineUpper, @"\([^\)]+\)");

                // コメント部分をリストに保存（Value プロパティで値を取得）
                var comments = commentMatches.Cast<Match>().Select(m => m.Value).ToList();

                // コメント部分を除去した残りの部分
                string lineWithoutComments = Regex.Replace(lineUpper, @"\([^\)]+\)", "").Trim();
                // 残りの部分からGコードや数値パターンを抽出
                var matches = Regex.Matches(lineWithoutComments, @"[A-Z][-0-9.+]*");
                // A word is one letter followed by digits, signs and dots, so "G01X10.5Y-3M08"
                // gives G01, X10.5, Y-3 and M08.
                var words = matches.Cast<Match>().Select(m => m.Value).ToList();

                // GXYIJRはgcon、それ以外はgcode に分解
                gcon = string.Join("", words.Where(code => "GXYIJR".Contains(code[0])));
                // For the example above, gcon becomes "G01X10.5Y-3" and gcode becomes "M08".
                gcode = string.Join("", words.Where(code => !"GXYIJR".Contains(code[0])));

                // コメントの内容をスペースで繋げる
                string comment = string.Join(" ", comments);

                // The non-short-circuit | evaluates both sides but gives the same result as ||.
                // While compensation is on, every line enters this block, even one with no
                // geometry words, so it can be folded into the pending line; outside compensation
                // only lines with geometry words enter.
                if (gcon != "" | offsetMode)
                {
                    // 正規表現でGコードを抽出（例: G01, G3）
                    MatchCollection matchesG = Regex.Matches(gcon, @"G\d+");

                    foreach (Match match in matchesG)
                    {
                        string gData = match.Value;

                        // G40, G41 and G42 only change the compensation state and are stripped
                        // from the output text. They are not added to gcode1, so the held motion
                        // line carries only the remaining G words.
                        if (gData == "G40")
                        {
                            // G40（オフセットオフ）を検出した場合
                            offsetMode = false;
                            mode = 0;
                            line = line.Replace("G40", "");
                        }



                        else if (gData == "G41")
                        {
                            // G41（オフセットオン - 左補正）を検出した場合
                            offsetMode = true;
                            mode = 1;
                            line = line.Replace("G41", "");

                        }
                        else if (gData == "G42")
                        {

                            // G42（オフセットオン - 右補正）を検出した場合
                            offsetMode = true;
                            mode = -1;
                            line = line.Replace("G42", "");
                        }

                        else
                        {
                            // G0～G4 はモーションタイプとして保持
                            if (Regex.IsMatch(gData, @"^G0?[0-4]$"))

                            {
                                // Gコードの値を切り出し（G01 → 1、G02 → 2 など）
                                typeG = int.Parse(gData.Substring(1));
                            }


                            // Every G word except G40–G42 is written back with at least two
                            // digits: G1 becomes G01, G01 stays G01 and G17 stays G17. gcode1
                            // collects them for this line and becomes gcode2 when the line is
                            // held.
                            if (int.Parse(gData.Substring(1)) < 10)
                            {
                                gcode1 += "G0" + int.Parse(gData.Substring(1)); // "G0" + Gコードの数値部分
                            }
                            else
                            {
                                gcode1 += "G" + int.Parse(gData.Substring(1));  // "G" + Gコードの数値部分
                            }
                        }
                    }



                    // dataの抽出
                    X = ExtractValue(gcon, 'X', p0.X);
                    Y = ExtractValue(gcon, 'Y', p0.Y);

                    // 現在の座標を作る
                    p1 = new PointF(X, Y);

                    // --- 円弧指令（G2/G3）の場合のみ：中心座標を決定する ---

                    // 円弧データの解析（I=中心X, J=中心Y, R=半径）
                    if (typeG == 2 || typeG == 3)
                    {
                        r = ExtractValue(gcon, 'R', 0f);
                        x10 = ExtractValue(gcon, 'I', 0f); // スタート点から中心までのXベクトル
                        y10 = ExtractValue(gcon, 'J', 0f); // スタート点から中心までのYベクトル

                        if (gcon.Contains("R"))
                        {
                            // R指定：中心は p0 と p1 から幾何計算して求める
                            pc = CalculateArcCenterFromRadius(p0, p1, r, typeG == 2);
                        }
                        else
                        {
                            // IJ指定：中心座標はスタート点からの相対値で与えられている
                            pc = new PointF(p0.X + x10, p0.Y + y10); // 円弧中心
                            r = (float)Math.Sqrt(x10 * x10 + y10 * y10);  // 円の半径を算出
                        }

                    }

                    //ここから先は前回のGコードの指令内容と今回のそれらの組によって多岐にわたるパターンが生じる。

                    if (mode == 0 && !offsetMode)  //軌跡を補正しない場合。
                    {
                        // This branch covers lines outside compensation. With nothing pending, the
                        // line is written as read, minus any G40 word. With a pending line, this
                        // is the G40 line, which must first finish the pending move.
                        if (!offsetC)
                        {
                            result.AppendLine(line);

                        }
                        else // G40で補正を終了する場合
                        {
                            // When the G40 line moves, the pending move ends at the corner between
                            // it and this departure move, computed here for line→line and arc→line
                            // pairs. The G40 line itself is then written with its uncompensated
                            // end point p1.
                            if (p0 != p1)
                            {

                                if (oldG <= 1 && typeG <= 1) // 直線・直線補正
                                {
                                    Vector2 dir1 = new Vector2(p0.X - psm0.X, p0.Y - psm0.Y);
                                    Vector2 dir2 = new Vector2(p1.X - p0.X, p1.Y - p0.Y);

                                    Vector2 unitDir1 = Vector2.Normalize(dir1);
                                    Vector2 unitDir2 = Vector2.Normalize(dir2);
                                    float dot = Vector2.Dot(unitDir1, unitDir2);
                                    // Float rounding can push the dot product of two unit vectors
                                    // just past ±1, where Math.Acos returns NaN.
                                    dot = Math.Max(-1f, Math.Min(1f, dot)); // 数値誤差対策

                                    double angle = Math.Acos(dot); // 0≦angle≦π

                                    // --- 時計回りか反時計回りか判定（外積） ---
                                    float cross = unitDir1.X * unitDir2.Y - unitDir1.Y * unitDir2.X;
                                    // For a right turn (negative cross product) the angle is
                                    // replaced by π − angle. A 60° change of heading gives π/3
                                    // when turning left and 2π/3 when turning right, so the corner
                                    // test below depends on the turn direction.
                                    if (cross < 0f)
                                    {
                                        // 角度を (π - angle) に変換
                                        angle = Math.PI - angle;
                                    }
                                    // --------------------------------------------------------

                                    Vector2 str1 = new Vector2(p0.X - psm0.X, p0.Y - psm0.Y);
                                    // (−y, x) is the left normal of the pending segment;
                                    // multiplying by offset and psm (1 for G41, −1 for G42) puts
                                    // the shifted segment on the compensated side.
                                    Vector2 normalVec1 = Vector2.Normalize(new Vector2(-str1.Y, str1.X)) * offset * psm;
                                    PointF pLeft1_s = new PointF(psm0.X + normalVec1.X, psm0.Y + normalVec1.Y);
                                    PointF pLeft1_e = new PointF(p0.X + normalVec1.X, p0.Y + normalVec1.Y);

                                    Vector2 str2 = new Vector2(p1.X - p0.X, p1.Y - p0.Y);
                                    Vector2 normalVec2 = Vector2.Normalize(new Vector2(-str2.Y, str2.X)) * offset * psm;

                                    PointF pLeft2_s = new PointF(p0.X + normalVec2.X, p0.Y + normalVec2.Y);
                                    PointF pLeft2_e = new PointF(p1.X + normalVec2.X, p1.Y + normalVec2.Y);

                                    // Only a crossing of the two shifted segments' interiors
                                    // counts here; when they cross, a single intersection point is
                                    // used for the corner.
                                    bool intersf = AreSegmentsIntersecting(pLeft1_s, pLeft1_e, pLeft2_s, pLeft2_e);


                                    // A single sharp corner point is used when the angle is under
                                    // π/2, when the shifted segments cross, or when checkBoxE_Cr
                                    // is off; otherwise the corner is cut by two points.
                                    if ((angle < Math.PI * 0.5) | intersf | !checkBoxE_Cr.Checked)
                                    //鋭角の場合や補正線分が交差する場合は通常補正
                                    {

                                        IntersectOffsetLines(psm0, p0, p1, offset, psm, out u1);
                                        result.AppendLine($"{gcode2}X{FormatCustom(u1.X)}Y{FormatCustom(u1.Y)}{data}");

                                    }

                                    else
                                    {
                                        OffsetLine(psm0.X, psm0.Y, p0.X, p0.Y, offset * psm, out float l0x1, out float l0y1, out float l0x2, out float l0y2);
                                        OffsetLine(p0.X, p0.Y, p1.X, p1.Y, offset * psm, out float l1x1, out float l1y1, out float l1x2, out float l1y2);

                                        float aangle = GetAcuteAngle(l0x1, l0y1, l0x2, l0y2, l1x1, l1y1, l1x2, l1y2);
                                        if (!float.IsNaN(aangle))
                                        {

                                            // The cut distance along each shifted line is
                                            // offset·tan((π − aangle)/4); for aangle = π/2 and
                                            // offset 1 that is tan(π/8) ≈ 0.414.
                                            float dist = offset * (float)Math.Tan((0.25) * (Math.PI - aangle));

                                            ExtendLineEndPoint(l0x1, l0y1, l0x2, l0y2, dist, out float lx, out float ly);
                                            ExtendLineStartPoint(l1x1, l1y1, l1x2, l1y2, dist, out float lx2, out float ly2);
                                            // u1 takes the second cut point, so the next move's
                                            // compensated start is the point written on the SPLIT
                                            // line. The pending line's words go on the first
                                            // point, and the second point is written as a move of
                                            // its own.
                                            u1 = new PointF(lx2, ly2);

                                            result.AppendLine($"{gcode2}X{FormatCustom(lx)}Y{FormatCustom(ly)}{data}");
                                            result.AppendLine($"X{FormatCustom(lx2)}Y{FormatCustom(ly2)}(SPLIT)");

                                        }
                                        else
                                        {
                                            // When the angle comes back as NaN, a failure comment
                                            // is written in place of the pending move's end point.
                                            result.AppendLine("( OFFSET CALCULATION FAILED )");

                                        }

                                    }

                                }

                                else if (oldG <= 3 && typeG <= 1) // 円弧・直線補正
                                {
                                    // Arc→line: the pending arc's radius grows by offset when the
                                    // tool runs on its outer side, decided by ArcOuterSideCheck
                                    // with the pending direction psm, and shrinks otherwise. The
                                    // corner is where the shifted line meets the circle of radius
                                    // Rs around the arc's centre pc0.
                                    bool tPS = (oldG == 2);

                                    if (ArcOuterSideCheck(oldG, psm))
                                        Rs = Rc + offset;
                                    else
                                        Rs = Rc - offset;

                                    Vector2 lo1 = GetNormal(p0, p1, offset, psm);
                                    PointF p0so = new PointF(p0.X + lo1.X, p0.Y + lo1.Y);
                                    PointF p1so = new PointF(p1.X + lo1.X, p1.Y + lo1.Y);
                                    //補正した線分p0so_p1soと、半径Rsの補正円弧との交点u1を計算
                                    if (IntersectLineAndArc(p0so, p1so, pc0, Rs, tPS, out u1, false))
                                        result.AppendLine($"{gcode2}X{FormatCustom(u1.X)}Y{FormatCustom(u1.Y)}" +
                                            ((Math.Abs(pc0.X - cg1.X) > 1E-6) ? "I" + FormatCustom(pc0.X - cg1.X) : "") +
                                            ((Math.Abs(pc0.Y - cg1.Y) > 1E-6) ? "J" + FormatCustom(pc0.Y - cg1.Y) : "") + data);
                                    else
                                        result.AppendLine("( ERROR - LINE ARC INTERSECTION FAILED )");



                                }
                                // The G40 line keeps its own motion G words, other words and
                                // comments, and is marked (G40).
                                result.AppendLine($"{gcode1}X{FormatCustom(p1.X)}Y{FormatCustom(p1.Y)}{gcode}{comment}(G40)");//最終行
                                offsetC = false;
                            }


                            //G40の行で移動がない場合
                            else
                            {
                                //直線の場合
                                if (oldG <= 1)
                                {
                                    // A straight pending move ends at p0 pushed along the normal
                                    // of psm0→p0; psm0 (0, 0), p0 (10, 0), offset 2 and G41 give
                                    // (10, 2).
                                    Vector2 lo1 = GetNormal(psm0, p0, offset, psm);    // 直前の線分（psm0→p0）の終点での法線
                                    PointF p0so = new PointF(p0.X + lo1.X, p0.Y + lo1.Y);
                                    result.AppendLine($"{gcode2}X{FormatCustom(p0so.X)}Y{FormatCustom(p0so.Y)}{gcode}{comment}(G40)");

                                }
                                //円弧の場合
                                else if (oldG > 1)
                                {
                                    Rs = ArcOuterSideCheck(oldG, psm) ? Rc + offset : Rc - offset;    // 直前の円弧の終点を半径方向に補正
                                    // The arc's end is moved along its radius by the factor Rs/Rc:
                                    // pc0 (0, 0), p0 (10, 0), Rc 10 and Rs 12 give (12, 0).
                                    PointF p0so = new PointF(pc0.X + (p0.X - pc0.X) * Rs / Rc, pc0.Y + (p0.Y - pc0.Y) * Rs / Rc);

                                    result.AppendLine($"{gcode2}X{FormatCustom(p0so.X)}Y{FormatCustom(p0so.Y)}" +
                                        ((Math.Abs(pc0.X - cg1.X) > 1E-6) ? "I" + FormatCustom(pc0.X - cg1.X) : "") +
                                        ((Math.Abs(pc0.Y - cg1.Y) > 1E-6) ? "J" + FormatCustom(pc0.Y - cg1.Y) : "") + gcode + comment + "(G40)");

                                }
                                // Clearing offsetC ends the pending state; next stays true, so the
                                // points still advance after this line.
                                offsetC = false;

                            }

                        }

                    }

                    //移動のない行は保留中の行にそのまま付加する（保留中の行がなければそのまま出力）
                    else if (offsetMode && p0 == p1 && !(gcon.Contains("I") || gcon.Contains("J")))
                    {
                        if (offsetC)
                            data += "\r\n" + line;
                        else
                            result.AppendLine(line);

                        next = false;

                    }

                    //補正計算はここから

                    else if (offsetMode && offsetC)//最初以外
                    {

                        // Line→line inside compensation uses the same corner choice as the G40
                        // line, between the pending move psm0→p0 and the current move p0→p1.
                        if (oldG <= 1 && typeG <= 1) // 直線・直線補正
                        {
                            Vector2 dir1 = new Vector2(p0.X - psm0.X, p0.Y - psm0.Y);
                            Vector2 dir2 = new Vector2(p1.X - p0.X, p1.Y - p0.Y);

                            Vector2 unitDir1 = Vector2.Normalize(dir1);
                            Vector2 unitDir2 = Vector2.Normalize(dir2);
                            float dot = Vector2.Dot(unitDir1, unitDir2);
                            dot = Math.Max(-1f, Math.Min(1f, dot)); // 数値誤差対策

                            double angle = Math.Acos(dot); // 0≦angle≦π

                            // --- 時計回りか反時計回りか判定（外積） ---
                            float cross = unitDir1.X * unitDir2.Y - unitDir1.Y * unitDir2.X;
                            if (cross < 0f)
                            {
                                // 角度を (π - angle) に変換
                                angle = Math.PI - angle;
                            }
                            // --------------------------------------------------------

                            Vector2 str1 = new Vector2(p0.X - psm0.X, p0.Y - psm0.Y);
                            Vector2 normalVec1 = Vector2.Normalize(new Vector2(-str1.Y, str1.X)) * offset * psm;
                            PointF pLeft1_s = new PointF(psm0.X + normalVec1.X, psm0.Y + normalVec1.Y);
                            PointF pLeft1_e = new PointF(p0.X + normalVec1.X, p0.Y + normalVec1.Y);

                            Vector2 str2 = new Vector2(p1.X - p0.X, p1.Y - p0.Y);
                            Vector2 normalVec2 = Vector2.Normalize(new Vector2(-str2.Y, str2.X)) * offset * psm;
                            PointF pLeft2_s = new PointF(p0.X + normalVec2.X, p0.Y + normalVec2.Y);
                            PointF pLeft2_e = new PointF(p1.X + normalVec2.X, p1.Y + normalVec2.Y);

                            bool intersf = AreSegmentsIntersecting(pLeft1_s, pLeft1_e, pLeft2_s, pLeft2_e);

                            if ((angle < Math.PI * 0.5) | intersf | !checkBoxE_Cr.Checked)
                            //鋭角の場合や補正線分が交差する場合は通常補正
                            {
                                IntersectOffsetLines(psm0, p0, p1, offset, psm, out u1);
                                result.AppendLine($"{gcode2}X{FormatCustom(u1.X)}Y{FormatCustom(u1.Y)}{data}");
                            }
                            else
                            {
                                OffsetLine(psm0.X, psm0.Y, p0.X, p0.Y, offset * psm, out float l0x1, out float l0y1, out float l0x2, out float l0y2);
                                OffsetLine(p0.X, p0.Y, p1.X, p1.Y, offset * psm, out float l1x1, out float l1y1, out float l1x2, out float l1y2);

                                float aangle = GetAcuteAngle(l0x1, l0y1, l0x2, l0y2, l1x1, l1y1, l1x2, l1y2);
                                
                                if (!float.IsNaN(aangle))
                                {

                                    float dist = offset * (float)Math.Tan((0.25) * (Math.PI - aangle));

                                    ExtendLineEndPoint(l0x1, l0y1, l0x2, l0y2, dist, out float lx, out float ly);
                                    ExtendLineStartPoint(l1x1, l1y1, l1x2, l1y2, dist, out float lx2, out float ly2);
                                    u1 = new PointF(lx2, ly2);

                                    result.AppendLine($"{gcode2}X{FormatCustom(lx)}Y{FormatCustom(ly)}{data}");
                                    result.AppendLine($"X{FormatCustom(lx2)}Y{FormatCustom(ly2)}(SPLIT)");

                                }
                                else
                                {
                                    result.AppendLine("( OFFSET CALCULATION FAILED )");

                                }


                            }

                        }

                       else if (oldG <= 1 && typeG <= 3) // 直線・円弧補正
                        {
                            // Line→arc: the pending straight move is shifted by its own normal.
                            // The corner is where it meets the circle around the current centre
                            // pc, whose radius r grows or shrinks by offset according to the
                            // current arc's direction and mode. No I/J is written because the
                            // pending move is straight.
                            Vector2 lo1 = GetNormal(psm0, p0, offset, psm);
                            PointF p0so = new PointF(psm0.X + lo1.X, psm0.Y + lo1.Y);
                            PointF p1so = new PointF(p0.X + lo1.X, p0.Y + lo1.Y);
                            bool tPS = (typeG == 2);

                            if (ArcOuterSideCheck(typeG, mode))
                                Rk = r + offset;
                            else
                                Rk = r - offset;

                            //補正した線分p0so_p1soと、円弧中心pcの補正円弧との交点u1を計算
                            if (IntersectLineAndArc(p0so, p1so, pc, Rk, tPS, out u1, true))
                                result.AppendLine($"{gcode2}X{FormatCustom(u1.X)}Y{FormatCustom(u1.Y)}{data}");
                            else
                                result.AppendLine("( ERROR - LINE ARC INTERSECTION FAILED )");



                        }

                        else if (oldG <= 3 && typeG <= 1)
                        {//円弧　直線 補正
                            // Same arc→line corner as in the G40 branch, with the pending arc's
                            // centre pc0 and radius Rc.
                            bool tPS = (oldG == 2);

                            if (ArcOuterSideCheck(oldG, psm))
                                Rs = Rc + offset;
                            else
                                Rs = Rc - offset;

                            Vector2 lo1 = GetNormal(p0, p1, offset, psm);
                            PointF p0so = new PointF(p0.X + lo1.X, p0.Y + lo1.Y);
                            PointF p1so = new PointF(p1.X + lo1.X, p1.Y + lo1.Y);
                            //補正した線分p0so_p1soと、半径Rsの補正円弧との交点u1を計算

                            if (IntersectLineAndArc(p0so, p1so, pc0, Rs, tPS, out u1, false))
                                result.AppendLine($"{gcode2}X{FormatCustom(u1.X)}Y{FormatCustom(u1.Y)}" +
                                    ((Math.Abs(pc0.X - cg1.X) > 1E-6) ? "I" + FormatCustom(pc0.X - cg1.X) : "") +
                                    ((Math.Abs(pc0.Y - cg1.Y) > 1E-6) ? "J" + FormatCustom(pc0.Y - cg1.Y) : "") + data);
                            else
                                result.AppendLine("( ERROR - LINE ARC INTERSECTION FAILED )");



                        }

                        else
                        {//円弧　円弧 補正

                            // Arc→arc: both radii are shifted, Rs for the pending arc with its
                            // direction psm and Rk for the current arc with mode, and the corner
                            // is an intersection of the two offset circles.
                            bool tPS = (oldG == 2);
                            bool tMGs = (typeG == 2);

                            if (ArcOuterSideCheck(oldG, psm))
                                Rs = Rc + offset;
                            else
                                Rs = Rc - offset;

                            if (ArcOuterSideCheck(typeG, mode))
                                Rk = r + offset;
                            else
                                Rk = r - offset;

                            // 同心・同半径の円弧が続く場合は中心から始点方向へ補正
                            if (Math.Abs(pc0.X - pc.X) < 1e-5 && Math.Abs(pc0.Y - pc.Y) < 1e-5 && Math.Abs(Rs - Rk) < 0.0001)
                            {
                                float dx = p0.X - pc0.X;
                                float dy = p0.Y - pc0.Y;
                                float len = (float)Math.Sqrt(dx * dx + dy * dy);

                                if (len > 1e-6) // 十分な長さがある場合のみ
                                {
                                    float unitX = dx / len;
                                    float unitY = dy / len;

                                    float offsetDist = ArcOuterSideCheck(oldG, psm) ? offset : -offset;

                                    u1 = new PointF(
                                        p0.X + unitX * offsetDist,
                                        p0.Y + unitY * offsetDist
                                    );
                                    result.AppendLine($"{gcode2}X{FormatCustom(u1.X)}Y{FormatCustom(u1.Y)}" +
                                        ((Math.Abs(pc0.X - cg1.X) > 1E-6) ? "I" + FormatCustom(pc0.X - cg1.X) : "") +
                                        ((Math.Abs(pc0.Y - cg1.Y) > 1E-6) ? "J" + FormatCustom(pc0.Y - cg1.Y) : "") + data);
                                }
                                else
                                {
                                    // 中心とstart点が完全に重なっている場合（異常ケース）
                                    result.AppendLine("( ERROR - START POINT MATCHES CENTER )");
                                }
                            }
                            else
                            {
                                // 正常ケース：2円の交点計算
                                if (IntersectArcs(pc0, Rs, tPS, pc, Rk, tMGs, out u1))
                                    result.AppendLine($"{gcode2}X{FormatCustom(u1.X)}Y{FormatCustom(u1.Y)}" +
                                                      ((Math.Abs(pc0.X - cg1.X) > 1E-6) ? "I" + FormatCustom(pc0.X - cg1.X) : "") +
                                                      ((Math.Abs(pc0.Y - cg1.Y) > 1E-6) ? "J" + FormatCustom(pc0.Y - cg1.Y) : "") +
                                                      data);
                                else
                                    result.AppendLine("( ERROR - ARC INTERSECTION FAILED )");
                            }

                        }

                        // The current line becomes the pending one: its G words, other words and
                        // comment are held until the next move supplies its end point.
                        gcode2 = gcode1;
                        data = gcode + comment;
                        next = true;
                    }

                    else
                    {
                        // This is the first move after G41/G42 with nothing pending. Nothing is
                        // written yet: the line is held, tagged (G41) or (G42), and offsetC marks
                        // it as pending.
                        gcode2 = gcode1;
                        data = gcode + comment + ((mode == 1) ? "(G41)" : "(G42)");
                        offsetC = true;
                        next = true;
                    }
                }

                else
                {
                    // Only outside compensation does a line without geometry words reach this
                    // branch.
                    result.AppendLine(line);    // 補正に関わらない行（%、M30 など）はそのまま
                    next = false;
                }



                //nextは次の行に向けて状態を進めるかどうか
                if (next)
                {
                    // Advancing the state: the current end becomes the next start, the current
                    // move becomes the pending move, and its corner point u1 becomes the next
                    // pending move's start cg1.
                    psm0 = p0;
                    p0 = p1;
                    pc0 = pc;
                    oldG = typeG;
                    psm = mode;
                    cg1 = u1;

                    if (typeG == 2 || typeG == 3)
                    {
                        Rc = r;
                    }
                }
            }

            return result.ToString();
           
            

        }

        /// <summary>
        /// Reports a proper crossing of segments p1p2 and q1q2: each segment's ends must lie
        /// strictly on opposite sides of the other's line. Segments that only touch, share an end
        /// point or are collinear give a zero Direction and count as not crossing.
        /// </summary>
        private bool AreSegmentsIntersecting(System.Drawing.PointF p1, System.Drawing.PointF p2, System.Drawing.PointF q1, System.Drawing.PointF q2)
        {
            // Direction 符号のみで判定
            if (DoLinesIntersect(p1, p2, q1, q2))
                return true;
            else return false;
        }

        private bool DoLinesIntersect(PointF a1, PointF a2, PointF b1, PointF b2)
        {
            float d1 = Direction(b1, b2, a1);
            float d2 = Direction(b1, b2, a2);
            float d3 = Direction(a1, a2, b1);
            float d4 = Direction(a1, a2, b2);

            return (d1 * d2 < 0) && (d3 * d4 < 0);
        }

        /// <summary>
        /// Cross product of pi→pj and pi→pk: positive when pk lies left of the directed line pi→pj,
        /// negative when it lies right, zero when it lies on the line; pi (0,0), pj (1,0), pk (0,1)
        /// gives 1.
        /// </summary>
        private float Direction(PointF pi, PointF pj, PointF pk)
        {
            return (pj.X - pi.X) * (pk.Y - pi.Y) - (pk.X - pi.X) * (pj.Y - pi.Y);
        }
        #region //@補正円弧・線分Ｇの法則
        /// <summary>
        /// Tells whether compensation puts the tool outside an arc, so its radius grows by the
        /// offset. On a clockwise G2 arc the centre is to the right of travel, so left compensation
        /// (1) is outside. On a counterclockwise G3 arc, right compensation (−1) is outside. Any
        /// other type returns false.
        /// </summary>
        private bool ArcOuterSideCheck(int g01234, int offsetDirection)
        {
            if(g01234 == 2)
                return offsetDirection == 1;
            if(g01234 == 3)
                return offsetDirection == -1;
            else
                return false; //直線の場合は常にFALSE

        }


        #endregion

        #region //@使用関数

        private float ExtractValue(string line, char axis, float defaultValue)
        {
            // Only the first number after the letter is read. A value with a decimal point is used
            // as written, while one without is taken in thousandths: X10. gives 10, X10 gives
            // 0.01, X1500 gives 1.5 and X-.5 gives −0.5.
            Match match = Regex.Match(line, $@"{axis}([-+]?(?:[0-9]+(?:\.[0-9]*)?|\.[0-9]+))"); // X.5 のように小数点から書いた値も読む
            if (match.Success)
            {
                string valueStr = match.Groups[1].Value;
                if (float.TryParse(valueStr, out float value))
                {
                    // もし小数点付きの値ならそのまま返す
                    if (valueStr.Contains("."))
                        return value;
                    else
                        return value / 1000f; // 整数なら 1 / 1000 して返す
                }
            }
            // The default is returned when the letter is missing or the number cannot be parsed;
            // callers pass the previous coordinate for X/Y and 0 for I, J and R.
            return defaultValue;
        }
        /// <summary>
        /// Writes a value with at most three decimals and, except for zero, with a decimal point,
        /// so ExtractValue reads it back in full units rather than thousandths. For example, 10
        /// gives "10." and 1.23456 gives "1.235". Zero is written as "0", which reads back as 0
        /// either way.
        /// </summary>
        private string FormatCustom(float value)
        {
            if (value == 0f)
                return "0";
            string result = value.ToString("0.###");  // 小数点第3位まで表示
            if (!result.Contains("."))
                result += ".";  // 整数なら小数点をつける

            return result;
        }


        /// <summary>
        /// Finds the centre of an arc of radius r from start to end; it lies on the perpendicular
        /// through the chord's midpoint at distance √(r² − (d/2)²). Start (0, 0), end (10, 0) and r
        /// 13 give d 10, distance 12 and left unit normal (0, 1). So the centre is (5, 12) for a
        /// counterclockwise arc and (5, −12) for a clockwise one.
        /// </summary>
        private PointF CalculateArcCenterFromRadius(PointF start, PointF end, float r, bool isClockwise)
        {
            float dx = end.X - start.X;
            float dy = end.Y - start.Y;
            float distance = (float)Math.Sqrt(dx * dx + dy * dy);

            // A zero-length chord has no direction, so the start point is returned.
            if (distance == 0)
                return start; // Error

            float midX = (start.X + end.X) / 2;
            float midY = (start.Y + end.Y) / 2;
            float h = Math.Abs(r); // Simplify radius usage
            float k = h * h - (distance / 2) * (distance / 2);
            // When the chord is longer than 2|r|, the value under the square root is clamped to 0
            // and the midpoint is returned as the centre.
            if (k < 0) k = 0; // Prevent sqrt of negative

            float h_sqrt = (float)Math.Sqrt(k);

            float perpX = -dy / distance;
            float perpY = dx / distance;

            // 左右判定: r > 0 → 中心は左側, r < 0 → 中心は右側
            int sign = (r >= 0) ? 1 : -1;

            // 時計回りならさらにsignを反転
            int rotateSign = isClockwise ? -1 : 1;

            // A negative r flips the side once more, so a counterclockwise arc with negative
            // radius gets the centre on the right.
            float cx = midX + sign * rotateSign * h_sqrt * perpX;
            float cy = midY + sign * rotateSign * h_sqrt * perpY;
            return new PointF(cx, cy);
        }

        /// <summary>
        /// Returns the perpendicular of p1→p2 scaled to offset, to the left for a positive
        /// direction and to the right for zero or negative. p1 (0, 0), p2 (10, 0) and offset 2 give
        /// (0, 2) for direction 1 and (0, −2) for −1. A segment shorter than 1e-6 gives a zero
        /// vector.
        /// </summary>
        public static Vector2 GetNormal(PointF p1, PointF p2, float offset, int offsetDirection)
        {
            float dx = p2.X - p1.X;
            float dy = p2.Y - p1.Y;
            float len = (float)Math.Sqrt(dx * dx + dy * dy);

            if (len < 1e-6)
                return new Vector2(0f, 0f); // 長さがない場合は補正なし

            // 左補正は左向き、右補正は右向きの単位法線
            float nx = offsetDirection > 0 ? -dy / len : dy / len;
            float ny = offsetDirection > 0 ? dx / len : -dx / len;
            return new Vector2(nx * offset, ny * offset);
        }

        /// <summary>
        /// Finds the compensated corner between segments p1→p2 and p2→p3 by shifting each by its
        /// own normal and intersecting the results. With no direction or a near-zero offset, the
        /// original lines are intersected instead.
        /// </summary>
        public static bool IntersectOffsetLines(PointF p1, PointF p2, PointF p3, float offset, int offsetDirection, out PointF intersect)
        {
            if (offsetDirection == 0 || Math.Abs(offset) < 1e-6)
                return IntersectLines(p1, p2, p2, p3, out intersect);

            Vector2 n1 = GetNormal(p1, p2, offset, offsetDirection);
            Vector2 n2 = GetNormal(p2, p3, offset, offsetDirection);

            PointF a1 = new PointF(p1.X + n1.X, p1.Y + n1.Y);
            PointF a2 = new PointF(p2.X + n1.X, p2.Y + n1.Y);
            PointF b1 = new PointF(p2.X + n2.X, p2.Y + n2.Y);
            // Corner example: p1 (0, 0), p2 (10, 0), p3 (10, 10), offset 1 and direction 1 put the
            // shifted segments on y = 1 and x = 9, which cross at (9, 1).
            PointF b2 = new PointF(p3.X + n2.X, p3.Y + n2.Y);

            bool found = IntersectLines(a1, a2, b1, b2, out intersect);
            if (!found)
                intersect = a2; // 交点がない場合は前の補正線分の終点
            return found;
        }


        #endregion

    }
}
