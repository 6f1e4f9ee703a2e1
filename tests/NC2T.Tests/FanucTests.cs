using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    public class FanucTests
    {
        [Fact]
        public void TypedProgram_IsAnalysedAndDrawnUpToTheCaretLine()
        {
            var f = NewForm1();
            Analyse(f, "G90G54G00X0Y0Z10.\r\nG01Z-1.F100\r\nG01X40.Y0\r\nG03X40.Y40.I0J20.\r\nM30\r\n");
            Assert.NotNull(f.GDO);
            Assert.Equal(4, f.GDO.Length);
            Assert.Equal(3, f.GDO[3].g0);
            Assert.Equal(60f, f.MaxV.x, 3);
            Assert.Equal(40f, f.MaxV.y, 3);
            f.Close();
        }
    }
}
