/*
 * Turns OSP-style NC text, one chunk at a time, into the same plot record lines and display lines
 * as the FANUC path. CommentCut resets all state on the first chunk, rejects double-byte input and
 * sends each line to OneLine. OneLine strips comments and the sequence name, reads address words
 * and assignments, evaluates expressions through NCTextStepFanuc.OSPsiki after Siki and Var rename
 * variables to # form, applies modal G and M codes, then writes moves, arcs and holes with Record.
 * Errors travel only through Form1.errorMessageNum, and the first nonzero value stops this chunk
 * and every later one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace NC2T
{
    /// <summary>
    /// OSP（オークマ）の NC 解析
    /// 式と VC 変数の演算は NCTextStepFanuc の字句解析・逆ポーランド演算を使う
    /// 結果は FANUC と同じ NCTextStepFanuc.NCPData_NA（描画データ）と F2DText_NA（表示）、エラーは Form1.errorMessageNum へ
    /// </summary>
    class NCTextStepOSP
    {
        NCTextStepFanuc Fanuc = new NCTextStepFanuc();      // 変数表と式の演算
        /// <summary>
        /// Numbers are given out in first-seen order, starting at 1.
        /// </summary>
        Dictionary<string, int> localName = new Dictionary<string, int>();  // ローカル変数名 → #1～#33
        const string XYZ = "XYZ";
        const string IJK = "IJK";
        /// <summary>
        /// Advanced once per line, failed lines included, and written as the line field of each
        /// record.
        /// </summary>
        int gyou = 0;                   // 解析テキストの行（0から、分割をまたいで数える）
        bool M2M30endCheck = false;     // M02 M30 を読んだ
        float[] p = new float[3];       // 現在位置 X Y Z
        /// <summary>
        /// Only X and Y are ever set; Z stays 0.
        /// </summary>
        float[] shift = new float[3];   // G15 H の最初の原点との差
        /// <summary>
        /// Modal codes keep the G number itself (17, 40, 90, 98); cycle 0 means no fixed cycle and
        /// h 0 means no G15 H yet.
        /// </summary>
        int g0, g17, g40, g90, g98, cycle, d, h, hFirst, t;
        float rLevel, bottom, initLevel, g71Level;     // 固定サイクルの R点、穴底、イニシャル点、G71 復帰レベル
        /// <summary>
        /// Once set, G98 returns go to g71Level instead of the initial level.
        /// </summary>
        bool g71Set;

        public string CommentCut(string analysisText)
        {
            // Later chunks keep all state; after M02/M30 or an error they return "" and add
            // nothing.
            if (!Form1.bSplitText)
            {   // 新しい解析の最初：モーダル、変数、結果の初期化
                Fanuc = new NCTextStepFanuc();
                localName.Clear();
                gyou = 0;
                M2M30endCheck = false;
                p = new float[3];
                shift = new float[3];
                g0 = 0; g17 = 17; g40 = 40; g90 = 90; g98 = 98; cycle = 0; d = 0; h = 0; hFirst = 0; t = 0;
                rLevel = 0; bottom = 0; initLevel = 0; g71Level = 0; g71Set = false;
                Form1.errorMessageNum = 0;
                NCTextStepFanuc.NCPData_NA = new StringBuilder();
                NCTextStepFanuc.F2DText_NA = new StringBuilder();
            }
            else if (M2M30endCheck || Form1.errorMessageNum != 0) return "";

            // Code page 932 encodes single-byte characters in one byte each, so more bytes than
            // characters means a double-byte character is present.
            if (Encoding.GetEncoding(932).GetBytes(analysisText).Length != analysisText.Length)
            {
                Form1.errorMessageNum = 7001; //全角文字を解析入力しました
                return "";
            }
            // Upper-casing and normalizing line ends first lets every later match assume capitals
            // and '\n'.
            string text = analysisText.ToUpper().Replace("\r\n", "\n").Replace('\r', '\n');
            string[] lines = text.Split('\n');
            // A trailing newline leaves an empty last piece that is not counted, e.g.
            // "G0X1\nG1X2\n" gives 2 lines.
            int numLines = lines.Length - (text.EndsWith("\n") ? 1 : 0);
            StringBuilder sb = new StringBuilder();
            for (int k = 0; k < numLines && !M2M30endCheck && Form1.errorMessageNum == 0; k++, gyou++)
            {
                try
                {
                    sb.Append(OneLine(lines[k]) + "\r\n");
                }
                catch
                {
                    // An error set before the exception is kept, otherwise 9999 is used, and the
                    // raw line is shown.
                    if (Form1.errorMessageNum == 0) Form1.errorMessageNum = 9999; // 不完全な文法
                    sb.Append(lines[k] + "\r\n");
                }
            }
            // The chunk's display text is appended once, after the loop.
            NCTextStepFanuc.F2DText_NA.Append(sb);
            return sb.ToString();
        }

        // 1行の解析：表示用の行を返す
        private string OneLine(string s)
        {
            // Tabs count as spaces and every '%' is dropped.
            s = s.Replace("\t", " ").Replace("%", "").Trim();
            if (s.StartsWith("$")) return s;                            // $ファイル名.MIN% の行
            if (s.StartsWith("/"))
            {   // オプショナルブロックスキップ
                // With block skip on, the line is dropped and shown empty; otherwise only the
                // slash is removed.
                if (Properties.Settings.Default.D_F5checkBoxSlash) return "";
                s = s.Substring(1);
            }
            // A trailing semicolon is removed only when the setting is on.
            if (Properties.Settings.Default.D_F5checkBox3 && s.EndsWith(";")) s = s.Substring(0, s.Length - 1);
            int a;
            // Each comment becomes a space so the words on both sides stay apart, e.g. "X1(A)Y2"
            // becomes "X1 Y2".
            while ((a = s.IndexOf('(')) > -1)
            {   // コメント削除
                int b = s.IndexOf(')', a);
                if (b < 0) break;
                s = s.Substring(0, a) + " " + s.Substring(b + 1);
            }
            // A '(' without its ')' or a stray ')' returns error 1.
            if (s.IndexOf('(') > -1 || s.IndexOf(')') > -1)
            {
                Form1.errorMessageNum = 1; //コメントの記述間違い
                return s;
            }
            s = s.Trim();
            string nName = "";
            if (Regex.IsMatch(s, @"^[NO][A-Z]*=")) { Form1.errorMessageNum = 2; return s; }  // O,N に代入
            if (s.StartsWith("N"))
            {   // シーケンス名（N数字、または N英数字 と 空白）
                // Digits end the name at the first non-digit, e.g. "N10G0" gives N10; a letter
                // name runs to a space or the end, e.g. "NAB G0" gives NAB.
                Match m = Regex.Match(s, @"^N(\d+|[A-Z0-9]+(?= |$))");
                if (!m.Success) { Form1.errorMessageNum = 9991; return s; }
                nName = m.Value + " ";
                s = s.Substring(m.Length).Trim();
            }
            // Reserved words match only as whole letter runs, so CALLX is not caught; one found
            // later in the line gives 9984, CALL or RTS at the start 9970, the others 9971.
            Match r = Regex.Match(s, @"(?<![A-Z])(CALL|RTS|GOTO|IF|MODIN|MODOUT)(?![A-Z])");
            if (r.Success)
            {   // 予約語
                if (r.Index > 0) Form1.errorMessageNum = 9984;
                else if (r.Value == "CALL" || r.Value == "RTS") Form1.errorMessageNum = 9970;
                else Form1.errorMessageNum = 9971;
                return nName + s;
            }

            // Holds the last value of each one-letter address other than G and M, which go to
            // their own lists.
            Dictionary<char, float> w = new Dictionary<char, float>();  // アドレスの値
            List<int> gL = new List<int>(), mL = new List<int>();
            StringBuilder dp = new StringBuilder(nName);
            int i = 0;
            // Each pass reads one word: a letter run, then either '=' with an expression or a
            // number.
            while (i < s.Length && Form1.errorMessageNum == 0)
            {
                if (s[i] == ' ') { i++; continue; }
                int st = i;
                while (i < s.Length && s[i] >= 'A' && s[i] <= 'Z') i++;
                // VC is the only name that takes the following digits, e.g. VC12=3 gives the name
                // VC12.
                if (st < i && s.Substring(st, i - st) == "VC") while (i < s.Length && char.IsDigit(s[i])) i++;
                string name = s.Substring(st, i - st);
                // A word must start with a letter; an operator or bracket there gives 9997,
                // anything else 9999.
                if (name == "") { Form1.errorMessageNum = "+-*/=[]".IndexOf(s[i]) > -1 ? 9997 : 9999; break; }
                float value;
                if (i < s.Length && s[i] == '=')
                {   // アドレス=式、変数=式
                    // The expression ends at a space outside brackets, or at a letter that follows
                    // a digit, '.' or ']' outside brackets, e.g. "X=VC1*2+5Y3" takes "VC1*2+5" and
                    // leaves "Y3".
                    int j = ++i, kakko = 0;
                    for (; j < s.Length; j++)
                    {
                        char c = s[j];
                        if (c == '[') kakko++;
                        else if (c == ']') kakko--;
                        else if (kakko == 0 && (c == ' ' || (c >= 'A' && c <= 'Z' && j > i && (char.IsDigit(s[j - 1]) || s[j - 1] == '.' || s[j - 1] == ']')))) break;
                    }
                    string siki = s.Substring(i, j - i);
                    i = j;
                    if (siki == "") { Form1.errorMessageNum = 9999; break; }
                    if (name == "AG") { Form1.errorMessageNum = 6020; break; }   // 任意角度
                    if (name.Length > 1)
                    {   // VC変数、ローカル変数への代入
                        // Evaluated as "#n=expr" so the value lands in the variable table; only
                        // name=value is shown and no address is set.
                        value = Fanuc.OSPsiki(Var(name) + "=" + Siki(siki));
                        if (float.IsNaN(value) || float.IsInfinity(value)) Form1.errorMessageNum = 8003;   // 算術演算に失敗
                        dp.Append(name + "=" + Fmt(value) + " ");
                        continue;
                    }
                    // The placeholder target "~" yields the expression's value for the address.
                    value = Fanuc.OSPsiki("~=" + Siki(siki));
                    if (float.IsNaN(value) || float.IsInfinity(value)) Form1.errorMessageNum = 8003;
                    dp.Append(name + Fmt(value));
                }
                else if (name.Length == 1)
                {   // アドレスと数値（小数点なしも mm）
                    // An optional sign, digits and points are read, and a value without a point is
                    // still mm, e.g. X10 is 10.0.
                    int j = i;
                    if (j < s.Length && (s[j] == '-' || s[j] == '+')) j++;
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    string num = s.Substring(i, j - i);
                    i = j;
                    if (num.Length - num.Replace(".", "").Length > 1) { Form1.errorMessageNum = 8001; break; }   // 小数点が重複
                    // A bare address such as X has no number to parse and gives 9996.
                    if (!float.TryParse(num, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) { Form1.errorMessageNum = 9996; break; }  // 単体アドレス
                    dp.Append(name + num);
                }
                else
                {   // 領域加工など 対応してない指令
                    // Listed area-machining names give 6010–6015 in list order; other multi-letter
                    // names give 9971.
                    int area = Array.IndexOf(new string[] { "PCIR", "RCIRO", "RCIRI", "RSQRO", "RSQRI", "RSQCO" }, name);
                    Form1.errorMessageNum = area > -1 ? 6010 + area : 9971;
                    break;
                }
                // G and M are truncated to integers, so G51.1 is handled as 51.
                if (name == "G") gL.Add((int)value);
                else if (name == "M") mL.Add((int)value);
                else w[name[0]] = value;
            }
            if (Form1.errorMessageNum != 0) return nName + s;

            // g71 marks a line that only sets the return level; newCycle marks entering a cycle
            // from no cycle, so switching between cycle codes keeps the initial level.
            bool g71 = false, newCycle = false;
            // G100–G120 set 6201, G15 without H 9999, and any code outside the accepted list 9971,
            // while the loop goes on.
            foreach (int g in gL)
            {
                if (g >= 0 && g <= 3) { g0 = g; cycle = 0; }
                else if (g >= 17 && g <= 19) g17 = g;
                else if (g >= 40 && g <= 42) g40 = g;
                else if (g == 90 || g == 91) g90 = g;
                else if (g == 98 || g == 99) g98 = g;
                else if (g == 80) cycle = 0;
                else if (g == 73 || g == 74 || g == 76 || (g >= 81 && g <= 89)) { newCycle = cycle == 0; cycle = g; }
                else if (g == 71) g71 = true;
                else if (g == 15 && w.ContainsKey('H'))
                {   // ワーク座標系：最初に指令された原点との差を反映
                    // The first H given becomes the reference; shift is the current origin minus
                    // it, e.g. H1 at X0 then H2 at X100 gives a shift of 100.
                    if (h == 0) hFirst = (int)w['H'];
                    h = (int)w['H'];
                    float[] oN = Origin(h), oF = Origin(hFirst);
                    shift[0] = oN[0] - oF[0];
                    shift[1] = oN[1] - oF[1];
                }
                else if (g >= 100 && g <= 120) Form1.errorMessageNum = 6201;
                else if (g == 15) Form1.errorMessageNum = 9999;
                else if (g != 4 && g != 9 && g != 53 && g != 56 && g != 61 && g != 64 && g != 94 && g != 95) Form1.errorMessageNum = 9971;
            }
            // M87–M89 set 6031 and M201–M210 set 6202.
            foreach (int m in mL)
            {
                if (m == 2 || m == 30) M2M30endCheck = true;
                else if (m >= 87 && m <= 89) Form1.errorMessageNum = 6031;
                else if (m >= 201 && m <= 210) Form1.errorMessageNum = 6202;
            }
            if (w.ContainsKey('D')) d = (int)w['D'];
            if (w.ContainsKey('T')) t = (int)w['T'];
            // A G or M error returns here, after D and T are already updated.
            if (Form1.errorMessageNum != 0) return dp.ToString();

            // The plane axes come first, then the drilling axis: G17 X,Y,Z; G18 Z,X,Y; G19 Y,Z,X.
            int[] pl = g17 == 17 ? new int[] { 0, 1, 2 } : g17 == 18 ? new int[] { 2, 0, 1 } : new int[] { 1, 2, 0 };  // 平面の2軸と 穴あけ軸
            int ax = pl[2];
            float[] e = (float[])p.Clone();
            bool move = false;
            for (int k = 0; k < 3; k++)
            {
                if (!w.ContainsKey(XYZ[k])) continue;
                move = true;
                // Absolute values add the G15 shift; incremental ones build on the current
                // position, which already includes it.
                e[k] = g90 == 90 ? w[XYZ[k]] + shift[k] : p[k] + w[XYZ[k]];
            }
            // On entering a cycle the current drilling-axis position becomes the initial level.
            if (newCycle) initLevel = p[ax];
            // A G71 line sets a return level only when it gives the drilling axis, and never moves
            // the tool.
            if (g71)
            {   // 復帰レベル
                if (w.ContainsKey(XYZ[ax])) { g71Level = e[ax]; g71Set = true; }
            }
            else if (cycle != 0)
            {   // 固定サイクル：平面の移動があれば穴あけ
                // Absolute R adds the drilling axis's shift, nonzero only for X or Y; incremental
                // R is measured from the initial level.
                if (w.ContainsKey('R')) rLevel = g90 == 90 ? w['R'] + shift[ax] : initLevel + w['R'];
                // Incremental depth is measured from the R level, e.g. R level 2 and Z-10 give a
                // bottom of -8.
                if (w.ContainsKey(XYZ[ax])) bottom = g90 == 90 ? e[ax] : rLevel + w[XYZ[ax]];
                // A hole is drilled only when a plane axis is given; R or depth alone just updates
                // the levels.
                if (w.ContainsKey(XYZ[pl[0]]) || w.ContainsKey(XYZ[pl[1]]))
                {
                    e[ax] = bottom;
                    float[] c = (float[])e.Clone();
                    c[ax] = rLevel;
                    // Each hole writes two records: the cycle record down to the bottom with the R
                    // level as center and |R| as radius, then a G0 record to the return level.
                    Record(cycle, e, c, Math.Abs(rLevel));
                    // G99 returns to R, otherwise to G71's level if set, else to the initial
                    // level.
                    e[ax] = g98 == 99 ? rLevel : g71Set ? g71Level : initLevel;
                    Record(0, e, new float[3], 0);
                    p = e;
                }
            }
            else if (move || (g0 >= 2 && (w.ContainsKey('I') || w.ContainsKey('J') || w.ContainsKey('K'))))
            {
                // Outside cycles any axis word moves the tool; an arc given only I, J or K ends at
                // its start point.
                float[] c = new float[3];
                float rr = 0;
                // Arcs need I/J/K or R; mixing them gives 9000 and having neither gives 9999.
                if (g0 >= 2)
                {
                    bool bIJK = w.ContainsKey('I') || w.ContainsKey('J') || w.ContainsKey('K');
                    if (bIJK && w.ContainsKey('R')) { Form1.errorMessageNum = 9000; return dp.ToString(); }
                    if (bIJK)
                    {   // 中心は始点からの増分
                        // The center is start plus I, J, K; the radius uses the plane axes only,
                        // e.g. start (0,0) with I3 J4 gives 5.
                        for (int k = 0; k < 3; k++) c[k] = p[k] + (w.ContainsKey(IJK[k]) ? w[IJK[k]] : 0);
                        rr = (float)Math.Sqrt(Math.Pow(p[pl[0]] - c[pl[0]], 2) + Math.Pow(p[pl[1]] - c[pl[1]], 2));
                    }
                    else if (w.ContainsKey('R'))
                    {   // R指令：R>0 は 180度以下の円弧
                        rr = Math.Abs(w['R']);
                        double du = e[pl[0]] - p[pl[0]], dv = e[pl[1]] - p[pl[1]];
                        double L = Math.Sqrt(du * du + dv * dv);
                        double hh = rr * rr - L * L / 4;
                        // A zero chord, or a radius shorter than half the chord by more than
                        // 0.001, gives 9999; within that margin the center lands on the chord
                        // midpoint.
                        if (L == 0 || (hh < 0 && L - 2 * rr > 0.001)) { Form1.errorMessageNum = 9999; return dp.ToString(); }
                        // sgn is the signed midpoint-to-center distance divided by the chord, e.g.
                        // G02 from (0,0) to (6,0) with R5: L 6, hh 16, sgn 4/6, center (3,-4).
                        double sgn = (g0 == 2 ? 1 : -1) * (w['R'] > 0 ? 1 : -1) * Math.Sqrt(Math.Max(0, hh)) / L;
                        // Copying the start keeps the center's drilling-axis coordinate at the
                        // start level.
                        c = (float[])p.Clone();
                        c[pl[0]] = (float)(p[pl[0]] + du / 2 + sgn * dv);
                        c[pl[1]] = (float)(p[pl[1]] + dv / 2 - sgn * du);
                    }
                    else { Form1.errorMessageNum = 9999; return dp.ToString(); }
                }
                Record(g0, e, c, rr);
                // The end becomes the new position only after its record is written.
                p = e;
            }
            return dp.ToString();
        }

        // 描画データ 1件："g17 g40 g0 x y z cx cy cz r d g15 etc line"（g15 = H番号、etc = T番号）
        private void Record(int g, float[] e, float[] c, float r)
        {
            // g17 and g40 go out as G numbers, h as the g15 field and t as etc, each line ending
            // with '\n'; no shift is added here because e already includes it.
            NCTextStepFanuc.NCPData_NA.Append(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11} {12} {13}\n",
                g17, g40, g, e[0], e[1], e[2], c[0], c[1], c[2], r, d, h, t, gyou));
        }

        // 式の VC変数、ローカル変数 を # 変数に置き換え
        private string Siki(string siki)
        {
            // Each letter run with optional digits that is not a function keyword becomes a #
            // variable, e.g. "VC1*2+LAA" turns into "#101*2+#1" when LAA is the first local.
            return Regex.Replace(siki, @"[A-Z]+\d*", m => Array.IndexOf(Fanuc.FuncKeyword, m.Value) > -1 ? m.Value : Var(m.Value));
        }

        // VC1～VC200 → #101～#300、ローカル変数 → #1～#33（越えると 8002）
        private string Var(string name)
        {
            if (name.StartsWith("VC"))
            {
                int n;
                // VC1 maps to #101 and VC200 to #300; a number outside 1–200 or unreadable sets
                // 8002.
                if (!int.TryParse(name.Substring(2), out n) || n < 1 || n > 200) Form1.errorMessageNum = 8002; // VCn 変数 オーバー
                return "#" + (100 + n).ToString();
            }
            // A new local takes the next number, so the 34th distinct name sets 8002.
            if (!localName.ContainsKey(name)) localName.Add(name, localName.Count + 1);
            if (localName[name] > 33) Form1.errorMessageNum = 8002;  // ローカル変数 オーバー
            return "#" + localName[name].ToString();
        }

        private string Fmt(float value)
        {
            // At least one decimal and up to the configured count, e.g. with 3 places 10 shows
            // 10.0 and 1.23456 shows 1.235.
            return string.Format(CultureInfo.InvariantCulture, "{0:0.0" + new string('#', Properties.Settings.Default.D_decimalPlaces) + "}", value);
        }

        // Form3 原点 "H1 H2 X Y H3 X Y ..." から H番号の X Y
        private float[] Origin(int hNum)
        {
            string[] sa = Properties.Settings.Default.D_F3tB_OrHXY.Split(' ');
            // The first token is skipped and the rest read as number, X, Y triples, so the default
            // origin gets offsets 0, as in OriginNC.
            for (int k = 1; k + 2 < sa.Length; k += 3)
            {
                if (sa[k] == hNum.ToString()) return new float[] { float.Parse(sa[k + 1]), float.Parse(sa[k + 2]) };
            }
            // An H number found in no triple gives (0, 0).
            return new float[2];
        }
    }

    partial class NCTextStepFanuc
    {
        // OSP 用：# 変数にした式の文（"#101=式"、"~=式"）を 字句解析 → 逆ポーランド演算 し、値を返す（代入は変数表へ）
        internal float OSPsiki(string sikiText)
        {
            // Runs the same evaluation steps OneLineNC uses on a one-statement text and takes
            // Stack[0] as the result.
            NC_oneLineText = sikiText;
            numLA = -1;
            GetLAToken();
            R_Polish(numLA + 1);
            ExeRPolish(numPolish);
            // Polish and Stack are cleared after reading, so the next call starts empty.
            float value = Stack[0].value;
            Array.Clear(Polish, 0, 100);
            Array.Clear(Stack, 0, 100);
            return value;
        }
    }
}
