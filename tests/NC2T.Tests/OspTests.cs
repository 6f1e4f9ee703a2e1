/*
 * Runs Form1's analysis with NewForm1(true) and checks records, extents and label3 as the sibling
 * tests do. G15 H54 selects the work origin, and numbers without a decimal point are read as
 * millimetres. Last also reports the G code of a record and can look back past the last one.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    public class OspTests
    {
        // 件数: 最後の記録の 動作 終点 中心
        static string Last(Form1 f, int back = 1)
        {
            // With back at 1 this is the last record; 2 is the one before it.
            var g = f.GDO[f.GDO.Length - back];
            return f.GDO.Length + ": G" + g.g0 + " " + string.Join(" ", new[] { g.x, g.y, g.z, g.cx, g.cy, g.cz }
                .Select(v => (Math.Round(v, 3) + 0.0).ToString(CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void OspProgram_IsDrawn_AndCallShows9970()
        {
            var f = NewForm1(true);
            Analyse(f, "G15H54\r\nG90G00X0Y0Z10\r\nG01Z-1F100\r\nX40\r\nG03X40Y40I0J20\r\nM02\r\n");
            Assert.Equal("", Get<Label>(f, "label3").Text);
            // The centre (40,20) is the arc start (40,0) plus I0J20, and its Z is the current -1.
            Assert.Equal("4: G3 40 40 -1 40 20 -1", Last(f));
            Assert.Equal(60f, f.MaxV.x, 3);
            Assert.Equal(new[] { 40f, 40f, -1f }, new[] { f.PtPnow.x, f.PtPnow.y, f.PtPnow.z });
            // Analysing a second program replaces the first; the CALL line then shows its error.
            Analyse(f, "G90G00X0Y0Z10\r\nCALL OSUB\r\n");
            Assert.Contains("CALL RTS", Get<Label>(f, "label3").Text);
            f.Close();
        }

        [Fact]
        public void Form5Switch_ChangesTitleColoursAndAnalysis()
        {
            var f = NewForm1(true);
            Analyse(f, "G90G00X0Y0Z0\r\nG01X1000Y20\r\n");
            // X1000 is 1000 mm here, but is read as 1/1000 after the OSP checkbox on Form5 is
            // cleared.
            Assert.Equal(1000f, f.MaxV.x, 3);                       // OSP: mm
            Call(f, "NC解釈_Click", null, EventArgs.Empty);
            var f5 = Application.OpenForms.OfType<Form5>().Single();
            Get<CheckBox>(f5, "F5checkBoxOSP").Checked = false;
            Pump();
            Assert.Equal("NCくD F (FANUC)", f.Text);
            // Each mode sets button1's colour along with the title, and the program is analysed
            // again on each switch.
            Assert.Equal(Color.Yellow, Get<Button>(f, "button1").BackColor);
            Assert.Equal(1f, f.MaxV.x, 3);                          // FANUC: 1/1000
            Assert.Equal(0.02f, f.MaxV.y, 3);
            Get<CheckBox>(f5, "F5checkBoxOSP").Checked = true;
            Pump();
            Assert.Equal("NCくD F (OSP)", f.Text);
            Assert.Equal(Color.Aquamarine, Get<Button>(f, "button1").BackColor);
            Assert.Equal(1000f, f.MaxV.x, 3);
            f5.Close();
            f.Close();
        }

        [Theory]
        [InlineData("CALL OSUB", "CALL RTS")]                 // 9970
        [InlineData("RTS", "CALL RTS")]
        [InlineData("GOTO NA1", "対応してない指令")]           // 9971
        [InlineData("G00 CALL OSUB", "予約語が行の先頭でない")] // 9984
        [InlineData("G01X10(COMMENT", "( ) の組み合わせ")]      // 1
        [InlineData("N=5", "O , N のアドレスに値を代入")]       // 2
        [InlineData("G01X", "単体アドレス")]                    // 9996
        [InlineData("G01X1.2.3", ".の位置の誤り")]              // 8001
        [InlineData("G02X10Y10I5R5", "I J K と R が混在")]      // 9000
        public void Error_ShowsItsTextInLabel3(string line, string text)
        {
            var f = NewForm1(true);
            // As in the other error theory, the G01X5 after the faulty line is never recorded.
            Analyse(f, "G90G00X0Y0Z0\r\n" + line + "\r\nG01X5\r\n");
            Assert.Contains(text, Get<Label>(f, "label3").Text);
            Assert.Single(f.GDO);
            f.Close();
        }

        [Theory]
        [InlineData("VC1=10\r\nDEP=-2\r\nG01X=VC1Y=VC1*2+1Z=DEP", "2: G1 10 21 -2 0 0 0")]   // VC, local variable, expression
        [InlineData("G15H55\r\nG01X10Y10", "2: G1 110 110 0 0 0 0")]            // G15 H from Form3's origin table
        [InlineData("Z10\r\nG81X10Y0Z-5R2\r\nX20", "6: G0 20 0 10 0 0 0")]      // canned cycle: back to the initial level
        [InlineData("Z10\r\nG99G81X10Y0Z-5R2", "4: G0 10 0 2 0 0 0")]           // G99: back to the R point
        [InlineData("Z10\r\nG81X10Y0Z-5R2", "4: G81 10 0 -5 10 0 2", 2)]   // the hole: bottom, R point
        [InlineData("G01X1000Y20.5Z-5", "2: G1 1000 20.5 -5 0 0 0")]             // no decimal point = mm
        [InlineData("G02X10Y10R-10", "2: G2 10 10 0 0 10 0")]                   // R- : long arc
        public void Motion_IsRecordedAsTheRulesSay(string lines, string last, int back = 1)
        {
            var f = NewForm1(true);
            // In the canned cycles, Z10 sets the initial level. Each hole makes two records, the
            // G81 at the bottom and a G0 return, so two holes give 2+4 = 6. G99 returns to the R
            // point 2 instead of 10. With back 2 the hole record shows bottom -5, and its cz holds
            // the R point 2.
            Analyse(f, "G15H54\r\nG90G00X0Y0Z0\r\n" + lines + "\r\n");
            Assert.Equal("", Get<Label>(f, "label3").Text);
            Assert.Equal(last, Last(f, back));
            f.Close();
        }
    }
}
