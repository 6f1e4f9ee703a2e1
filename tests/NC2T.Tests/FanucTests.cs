/*
 * Checks how Form1 analyses NC programs when NewForm1 is called without the osp flag. Each test
 * builds a fresh form and feeds it a program through Analyse, or through text1Copy and TextCheng.
 * It then reads the motion records in GDO, the current point PtPnow, the extents MaxV and the
 * error text in label3. Handlers are invoked by name through Call. Pump lets queued UI work run
 * before the state is read again. The D_F5_TB_LoopMax value set by the error theory is not reset
 * in this file.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NC2T.Properties;
using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    public class FanucTests
    {
        /// <summary>
        /// Analysed, this gives four records: G00 to (0,0,10), G01 to Z-1, G01 to (40,0) and a G03
        /// arc. The arc's I0J20 is measured from its start (40,0), so its centre is (40,20) and its
        /// radius 20. Going counter-clockwise from the bottom of that circle, the arc passes X 60,
        /// which is the MaxV.x the tests expect.
        /// </summary>
        const string Prog = "G90G54G00X0Y0Z10.\r\nG01Z-1.F100\r\nG01X40.Y0\r\nG03X40.Y40.I0J20.\r\nM30\r\n";

        /// <summary>
        /// The three axes go into one array so a single Assert.Equal compares the whole point.
        /// </summary>
        static float[] Now(Form1 f) => new[] { f.PtPnow.x, f.PtPnow.y, f.PtPnow.z };

        // 件数: 最後の記録の 終点 中心
        static string Last(Form1 f)
        {
            // Each value is rounded to 3 decimals, and adding 0.0 turns a negative zero into 0 so
            // "-0" never appears. InvariantCulture keeps '.' as the separator whatever the
            // machine's locale.
            var g = f.GDO[f.GDO.Length - 1];
            return f.GDO.Length + ": " + string.Join(" ", new[] { g.x, g.y, g.z, g.cx, g.cy, g.cz }
                .Select(v => (Math.Round(v, 3) + 0.0).ToString(CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void TypedProgram_IsAnalysedAndDrawnUpToTheCaretLine()
        {
            // Record 3 is the arc, so its g0 is 3, and the current point after analysis is the
            // program's last motion end.
            var f = NewForm1();
            Analyse(f, Prog);
            Assert.Equal(4, f.GDO.Length);
            Assert.Equal(3, f.GDO[3].g0);
            Assert.Equal(60f, f.MaxV.x, 3);
            Assert.Equal(40f, f.MaxV.y, 3);
            Assert.Equal(new[] { 40f, 40f, -1f }, Now(f));
            Assert.Contains("G03 X40.000 Y40.000", f.textBox2.Text);
            // caret to line 3: drawn up to it from the records already there
            f.textBox1.SelectionStart = f.textBox1.Text.IndexOf("G01X40.");
            // The click moves the current point to the end of the caret's line, (40,0,-1), without
            // adding records, since GDO stays at 4.
            Call(f, "TextBox1_Click", f.textBox1, EventArgs.Empty);
            Assert.Equal(4, f.GDO.Length);
            Assert.Equal(new[] { 40f, 0f, -1f }, Now(f));
            // The point is checked again after pending UI work has run, so no queued redraw moves
            // it back to the end of the program.
            Pump();
            Assert.Equal(new[] { 40f, 0f, -1f }, Now(f));
            f.Close();
        }

        [Fact]
        public void DoubleClick_FitsTheViewToMaxMin()
        {
            var f = NewForm1();
            Analyse(f, Prog);
            // Set before the double-click; the expected zoom 400/60 ≈ 6.667 uses the X extent 60
            // of Prog.
            f.MouseButtan_select = 1;
            Call(f, "GlControl1_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(400f / 60f, f.zoom, 4);
            // Offsets are rounded to 4 decimals before comparing, because float arithmetic leaves
            // small residues.
            Assert.Equal(new[] { -0.3f, -0.2f, -0.045f }, new[] { f.delta_M.X, f.delta_M.Y, f.delta_M.Z }.Select(v => (float)Math.Round(v, 4)));
            f.Close();
        }

        [Fact]
        public void PlayAndStop_AnimateTextBox1AndTextBox2()
        {
            var f = NewForm1();
            Analyse(f, Prog);
            var t = Get<Timer>(f, "F1timer");
            // Animation driven from textBox1; ticks are called directly instead of waiting for the
            // Timer.
            Call(f, "F1PlayButton2_Click", null, EventArgs.Empty);      // textBox1
            Assert.True(t.Enabled);
            for (int i = 0; i < 3; i++) Call(f, "F1timer_Tick", null, EventArgs.Empty);   // end → line 1 → 2 → 3
            Assert.Equal(new[] { 40f, 0f, -1f }, Now(f));
            Call(f, "F1StopLabel2_Click", null, EventArgs.Empty);
            Assert.False(t.Enabled);

            // A caret at 0 in textBox2 selects the first record, so the point becomes the G00 end
            // (0,0,10). One tick then steps to the second record, (0,0,-1).
            f.textBox2.SelectionStart = 0;
            Call(f, "textBox2_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 0f, 0f, 10f }, Now(f));
            Call(f, "F1PlayButton_Click", null, EventArgs.Empty);       // textBox2
            Assert.True(t.Enabled);
            Call(f, "F1timer_Tick", null, EventArgs.Empty);
            Assert.Equal(new[] { 0f, 0f, -1f }, Now(f));
            Call(f, "F1StopLabel_Click", null, EventArgs.Empty);
            Assert.False(t.Enabled);
            f.Close();
        }

        [Theory]
        [InlineData("M98P100", "M98 M99")]
        [InlineData("G65P9000A1.", "G65 G66")]
        [InlineData("G68X0Y0R30.", "G52 G51 G68")]
        [InlineData("G51.1X0", "G51.1 G50.1")]
        [InlineData("G51.X0Y0P2", "G51. G50.")]
        [InlineData("G01X10.,R5.", ",R ,C")]
        [InlineData("GOTO10", "GOTO IF")]
        [InlineData("IF[#1GT5]THEN#2=1", "では IF")]
        [InlineData("DO1", "DO END")]
        [InlineData("WHILE[#1LT5]DO1", "WHILE")]
        [InlineData("G01X", "単体アドレス")]
        [InlineData("G02X10.Y0R5.I5.", "I J K と R")]
        [InlineData("G91G81X10.Z-5.R-2.L20", "強制終了")]
        public void Error_ShowsItsTextInLabel3(string line, string text)
        {
            var f = NewForm1();
            // Set low so that the L20 repeat count in the last case goes past it.
            Settings.Default.D_F5_TB_LoopMax = "10";
            Analyse(f, "G90G00X0Y0Z0\r\n" + line + "\r\nG01X5.\r\n");
            Assert.Contains(text, Get<Label>(f, "label3").Text);
            // Only the record of the first line remains: neither the faulty line nor the G01X5.
            // after it is recorded.
            Assert.Single(f.GDO);      // nothing drawn from the faulty line on
            f.Close();
        }

        [Theory]
        [InlineData("G02X10.Y10.R10.", "2: 10 10 0 10 0 0")]                // R+ : short arc
        [InlineData("G02X10.Y10.R-10.", "2: 10 10 0 0 10 0")]               // R- : long arc
        [InlineData("G03X10.Y10.I10.J0", "2: 10 10 0 10 0 0")]              // IJK from the start point
        [InlineData("G18G02X10.Z10.R10.", "2: 10 0 10 0 0 10")]             // ZX plane
        [InlineData("G19G03Y10.Z10.J0K10.", "2: 0 10 10 0 0 10")]           // YZ plane
        [InlineData("G91G01X5.Y5.Z-2.\r\nX5.", "3: 10 5 -2 0 0 0")]         // incremental
        [InlineData("G01X1000Y20.Z-500", "2: 1 20 -0.5 0 0 0")]             // no decimal point = 1/1000
        [InlineData("G55G01X10.Y10.", "2: 110 110 0 0 0 0")]                // G55 from Form3's origin table
        [InlineData("G91G81X10.Z-5.R-8.L3", "4: 30 0 -13 0 0 -8")]          // canned cycle, R and L repeats
        [InlineData("G91G81X10.Z-5.R-8.K2", "3: 20 0 -13 0 0 -8")]          // K repeats (Form5 checkBox2)
        [InlineData("#1=5.\r\n#2=#1*2+1\r\nG01X#1Y[#2+1]Z-1.", "2: 5 12 -1 0 0 0")]   // # variables, expressions
        [InlineData("G01X10.\r\nM30\r\nG01X50.", "2: 10 0 0 0 0 0")]        // M30: stop
        [InlineData("#1=ATAN[1.]/[-1.]\r\nG01X#1", "2: 135 0 0 0 0 0")]        // ATAN[a]/[b]: two arguments
        [InlineData("G01X1.\n/G01X5.\nG01X2.", "3: 2 0 0 0 0 0")]         // / block skipped (Form5), LF-only lines
        public void Motion_IsRecordedAsTheRulesSay(string lines, string last)
        {
            var f = NewForm1();
            // The leading line always makes one record at the origin, so the counts in the cases
            // start at 2. In the R cases, G02 from (0,0) to (10,10) with radius 10 has two
            // possible centres, (10,0) and (0,10). R+ picks the short arc around (10,0) and R- the
            // long one around (0,10). In the canned-cycle cases, incremental X10 with L3 gives
            // holes at 10, 20 and 30. The bottom is 0-8-5 = -13, and the R level -8 goes into cz.
            Analyse(f, "G90G54G00X0Y0Z0\r\n" + lines + "\r\n");
            Assert.Equal("", Get<Label>(f, "label3").Text);
            Assert.Equal(last, Last(f));
            f.Close();
        }

        [Fact]
        public void LongProgram_CarriesModalStateAndVariablesAcrossChunks()
        {
            var f = NewForm1();
            var sb = new StringBuilder("#1=2.\r\nG90G00X0Y0Z0\r\nG91\r\n");
            // Each line is 8 characters, so the loop adds 12000 characters. Modal G91 and #1 must
            // survive the split into chunks.
            for (int i = 0; i < 1500; i++) sb.Append("G01X1.\r\n");     // > 10000 characters
            Analyse(f, sb + "X#1\r\n");
            // One G00 record, 1500 G01 records and X#1 give 1502. Incremental X is 1500 plus #1=2,
            // so the end is X 1502.
            Assert.Equal(1502, f.GDO.Length);
            Assert.Equal("1502: 1502 0 0 0 0 0", Last(f));
            // There are 1504 non-empty lines, so the expected index is 1503. This is the
            // zero-based line of X#1, which shows line numbers stay right across chunks.
            Assert.Equal(f.textBox1.Lines.Count(l => l != "") - 1, f.GDO[1501].line);
            f.Close();
        }

        [Fact]
        public void LongFirstLine_IsAnalysedWithTheLinesAfterIt()
        {
            var f = NewForm1();
            f.text1Copy = "(" + new string('A', 12000) + ")\r\nG90G00X0Y0Z0\r\nG01X1.\r\n";   // 1行目だけで 10000 文字超（Mono の TextBox はこの長さの行の表示が遅いので、解析へ直に渡す）
            Call(f, "TextCheng");
            Pump();
            // The analysis runs on backgroundWorker1; checking IsBusy after Pump makes sure the
            // result read below is final.
            Assert.False(Get<System.ComponentModel.BackgroundWorker>(f, "backgroundWorker1").IsBusy);
            Assert.Equal("2: 1 0 0 0 0 0", Last(f));
            // The line is counted from 0, so index 2 is G01X1. after the 12002-character first
            // line.
            Assert.Equal(2, f.GDO[1].line);
            f.Close();
        }

        [Fact]
        public void VariableAssignedManyTimes_KeepsOneEntryInTheTable()
        {
            var f = NewForm1();
            var sb = new StringBuilder("G90G00X0Y0Z0\r\n");
            for (int i = 1; i <= 150; i++) sb.Append("#1=" + i + ".\r\n");
            // The loop makes 150 assignments to #1 and leaves it at 150.
            Analyse(f, sb + "G01X#1\r\n");
            // No error may be raised however often the same variable is reassigned.
            Assert.Equal(0, Form1.errorMessageNum);
            Assert.Equal(150f, f.GDO.Last().x, 3);
            f.Close();
        }
    }
}
