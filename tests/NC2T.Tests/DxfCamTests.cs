using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    // DXF → NC 変換（解析ボタン）、G41/G42 オフセット。図面 Data/Dxf：矩形 (0,0)-(60,40) と 角 (60,40) の円 R2
    public class DxfCamTests
    {
        /// <summary>
        /// Fixtures are read from Data/Dxf beside the test assembly, so they must be copied to the
        /// output folder.
        /// </summary>
        static string Dxf(string name) => Path.Combine(AppContext.BaseDirectory, "Data", "Dxf", name);

        // 解析ボタンで DXF を変換し textBox1 を返す
        static string Convert(Form1 f, string file)
        {
            f.sDXFfileName = Dxf(file);
            // The click handler is called directly, and Pump lets any work it queued finish before
            // textBox1 is read.
            Call(f, "button1_Click", f, EventArgs.Empty);
            Pump();
            return f.textBox1.Text;
        }

        // 解析した経路の Z<0（切削中）の終点（続けて同じ点は一つ）
        static (float x, float y)[] CutPoints(Form1 f)
        {
            Analyse(f, f.textBox1.Text);
            // Only records below Z0 are kept, so rapids and retracts at positive Z never widen the
            // extents.
            var p = f.GDO.Where(g => g.z < 0).Select(g => (g.x, g.y)).ToList();
            // Only back-to-back repeats are dropped; a point reached again later stays, so the
            // path order in the G41/G42 test is kept.
            return p.Where((q, i) => i == 0 || q != p[i - 1]).ToArray();
        }

        // オフセット 2：切削中の終点の範囲 = 図形（矩形と円）± 2。PsI は円の領域だけ、SCP は G41 で図形上、HC は穴、Ca は円上
        [Theory]
        [InlineData("F1radioB_Ps", true, "", "( - - - - SCAN - - - - )", -2, -2, 64, 44)]
        [InlineData("F1radioB_Ps", false, "", "( - - - - SCAN - - - - )", -2, -2, 64, 44)]
        [InlineData("F1radioB_PsI", true, "", "( - - - - SCAN - - - - )", 56, 36, 64, 44)]   // 最大の領域（矩形）を除く
        [InlineData("F1radioB_Is", true, "", "( - - - - SCAN - - - - )", -2, -2, 64, 44)]
        [InlineData("F1radioB_IsS", true, "", "( - - - - SCAN - - - - )", -2, -2, 64, 44)]
        [InlineData("F1radioB_T", true, "", "G03", -2, -2, 64, 44)]
        [InlineData("F1radioB_T", false, "", "G03", -2, -2, 64, 44)]
        [InlineData("F1radioB_SCP", true, "", "D1G41Y0.0", 0, 0, 60, 40)]                  // スタート円 (60,40) から輪郭
        [InlineData("F1radioB_HC", true, "checkBoxG81", "G99G81", 60, 40, 60, 40)]
        [InlineData("F1radioB_HC", true, "checkBoxG83", "G99G83", 60, 40, 60, 40)]
        [InlineData("F1radioB_HC", true, "checkBoxG84", "G99G84", 60, 40, 60, 40)]
        [InlineData("F1radioB_Ca", true, "", "G03X58.0I-2.0J0.0", 58, 40, 62, 40)]
        public void EachMode_ConvertsTheDrawingWithinItsExtentPlusOffset(string mode, bool clipper2, string cycle, string word, float x0, float y0, float x1, float y1)
        {
            var f = NewForm1();
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Get<RadioButton>(f, mode).Checked = true;
            Get<CheckBox>(f, "cBoxClipper2").Checked = clipper2;
            // Every cycle box is set, so only the named one is checked, and an empty cycle clears
            // all three.
            foreach (var g in new[] { "checkBoxG81", "checkBoxG83", "checkBoxG84" }) Get<CheckBox>(f, g).Checked = g == cycle;
            // With offset 2 the rectangle 0..60 x 0..40 and the circle at (60,40) R2 (reaching
            // 62,42) give Ps extents of -2..64 and -2..44.
            f.F1tOfset.Text = "2";

            string nc = Convert(f, "rect_circle.dxf");
            Assert.Empty(msgs);
            Assert.Contains(word, nc);
            // TrimEnd drops trailing line breaks after the final %, so only the M30 and % lines
            // are compared.
            Assert.EndsWith("M30\r\n%", nc.TrimEnd());
            var p = CutPoints(f);
            Assert.NotEmpty(p);
            // The precision 1 rounds both values to one decimal, so small arc and chord errors
            // still pass.
            Assert.Equal(x0, p.Min(q => q.x), 1);
            Assert.Equal(y0, p.Min(q => q.y), 1);
            Assert.Equal(x1, p.Max(q => q.x), 1);
            Assert.Equal(y1, p.Max(q => q.y), 1);
            f.Close();
        }

        // 原点レイヤの円 (10,10) が普通の円の後：設定画面を開かなくても、円も含めて図形全体が (-10,-10) 移動する
        [Fact]
        public void OriginLayerCircle_ShiftsTheWholeDrawing()
        {
            var f = NewForm1();
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            // This setting is saved, so it is reset right after the conversion and before any
            // assert that could throw and skip the reset.
            NC2T.Properties.Settings.Default.D_F2OriginCheck = true;
            Get<RadioButton>(f, "F1radioB_Ps").Checked = true;
            f.F1tOfset.Text = "2";
            string nc = Convert(f, "rect_circle_origin.dxf");
            NC2T.Properties.Settings.Default.D_F2OriginCheck = false;   // 保存される設定を初期値に戻す
            NC2T.Properties.Settings.Default.D_F2tMovX = NC2T.Properties.Settings.Default.D_F2tMovY = "0";
            Assert.Contains("( - - - - SCAN - - - - )", nc);
            Assert.Empty(msgs);
            var p = CutPoints(f);
            // The origin circle at (10,10) moves everything by (-10,-10): -2 becomes -12, 64
            // becomes 54 and 44 becomes 34.
            Assert.Equal(-12, p.Min(q => q.x), 1);
            Assert.Equal(-12, p.Min(q => q.y), 1);
            Assert.Equal(54, p.Max(q => q.x), 1);
            Assert.Equal(34, p.Max(q => q.y), 1);
            f.Close();
        }

        // 原点レイヤの円が無い：知らせて、原点レイヤを使わない時と同じ変換（円 (60,40) R2 は一度だけ）
        [Fact]
        public void OriginLayerCircleMissing_ConvertsAsWithoutTheOriginLayer()
        {
            var f = NewForm1();
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Get<RadioButton>(f, "F1radioB_Ps").Checked = true;
            string plain = Convert(f, "circle.dxf");
            NC2T.Properties.Settings.Default.D_F2OriginCheck = true;
            string origin = Convert(f, "circle.dxf");
            // The setting is reset before asserting, so a failed assert cannot leave it switched
            // on.
            NC2T.Properties.Settings.Default.D_F2OriginCheck = false;   // 保存される設定を初期値に戻す
            // The missing origin circle must leave the output unchanged, apart from the one
            // message.
            Assert.Equal(plain, origin);
            Assert.Equal(new[] { "原点レイヤ名： ORIGIN の円がありませんでした。" }, msgs);
            f.Close();
        }

        // 最初の輪郭が開いた線 (100,0)-(110,0) でも、後の閉じた領域を変換する
        [Fact]
        public void OpenContourFirst_StillConvertsTheClosedRegions()
        {
            var f = NewForm1();
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Get<RadioButton>(f, "F1radioB_Ps").Checked = true;
            string closed = Convert(f, "rect_circle.dxf");
            // The same form converts both files, so any state left from the first conversion would
            // show up as a difference.
            Assert.Equal(closed, Convert(f, "line_rect_circle.dxf"));
            Assert.Empty(msgs);
            f.Close();
        }

        // 3 要素以上の閉じた領域が無い図面（2 つの膨らみの円）：外形を除くモードも Ps と同じく走査線なしで終わる
        [Fact]
        public void NoRegionOfThreeSegments_OuterExcludingModeEndsLikePs()
        {
            var f = NewForm1();
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Get<RadioButton>(f, "F1radioB_Ps").Checked = true;
            string ps = Convert(f, "bulge_circle.dxf");
            Assert.EndsWith("M30\r\n%", ps.TrimEnd());
            Get<RadioButton>(f, "F1radioB_PsI").Checked = true;
            // PsI run on the same form must give exactly the Ps output for this drawing.
            Assert.Equal(ps, Convert(f, "bulge_circle.dxf"));
            Assert.Empty(msgs);
            f.Close();
        }

        // 走査線間隔 5 より小さい円 (50,30) R2：走査線が無くても往復走査は片方向と同じく輪郭だけを削る
        [Fact]
        public void RegionWithoutScanLines_TwoWayEndsLikeOneWay()
        {
            var f = NewForm1();
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Get<RadioButton>(f, "F1radioB_Ps").Checked = true;
            Get<RadioButton>(f, "radioButtonOne").Checked = true;
            string oneWay = Convert(f, "small_circle.dxf");
            Assert.Contains("( - - - - PROFILE - - - - )", oneWay);
            Get<RadioButton>(f, "radioButtonTwo").Checked = true;
            // The same form and file are used, so only the one-way or two-way choice differs
            // between the two outputs.
            Assert.Equal(oneWay, Convert(f, "small_circle.dxf"));
            Assert.Empty(msgs);
            f.Close();
        }

        // 輪郭（SCP）：スタート円から辿る図形の範囲。始点円より大きい円は全周、bulge 1 の半円、終点から辿る時計回りのポリライン円弧は同じ弧を反時計回り
        [Theory]
        [InlineData("contour_circle.dxf", -10, -10, 10, 10)]
        [InlineData("contour_half.dxf", 0, -3.3, 6.6, 0)]
        [InlineData("contour_cw.dxf", 0, 0, 20, 5)]
        public void Contour_CutsTheShapeReachedFromTheStartCircle(string file, float x0, float y0, float x1, float y1)
        {
            var f = NewForm1();
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Get<RadioButton>(f, "F1radioB_SCP").Checked = true;
            string nc = Convert(f, file);
            Assert.Empty(msgs);
            // A NaN in the text would mean an arc centre or angle could not be computed.
            Assert.DoesNotContain("NaN", nc);
            Analyse(f, nc);    // 円弧も含めた経路の範囲
            Assert.Equal(x0, f.MinV.x, 1);
            Assert.Equal(y0, f.MinV.y, 1);
            Assert.Equal(x1, f.MaxV.x, 1);
            Assert.Equal(y1, f.MaxV.y, 1);
            f.Close();
        }

        // 開くメニューで開いた DXF も、ドロップと同じく選んだ加工で変換する
        [Fact]
        public void MenuOpenedDxf_ConvertsInTheSelectedMode()
        {
            var f = NewForm1();
            Get<RadioButton>(f, "F1radioB_HC").Checked = true;
            Get<CheckBox>(f, "checkBoxG81").Checked = true;
            ShapeTests.WithSaveDialog(Dxf("rect_circle.dxf"), DialogResult.Yes, () => Call(f, "開くToolStripMenuItem_Click", null, EventArgs.Empty));
            Pump();
            Assert.Contains("G99G81", f.textBox1.Text);
            Assert.DoesNotContain("SCAN", f.textBox1.Text);
            f.Close();
        }

        [Fact]
        public void AnglePlaneScan_IsRotatedBackOntoTheDrawing()
        {
            var f = NewForm1();
            Get<RadioButton>(f, "radioButtonA").Checked = true;
            f.F1tSA.Text = "30";
            // The text goes through the box's mouse-leave handling, as when a user moves the
            // pointer away, before converting.
            Call(f.F1tSA, "OnMouseLeave", EventArgs.Empty);
            f.F1tOfset.Text = "2";
            Assert.Contains("( - - - - SCAN - - - - )", Convert(f, "rect_circle.dxf"));
            Analyse(f, f.textBox1.Text);    // 円弧も含めた経路の範囲
            // A 30° scan must still stay within the unrotated drawing extents plus the offset 2.
            Assert.Equal(-2, f.MinV.x, 1);
            Assert.Equal(-2, f.MinV.y, 1);
            Assert.Equal(64, f.MaxV.x, 1);
            Assert.Equal(44, f.MaxV.y, 1);
            f.Close();
        }

        [Fact]
        public void R12DxfThatLoadRefuses_ConvertsLikeTheAC1015One()
        {
            var f = NewForm1();
            string ac1015 = Convert(f, "rect_circle.dxf");
            Assert.Contains("( - - - - SCAN - - - - )", ac1015);
            // Both files must give the same text, so the R12 path must end up with the same
            // geometry.
            Assert.Equal(ac1015, Convert(f, "rect_circle_r12.dxf"));
            f.Close();
        }

        [Theory]
        [InlineData("arcs_dup.dxf")]
        [InlineData("arcs_near.dxf")]    // ほぼ同じ円弧 2 本：一方は残す
        public void DxfClean_RemovesDuplicateArcsAndCirclesBeforeConversion(string dup)
        {
            var f = NewForm1();
            // Every message box in this test is answered No, and the messages are not checked.
            AnswerMessageBoxes(DialogResult.No);
            string clean = Convert(f, "arcs.dxf");
            // This proves the duplicate file really changes the output when cleaning is off.
            Assert.NotEqual(clean, Convert(f, dup));
            Get<CheckBox>(f, "checkBoxDxfClean").Checked = true;
            Assert.Equal(clean, Convert(f, dup));
            f.Close();
        }

        // 0° をまたぐ長さほぼ 0 の円弧（(45,25) R3）も整理で消え、R5 の 2 本が残る
        [Fact]
        public void DxfClean_RemovesAShortArcAcrossZeroDegrees()
        {
            var f = NewForm1();
            var dxf = netDxf.DxfDocument.Load(Dxf("arcs_short.dxf"));
            // The cleaning is called directly on the loaded document, without the conversion
            // around it.
            f.CleanDxfGeometry(dxf, 1e-6, 0.01, 0.001);
            Assert.Equal(2, dxf.Entities.Arcs.Count());
            f.Close();
        }

        [Theory]
        [InlineData("F1radioB_Ps", "F1tSXY")]
        [InlineData("F1radioB_SCP", "textBoxCAM_Cir")]
        [InlineData("F1radioB_HC", "textBoxG1")]
        [InlineData("F1radioB_Ca", "textBoxCa_Cir")]
        public void InvalidField_StopsConversion(string mode, string field)
        {
            var f = NewForm1();
            Get<RadioButton>(f, mode).Checked = true;
            var box = Get<TextBox>(f, field);
            // "1/" is not a number.
            box.Text = "1/";
            Call(box, "OnMouseLeave", EventArgs.Empty);
            // The boxes are hooked after the mouse-leave, so only messages from the conversion are
            // collected, and exactly one is expected.
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            // An empty text shows the conversion stopped before writing anything.
            Assert.Equal("", Convert(f, "rect_circle.dxf"));
            Assert.Equal(new[] { "入力設定が不完全です。" }, msgs);
            f.Close();
        }

        // 穴あけ（HC）は走査・オフセットの欄が空でも、隣の欄と同じく初期値に戻して変換する
        [Theory]
        [InlineData("F1tOfset", "0.0")]
        [InlineData("F1tSXY", "5.0")]
        [InlineData("F1tNextTolerance", "0.5")]
        public void HoleCycle_EmptyScanField_FallsBackToItsDefault(string field, string value)
        {
            var f = NewForm1();
            Get<RadioButton>(f, "F1radioB_HC").Checked = true;
            Get<CheckBox>(f, "checkBoxG81").Checked = true;
            var box = Get<TextBox>(f, field);
            box.Text = "";
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Assert.Contains("G99G81", Convert(f, "rect_circle.dxf"));
            Assert.Empty(msgs);
            // The emptied box is refilled with its default as part of the conversion.
            Assert.Equal(value, box.Text);
            f.Close();
        }

        // 矩形を反時計回りに G42（外側）：オフセット 2 の経路、拡張コーナー、0 はコメント化
        [Theory]
        [InlineData("2", false, "0,0 62,-2 62,42 -2,42 -2,0")]
        [InlineData("2", true, "0,0 60.828,-2 62,-0.828 62,40.828 60.828,42 -0.828,42 -2,40.828 -2,0")]
        [InlineData("0", false, "0,0 60,0 60,40 0,40 0,0")]
        public void G4142Button_WritesTheOffsetPath(string offset, bool extendedCorner, string path)
        {
            var f = NewForm1();
            f.textBox1.Text = "%\r\nO1000\r\nG90G17G40G49G80\r\nG54G00X0Y0\r\nG01Z-1.0F100\r\nD1G42X60.0F300\r\nY40.0\r\nX0.0\r\nY0.0\r\nG40\r\nG00Z10.0\r\nM30\r\n%\r\n";
            Get<TextBox>(f, "F1tOfsetC").Text = offset;
            Get<CheckBox>(f, "checkBoxE_Cr").Checked = extendedCorner;
            Call(f, "buttonG4142_Click", f, EventArgs.Empty);
            string nc = f.textBox1.Text;
            // Comments are stripped first, because the "(G42)" marker is left inside one.
            Assert.DoesNotMatch("G4[012]", Regex.Replace(nc, @"\([^)]*\)", ""));
            Assert.Contains("(G42)", nc);
            // 0.828 is 2·tan 22.5°: with the extended corner, each offset corner of 2 becomes two
            // points 0.828 either side of it.
            Assert.Equal(path, string.Join(" ", CutPoints(f).Select(q => $"{q.x:0.###},{q.y:0.###}")));
            Assert.StartsWith("%", nc);
            f.Close();
        }

        // G41 オフセット 2 が半径 1 の円弧（内側）より大きい：交点が求まらない移動は消さずにエラー行を書く
        [Theory]
        [InlineData("G01Y-20.\r\nG40X30.\r\n")]   // 直線→円弧、円弧→直線
        [InlineData("G01G40Y-20.\r\n")]           // 直線→円弧、円弧→直線（G40 の行）
        public void G4142Button_MarksMovesWhoseOffsetFails(string tail)
        {
            var f = NewForm1();
            // I1 from X20 puts the arc centre at (21,0) with radius 1, which is smaller than the
            // G41 offset of 2 on its inside, so both joins to the arc fail.
            f.textBox1.Text = "G00X0Y0\r\nD1G41X10.Y0.F300\r\nX20.\r\nG03X21.Y-1.I1.\r\n" + tail + "M30\r\n";
            Get<TextBox>(f, "F1tOfsetC").Text = "2";
            Call(f, "buttonG4142_Click", f, EventArgs.Empty);
            Assert.Equal(2, Regex.Matches(f.textBox1.Text, @"\( ERROR - ").Count);
            f.Close();
        }

        // 移動のない G41 の行（D01M08）は補正開始の移動の前にそのまま残る
        [Fact]
        public void G4142Button_KeepsAStartLineWithoutMotion()
        {
            var f = NewForm1();
            f.textBox1.Text = "G00X0Y0\r\nG41D01M08\r\nG01X10.Y0.F300\r\nY10.\r\nX0.\r\nG40Y0.\r\nM30\r\n";
            Get<TextBox>(f, "F1tOfsetC").Text = "2";
            Call(f, "buttonG4142_Click", f, EventArgs.Empty);
            // Going +X then +Y, the left offset 2 moves the corner (10,0) to (8,2).
            Assert.Matches(@"D01M08\s+G01X8\.Y2\.F300\(G41\)", f.textBox1.Text);
            f.Close();
        }

        // 小数点から書いた値（X.5）も座標として読む：左辺 X0.5 の補正後は X2.5
        [Fact]
        public void G4142Button_ReadsAValueWrittenFromThePoint()
        {
            var f = NewForm1();
            f.textBox1.Text = "G00X0Y0\r\nD1G41X10.Y0.F300\r\nY10.\r\nX.5\r\nG40Y0.\r\nM30\r\n";
            Get<TextBox>(f, "F1tOfsetC").Text = "2";
            Call(f, "buttonG4142_Click", f, EventArgs.Empty);
            // Going -X along Y10 and then -Y at X0.5, the left offset 2 gives the corner X2.5 Y8.
            Assert.Contains("X2.5Y8.", f.textBox1.Text);
            f.Close();
        }

        [Fact]
        public void ProcessNCProgram_DropsRepeatedModalWordsOnly()
        {
            var f = NewForm1();
            string head = "%\r\nO1000\r\nG90G17G40G49G80\r\nT1M6\r\nG54G00X0Y0\r\nG43Z10.0H1S1000M03\r\n";
            string foot = "G00Z10.0\r\nM05\r\nG28G91Z0\r\nM30\r\n%\r\n";
            string body = "( - - - - SCAN - - - - )\r\nG00Z3.0\r\nG00X5.0Y0.0\r\nG01Z-1.0F100\r\nG01X5.0Y8.0F300\r\nG01X6.0Y8.0F300\r\nG00Z3.0\r\n";
            string want = "( - - - - SCAN - - - - )\r\nG00Z3.0\r\nX5.0Y0.0\r\nG01Z-1.0F100\r\nY8.0F300\r\nX6.0\r\nG00Z3.0\r\n";
            // The head and foot must come back unchanged; only repeated G, coordinate and F words
            // in the body are dropped.
            Assert.Equal(head + want + foot, Call(f, "ProcessNCProgram", head + body + foot));
            f.Close();
        }

        // NC の数値：整数（小数第 3 位で丸めて）は小数点で終わる
        [Theory]
        [InlineData(4.9999999, "5.")]
        [InlineData(60.828, "60.828")]
        public void FormatNC_EndsWholeNumbersWithAPoint(double value, string text)
        {
            var f = NewForm1();
            // 4.9999999 rounds to 5.000 at three decimals and is written as "5.".
            Assert.Equal(text, Call(f, "FormatNC", value));
            f.Close();
        }

        // ファイル種別 0 開く物無し 1 NCテキスト 2 DXF 3 バイナリSTL
        [Theory]
        [InlineData("exe", 0)]
        [InlineData("nc", 1)]
        [InlineData("dxf", 2)]
        [InlineData("stl", 3)]
        public void FileKind(string kind, int code)
        {
            var f = NewForm1();
            string file = Path.Combine(Path.GetTempPath(), "tcam_kind." + kind);
            // Form1's own assembly serves as an existing file that is neither NC, DXF nor STL.
            if (kind == "exe") file = typeof(Form1).Assembly.Location;
            if (kind == "nc") File.WriteAllText(file, "G00X0Y0\r\nM30\r\n");
            if (kind == "dxf") file = Dxf("rect_circle.dxf");
            // Binary STL layout: an 80-byte header, a 4-byte triangle count of 1, and one 50-byte
            // triangle, 134 bytes in all.
            if (kind == "stl") File.WriteAllBytes(file, new byte[80].Concat(BitConverter.GetBytes(1)).Concat(new byte[50]).ToArray());
            Assert.Equal(code, Call(f, "DXFCheck", file));
            f.Close();
        }
    }
}
