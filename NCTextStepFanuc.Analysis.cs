/*
 * Turns FANUC-style NC text, one chunk at a time, into plot record lines in NCPData_NA and display
 * lines in F2DText_NA. LineTopNC must run before AnalysisNC for every chunk: on the first chunk it
 * resets all shared static state, and on every chunk it fixes the chunk's first global line index.
 * AnalysisNC feeds each line to OneLineNC, which evaluates the line, updates the modal state and
 * writes records through AddPlotNC. When the start position is to come from the program, records
 * written before an axis is known are queued, and KnownNC rewrites them once that axis gets its
 * first value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace NC2T
{
    partial class NCTextStepFanuc
    {
        /// <summary>
        /// AnalysisNC adds the index within the chunk to this, so the line field of every record
        /// counts across chunks.
        /// </summary>
        static int iLineTop_NA = 0;                             // チャンク先頭の行（text1Copy の 0 から）
        /// <summary>
        /// Nonzero stops AnalysisNC for this chunk and every later one, until LineTopNC resets it
        /// for a new analysis.
        /// </summary>
        static int iErrorStop_NA = 0;                           // 解析を止めたエラー番号
        /// <summary>
        /// A false entry means records already written hold that axis relative to 0 instead of the
        /// real start.
        /// </summary>
        static bool[] bKnownXYZ_NA = new bool[3];               // XYZ 指令済み（初期位置：NCプログラム）
        /// <summary>
        /// Every record written while any axis is unknown is queued here, so KnownNC can rewrite
        /// it.
        /// </summary>
        static List<float[]> PendPlot_NA = new List<float[]>(); // 初期位置が未定の記録
        /// <summary>
        /// Length of NCPData_NA when the first queued record was appended.
        /// </summary>
        static int iPendStart_NA = 0;
        /// <summary>
        /// Row 0 holds only the default origin number in column 0; rows 1 to 5 hold number, X, Y,
        /// and OriginNC treats row 0's offsets as zero.
        /// </summary>
        static float[,] OriginHXY_NA = new float[6, 3];         // 原点表 G54～59 (番号 X Y)
        static int iOrigin_NA = 54;                             // 現在の原点
        /// <summary>
        /// Fixed by the first G54–G59 or the first record, whichever comes first; all offsets are
        /// measured from it.
        /// </summary>
        static int iOriginFirst_NA = 0;                         // 最初の原点 0:未定
        static float fCycleR_NA, fCycleZ_NA, fInitLevel_NA;     // 固定サイクル R点 穴底 イニシャル点
        /// <summary>
        /// After G99, each hole returns to the R level instead of the initial level.
        /// </summary>
        static bool bG99_NA = false;
        /// <summary>
        /// Upper bound on the fixed cycle repeat count, reloaded from settings at the start of each
        /// analysis.
        /// </summary>
        static int iLoopMax_NA = 1000;

        private void LineTopNC(string analysisText)
        {   // 最初のチャンクなら解析の初期化、行番号はチャンクをまたいで数える
            // False means the first chunk of a new analysis, so everything is reset; later chunks
            // keep the modal state, variables and queued records.
            if (!Form1.bSplitText)
            {
                F2DText_NA = new StringBuilder();
                NCPData_NA = new StringBuilder();
                gyouCount_NA = 1;
                iErrorStop_NA = 0;
                iErrorL = 0;
                numStabVC = 0; numStabVAR = 0; numStabNestCopy = 0; CALL_Nesting = 0;
                Array.Clear(STabVC, 0, STabVC.Length); Array.Clear(STabVAR, 0, STabVAR.Length);   // 前回の解析の変数を残さない
                numStabNest1 = 0; numStabNest2 = 0; numStabNest3 = 0; numStabNest4 = 0;
                numStabNest5 = 0; numStabNest6 = 0; numStabNest7 = 0; numStabNest8 = 0;
                M2M30endCheck = false;
                NowNCd_NA = new NCdata();
                // g90 holds 0 for absolute and 1 for incremental, the same ig - 90 mapping
                // OneLineNC applies.
                NowNCd_NA.g90 = Properties.Settings.Default.D_F5checkBoxG90 ? 1 : 0;   // チェック：G91
                PreNCd_NA = NowNCd_NA;
                bool bFirst = Properties.Settings.Default.D_F5checkBoxFirstZ;       // XYZの初期位置：NCプログラム
                // With the setting on, every axis starts unknown and the first commanded value of
                // each axis fixes its start.
                bKnownXYZ_NA = new bool[] { !bFirst, !bFirst, !bFirst };
                PendPlot_NA.Clear();
                // The text is one number followed by five number, X, Y groups: for i = 1 the
                // indices are 1, 2, 3 and for i = 5 they are 13, 14, 15, so fewer than 16 tokens
                // or a non-numeric token throws.
                string[] saArray = Properties.Settings.Default.D_F3tB_OrHXY.Split(' ');  // "54 55 X Y 56 X Y ..."
                OriginHXY_NA[0, 0] = float.Parse(saArray[0]);
                for (int i = 1; i < 6; i++)
                    for (int j = 0; j < 3; j++) OriginHXY_NA[i, j] = float.Parse(saArray[i * 3 - 2 + j]);
                // The default origin is the number in the first token.
                iOrigin_NA = (int)OriginHXY_NA[0, 0];
                iOriginFirst_NA = 0;
                fCycleR_NA = 0; fCycleZ_NA = 0; fInitLevel_NA = 0;
                bG99_NA = false;
                iLoopMax_NA = int.Parse(Properties.Settings.Default.D_F5_TB_LoopMax);
            }
            // gyouCount_NA starts at 1, so the first chunk begins at index 0; it then advances by
            // the number of line breaks, e.g. "A\r\nB\r\n" splits into 3 pieces and adds 2.
            iLineTop_NA = gyouCount_NA - 1;
            gyouCount_NA += analysisText.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n').Length - 1;
        }

        public string AnalysisNC(string analysisText)
        {   // 1行ずつ解析 (NCくD F)
            // The loop stops before the last piece, so only text followed by '\n' is analyzed and
            // the text after the final '\n' is left out.
            string[] gyou = analysisText.Split('\n');
            int iGyou = -1;
            // Both stop flags persist across chunks, so after M02/M30 or an error later chunks
            // analyze no line.
            for (int k = 0; k < gyou.Length - 1 && !M2M30endCheck && iErrorStop_NA == 0; k++)
            {
                iGyou = iLineTop_NA + k;
                int iErr;
                try
                {
                    iErr = OneLineNC(gyou[k], iGyou);
                }
                catch
                {
                    // Any exception becomes an error: the number already in Form1.errorMessageNum
                    // if one is set, otherwise 9999.
                    iErr = Form1.errorMessageNum != 0 ? Form1.errorMessageNum : 9999;
                }
                // Cleared after every line, failed ones included, before the next OneLineNC call.
                Array.Clear(Polish, 0, 100);
                Array.Clear(Stack, 0, 100);
                if (iErr != 0)
                {
                    iErrorStop_NA = iErr;
                    // iErrorL is one-based for display; the failing line is still appended to the
                    // display text.
                    iErrorL = iGyou + 1;
                    F2DText_NA.Append(gyou[k] + "\r\n");
                }
            }
            if (iErrorStop_NA != 0)
            {
                Form1.errorMessageNum = iErrorStop_NA;     // チャンクごとに 0 に戻されるので
                F1textBox1_A = "\r\n\r\n\r\n\r\n L" + iErrorL.ToString() + "\r\n\r\n 解析失敗";
                return "\r\n\r\n\r\n\r\n  解析失敗";
            }
            // Reports the one-based number of the chunk's last analyzed line; with no line
            // analyzed, F1textBox1_A is returned as it stands.
            if (iGyou > -1) F1textBox1_A = "\r\n\r\n\r\n\r\n L" + (iGyou + 1).ToString() + "\r\n\r\n 解析終了";
            return F1textBox1_A;
        }

        private int OneLineNC(string sLine, int iGyou)
        {   // 戻り値：エラー番号
            // PreNCd_NA keeps the modal state as it was before this line.
            PreNCd_NA = NowNCd_NA;
            // These checks search the raw line text, so DO, END, IF and the rest anywhere in the
            // line, comments included, return their error before any parsing.
            if (sLine.IndexOf(",R") > -1 || sLine.IndexOf(",C") > -1) return 9975;
            if (sLine.IndexOf("GOTO") > -1) return 9976;
            if (sLine.IndexOf("IF") > -1) return 9977;
            if (sLine.IndexOf("WHILE") > -1) return 9979;
            if (sLine.IndexOf("DO") > -1 || sLine.IndexOf("END") > -1) return 9978;
            // An empty line adds an empty display line and no record.
            if (sLine == "")
            {
                F2DText_NA.Append("\r\n");
                return 0;
            }
            // The line is evaluated first; the loops below read the tokens LAData[0..numLA] and
            // the evaluated words Stack[0..stackP).
            bG65check = false;
            NC_oneLineText = sLine;
            numLA = -1;
            GetLAToken();
            R_Polish(numLA + 1);
            ExeRPolish(numPolish);

            List<float> lG = new List<float>();
            List<float> lM = new List<float>();
            float[] w = new float[26];                  // A～Z の値
            bool[] b = new bool[26];
            bool bAlone = false;
            StringBuilder sON = new StringBuilder(), sG = new StringBuilder(), sW = new StringBuilder();
            // E.g. with 3 decimal places fmt is "0.000", so X12.5 displays as X12.500.
            string fmt = "0." + new string('0', Properties.Settings.Default.D_decimalPlaces);
            CultureInfo ci = CultureInfo.InvariantCulture;
            // Rejects macro calls and scaling codes found among the tokens and collects G words
            // written as plain tokens.
            for (int i = 0; i <= numLA; i++)
            {
                string s = LAData[i].str;
                if (LAData[i].atr == "RK-M") return 9970;      // M98 M99
                if (LAData[i].atr == "RK-G") return 9971;      // G65 G66 G66.1 G67
                if (s == "G51." || s == "G50." || s == "G51.0" || s == "G50.0") return 9974;
                if (LAData[i].atr == "NC1") bAlone = true;
                if ((LAData[i].atr == "NC" || LAData[i].atr == "RK") && s.Length > 1 && s.Substring(0, 1) == "G") lG.Add(float.Parse(s.Substring(1)));
            }
            // Names longer than one letter go to the O/N text, one-letter addresses fill w and b,
            // and variable assignments only reach the display.
            for (int i = 0; i < stackP; i++)
            {
                StackANVE st = Stack[i];
                if (st.atr == "NC1") bAlone = true;
                else if ((st.atr == "NC" || st.atr == "NC&") && st.name.Length > 1) sON.Append(st.name + " ");   // O N
                else if ((st.atr == "NC" || st.atr == "NC&") && st.name.Length == 1 && st.name[0] >= 'A' && st.name[0] <= 'Z')
                {
                    int a = st.name[0] - 'A';
                    // G never enters w or b; from the stack only "NC&" entries are added to lG,
                    // the plain tokens having been taken above.
                    if (a == 'G' - 'A')
                    {
                        if (st.atr == "NC&") lG.Add(st.value);
                        continue;
                    }
                    w[a] = st.value;
                    b[a] = true;
                    // M values are kept so M02/M30 can end analysis after this line is recorded.
                    if (a == 'M' - 'A') lM.Add(st.value);
                    // Axis and arc words use the decimal-place format, M uses the two-digit
                    // GCodeText form, and other addresses show up to three decimals.
                    if ("XYZIJKRQABCUVW".IndexOf(st.name) > -1) sW.Append(st.name + st.value.ToString(fmt, ci) + " ");
                    else if (a == 'M' - 'A') sW.Append("M" + GCodeText(st.value) + " ");
                    else sW.Append(st.name + st.value.ToString("0.###", ci) + " ");
                }
                else if (st.atr == "Local" || st.atr == "Com" || st.atr == "Sys") sW.Append(st.name + "=" + st.value.ToString("0.###", ci) + " ");
            }
            foreach (float g in lG)
            {
                // G52, G51 and G68 stop with 9972, G51.1, G50.1 and G69 with 9973; every remaining
                // G code is displayed in GCodeText form.
                if (g == 52 || g == 51 || g == 68) return 9972;
                if (g == 51.1f || g == 50.1f || g == 69) return 9973;
                sG.Append("G" + GCodeText(g) + " ");
            }
            // An error from evaluation takes precedence over the address checks below.
            if (Form1.errorMessageNum != 0) return Form1.errorMessageNum;
            if (bAlone) return 9996;                                            // 単体アドレス
            // D must be an integer, e.g. D1.5 returns 8006.
            if (b['D' - 'A'] && w['D' - 'A'] != (int)w['D' - 'A']) return 8006;

            // モーダル
            NCdata n = NowNCd_NA;
            // Origin and return mode are staged in locals and stored only after the arc and
            // repeat-count checks pass.
            int iOri = iOrigin_NA;
            bool bOri = false, bG99 = bG99_NA, bNoMove = false;
            foreach (float g in lG)
            {
                int ig = (int)g;
                // Non-integer G codes such as G51.1 do not touch the modal state.
                if (g != ig) continue;
                // g71 holds the motion mode 0–3; selecting a motion mode also cancels any fixed
                // cycle.
                if (ig <= 3) { n.g71 = ig; n.g80 = 0; }
                else if (ig == 4 || ig == 10 || ig == 28 || ig == 30 || ig == 53 || ig == 92) bNoMove = true;   // XYZ は移動でない
                else if (ig >= 17 && ig <= 19) n.g17 = ig - 17;
                else if (ig == 90 || ig == 91) n.g90 = ig - 90;
                else if (ig >= 40 && ig <= 42) n.g40 = ig - 40;
                else if (ig >= 54 && ig <= 59) { iOri = ig; bOri = true; }
                else if (ig == 80) n.g80 = 0;
                else if (ig == 73 || ig == 74 || ig == 76 || (ig >= 81 && ig <= 89)) n.g80 = ig;
                else if (ig == 98 || ig == 99) bG99 = ig == 99;
            }
            if (b['T' - 'A']) n.t = (int)w['T' - 'A'];
            if (b['D' - 'A']) n.d = (int)w['D' - 'A'];
            // In arc mode outside a cycle, mixing R with I, J or K returns 9000.
            if (n.g80 == 0 && n.g71 >= 2 && b['R' - 'A'] && (b['I' - 'A'] || b['J' - 'A'] || b['K' - 'A'])) return 9000;
            int iCount = 1;                                                     // 固定サイクル 回数 L (K)
            // L sets the repeat count; otherwise K counts when the setting allows, and a K written
            // without a decimal point has its value multiplied by 1000 before rounding.
            if (b['L' - 'A']) iCount = (int)w['L' - 'A'];
            else if (b['K' - 'A'] && Properties.Settings.Default.D_F5checkBox2)
                iCount = (int)Math.Round(Regex.IsMatch(sLine, "K-?[0-9]+(?![0-9.])") ? w['K' - 'A'] * 1000 : w['K' - 'A']);
            // Only during a fixed cycle is the count checked, e.g. L2000 against a limit of 1000
            // returns 9988.
            if (n.g80 != 0 && iCount > iLoopMax_NA) return 9988;

            iOrigin_NA = iOri;
            // The first G54–G59 seen becomes the reference origin.
            if (bOri && iOriginFirst_NA == 0) iOriginFirst_NA = iOri;
            bG99_NA = bG99;
            // p0 is the start and p1 the end, both from the modal position.
            float[] p0 = { n.x, n.y, n.z };
            float[] p1 = { n.x, n.y, n.z };
            float[] v = { w['X' - 'A'], w['Y' - 'A'], w['Z' - 'A'] };
            bool[] bv = { b['X' - 'A'], b['Y' - 'A'], b['Z' - 'A'] };
            bool bAxis = bv[0] || bv[1] || bv[2];
            bool bIJK = b['I' - 'A'] || b['J' - 'A'] || b['K' - 'A'];
            // G17 gives a1 0, a2 1, dn 2; G18 gives a1 2 (Z), a2 0 (X), dn 1; G19 gives a1 1, a2
            // 2, dn 0.
            int a1 = n.g17 == 0 ? 0 : n.g17 == 1 ? 2 : 1;                      // 平面の軸 G17 XY G18 ZX G19 YZ
            int a2 = n.g17 == 0 ? 1 : n.g17 == 1 ? 0 : 2;
            int dn = 3 - a1 - a2;                                               // 平面に垂直な軸 (穴あけ軸)
            // Outside cycles a move is recorded when an axis is given or an arc has only I/J/K,
            // which ends at its start point; a cycle code with no position or R only sets the
            // initial level.
            if (!bNoMove && n.g80 == 0 && (bAxis || (n.g71 >= 2 && bIJK)))
            {   // G00～G03
                for (int a = 0; a < 3; a++)
                {
                    if (!bv[a]) continue;
                    // Absolute takes the value, incremental adds it, e.g. at X10, G91 X5 ends at
                    // X15.
                    p1[a] = n.g90 == 0 ? v[a] : p1[a] + v[a];
                    // The first value of an unknown axis is both start and end, so that axis does
                    // not move, and KnownNC shifts queued records by it.
                    if (!bKnownXYZ_NA[a]) { p0[a] = p1[a]; KnownNC(a, p1[a]); }
                }
                int g0 = n.g71;
                float[] c = new float[3];
                float r = 0;
                // Center = chord midpoint + sg·h·(dy, -dx)/L, h being the midpoint-to-center
                // distance, e.g. G17 G02 from (0,0) to (6,0) with R5: L 6, h 4, sg 1, center
                // (3,-4), r 5.
                if (g0 >= 2 && b['R' - 'A'])
                {   // R指令 R>0:180度以下 R<0:180度以上
                    double dx = p1[a1] - p0[a1], dy = p1[a2] - p0[a2];
                    double L = Math.Sqrt(dx * dx + dy * dy), R = w['R' - 'A'];
                    // A radius shorter than half the chord gives h 0, putting the center at the
                    // chord midpoint while r stays |R|.
                    double h = R * R - L * L / 4 > 0 ? Math.Sqrt(R * R - L * L / 4) : 0;
                    double sg = (g0 == 2 ? 1 : -1) * (R < 0 ? -1 : 1);
                    c[dn] = p0[dn];
                    c[a1] = (float)(p0[a1] + dx / 2 + (L > 0 ? sg * h * dy / L : 0));
                    c[a2] = (float)(p0[a2] + dy / 2 - (L > 0 ? sg * h * dx / L : 0));
                    // A zero chord gives r 0, which turns the arc into a line below.
                    r = L > 0 ? (float)Math.Abs(R) : 0;
                }
                else if (g0 >= 2 && bIJK)
                {   // IJK は始点からの増分
                    float[] ijk = { w['I' - 'A'], w['J' - 'A'], w['K' - 'A'] };
                    // The perpendicular coordinate of the center stays at the start level and the
                    // radius is measured in the plane only, e.g. I3 J4 gives r 5.
                    for (int a = 0; a < 3; a++) c[a] = a == dn ? p0[a] : p0[a] + ijk[a];
                    r = (float)Math.Sqrt(Math.Pow(c[a1] - p0[a1], 2) + Math.Pow(c[a2] - p0[a2], 2));
                }
                if (g0 >= 2 && r == 0) g0 = 1;                                 // IJK R 無し：直線
                // Arc centers get the same origin offset as end points, on X and Y only; lines
                // store a zero center.
                if (g0 >= 2)
                {
                    c[0] += OriginNC(0);
                    c[1] += OriginNC(1);
                }
                else c = new float[3];
                AddPlotNC(n, g0, p1, c, r, iGyou);
                // For lines the stored center and radius become 0.
                n.cx = c[0]; n.cy = c[1]; n.cz = c[2]; n.r = r;
            }
            else if (!bNoMove && n.g80 != 0 && (bAxis || b['R' - 'A']))
            {   // 固定サイクル 穴ごとに記録
                // The previous state having no cycle means the cycle starts on this line, so the
                // current drilling-axis position becomes the initial level.
                if (NowNCd_NA.g80 == 0) fInitLevel_NA = p0[dn];
                // Incremental R is measured from the initial level, e.g. initial 50 with G91 R-45
                // gives R level 5.
                if (b['R' - 'A']) fCycleR_NA = n.g90 == 0 ? w['R' - 'A'] : fInitLevel_NA + w['R' - 'A'];
                // Incremental depth is measured from the R level, e.g. R level 5 with G91 Z-20
                // gives a bottom of -15.
                if (bv[dn]) fCycleZ_NA = n.g90 == 0 ? v[dn] : fCycleR_NA + v[dn];
                // An unknown drilling axis takes the R level as its start, and the initial level
                // follows it.
                if (!bKnownXYZ_NA[dn]) { KnownNC(dn, fCycleR_NA); fInitLevel_NA = fCycleR_NA; }
                // Each repeat writes one hole record; in incremental mode the plane words are
                // added again, so G91 L3 X10 drills at three positions 10 apart.
                for (int iRe = 0; iRe < iCount; iRe++)
                {
                    foreach (int a in new int[] { a1, a2 })
                    {
                        if (!bv[a]) continue;
                        p1[a] = n.g90 == 0 ? v[a] : p1[a] + v[a];
                        if (!bKnownXYZ_NA[a]) KnownNC(a, p1[a]);
                    }
                    p1[dn] = fCycleZ_NA;
                    float[] c = new float[3];
                    // The hole record carries the R level in the drilling axis's center slot and
                    // again as r; the origin offset applies only when that axis is X or Y.
                    c[dn] = fCycleR_NA + (dn < 2 ? OriginNC(dn) : 0);
                    AddPlotNC(n, n.g80, p1, c, fCycleR_NA, iGyou);
                    p1[dn] = bG99_NA ? fCycleR_NA : fInitLevel_NA;              // G98:イニシャル点 G99:R点 へ復帰
                }
                n.r = fCycleR_NA;
            }
            else if (NowNCd_NA.g80 == 0 && n.g80 != 0) fInitLevel_NA = p0[dn];
            n.x = p1[0]; n.y = p1[1]; n.z = p1[2];
            // I, J and K are stored as given, or 0 when absent, since w starts zeroed.
            n.i = w['I' - 'A']; n.j = w['J' - 'A']; n.k = w['K' - 'A'];
            NowNCd_NA = n;
            foreach (float m in lM) if (m == 2 || m == 30) M2M30endCheck = true;   // M02 M30 で終了
            // The display line is O/N words, then G codes, then the other words.
            F2DText_NA.Append((sON.ToString() + sG.ToString() + sW.ToString()).TrimEnd() + "\r\n");
            return 0;
        }

        private string GCodeText(float g)
        {   // G01 M03 G51.1
            // Integers pad to two digits, e.g. 1 gives "01" and 100 stays "100"; other values
            // print in invariant form, e.g. "51.1".
            return g == (int)g ? ((int)g).ToString("00") : g.ToString(CultureInfo.InvariantCulture);
        }

        private float OriginNC(int a)
        {   // 最初の原点との差 (X:0 Y:1)
            float fNow = 0, fFirst = 0;
            // Before any origin is fixed, the current one is the reference, so the offset is 0.
            int iFirst = iOriginFirst_NA == 0 ? iOrigin_NA : iOriginFirst_NA;
            for (int i = 0; i < 6; i++)
            {
                // Row 0 and a number found in no row both give 0, e.g. row 1 "55 100 20" with the
                // row-0 origin as reference makes G55 give +100 on X.
                if (OriginHXY_NA[i, 0] == iOrigin_NA) fNow = i == 0 ? 0 : OriginHXY_NA[i, 1 + a];
                if (OriginHXY_NA[i, 0] == iFirst) fFirst = i == 0 ? 0 : OriginHXY_NA[i, 1 + a];
            }
            return fNow - fFirst;
        }

        private void AddPlotNC(NCdata n, int g0, float[] p, float[] c, float r, int iGyou)
        {   // "g17 g40 g0 x y z cx cy cz r d g15 etc line"
            // The first record fixes the reference origin if no G54–G59 has done so yet.
            if (iOriginFirst_NA == 0) iOriginFirst_NA = iOrigin_NA;
            // g17 and g40 are turned back into 17–19 and 40–42, g15 is always 15 and etc carries
            // the tool number.
            float[] rec = { n.g17 + 17, n.g40 + 40, g0, p[0] + OriginNC(0), p[1] + OriginNC(1), p[2], c[0], c[1], c[2], r, n.d, 15, n.t, iGyou };
            // Since every record written while any axis is unknown is queued, the tail of
            // NCPData_NA from iPendStart_NA holds exactly the queued records.
            if (!(bKnownXYZ_NA[0] && bKnownXYZ_NA[1] && bKnownXYZ_NA[2]))
            {
                if (PendPlot_NA.Count == 0) iPendStart_NA = NCPData_NA.Length;
                PendPlot_NA.Add(rec);
            }
            // Written now with unknown axes relative to 0; KnownNC rewrites it later.
            NCPData_NA.Append(PlotTextNC(rec));
        }

        private void KnownNC(int a, float fFirst)
        {   // 初期位置：NCプログラム  最初の指令値を未定の記録に入れる
            bKnownXYZ_NA[a] = true;
            if (PendPlot_NA.Count == 0) return;
            // Cuts the text back to the first queued record and writes every queued record again
            // with the new axis value added.
            NCPData_NA.Length = iPendStart_NA;
            foreach (float[] rec in PendPlot_NA)
            {
                rec[3 + a] += fFirst;
                // Arc centers shift too, e.g. a queued G02 with center X3 becomes X13 once X is
                // known as 10.
                if (rec[2] == 2 || rec[2] == 3) rec[6 + a] += fFirst;
                NCPData_NA.Append(PlotTextNC(rec));
            }
            // The queue stays until all three axes are known, since each axis may still shift the
            // same records.
            if (bKnownXYZ_NA[0] && bKnownXYZ_NA[1] && bKnownXYZ_NA[2]) PendPlot_NA.Clear();
        }

        private string PlotTextNC(float[] rec)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < rec.Length; i++)
            {
                // Fields 3–9 (end point, center, radius) print as floats, the rest are truncated
                // to integers, and the line ends with CRLF.
                if (i >= 3 && i <= 9) sb.Append(rec[i].ToString(ci));
                else sb.Append(((int)rec[i]).ToString(ci));
                sb.Append(i < rec.Length - 1 ? " " : "\r\n");
            }
            return sb.ToString();
        }
    }
}
