/*
 * Tests Form1's serial send and receive against a pair of pseudo-terminals that socat links
 * together for each test instance. The form's port setting points at one end, and the test reads
 * and writes the other end as if it were the machine. The constructor starts socat, waits for the
 * machine-side link, and opens it at 4800 baud, 8 data bits, no parity and two stop bits; Dispose
 * closes that port before stopping socat. Each test stores its serial settings after NewForm1,
 * drives private handlers by reflection, and pumps the message loop with PumpUntil until the
 * expected bytes or button text appear.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NC2T.Properties;
using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    // 工作機械の代わりに socat の擬似端末の組を使う（port ⇔ machine）
    public class SerialTests : IDisposable
    {
        /// <summary>
        /// The socat process runs for the life of one test instance and is killed in Dispose.
        /// </summary>
        readonly Process socat;
        readonly SerialPort machine;
        /// <summary>
        /// A new GUID per instance gives each test its own link names: the form uses port, and the
        /// machine side uses port plus "m".
        /// </summary>
        readonly string port = "/tmp/nc2t-" + Guid.NewGuid().ToString("N");

        public SerialTests()
        {
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + port + "m") { UseShellExecute = false });
            // Polls up to 100 × 20 ms = 2 s for socat to create the machine-side link; if it never
            // appears, the loop just ends and Open below is tried anyway.
            for (int i = 0; i < 100 && !System.IO.File.Exists(port + "m"); i++) Thread.Sleep(20);
            machine = new SerialPort(port + "m", 4800, Parity.None, 8, StopBits.Two);
            machine.Open();
        }

        public void Dispose()
        {
            // The machine port is closed before socat is killed, and WaitForExit keeps one test's
            // socat from overlapping the next one's.
            machine.Close();
            socat.Kill();
            socat.WaitForExit();
        }

        /// <summary>
        /// The settings are written after NewForm1 because NewForm1 calls Settings.Default.Reset,
        /// which would wipe them; the handlers called later then see them.
        /// </summary>
        Form1 Open(string panch)
        {
            var f = NewForm1();
            Settings.Default.D_F8comboBox_Port = port;
            Settings.Default.D_F8comboBox_Panch = panch;
            return f;
        }

        /// <summary>
        /// Processes window messages every 5 ms so the form's serial events and timers can run on
        /// this thread; after 10 s it returns without failing and leaves the next assertion to
        /// report the problem.
        /// </summary>
        static void PumpUntil(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 10000) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>
        /// Each case gives the code type, the percent-framing choice and the bytes expected on the
        /// wire for the one-line program; the three ISO rows share the same middle bytes and differ
        /// only in the framing bytes around them.
        /// </summary>
        [Theory]
        [InlineData("ISO", "前後に % 付ける", new byte[] { 0xA5, 0x0A, 0x47, 0x30, 0xB1, 0xD8, 0xB1, 0x2E, 0x0A, 0xA5 })]
        [InlineData("EIA", "前後に % 付ける", new byte[] { 0x0B, 0x80, 0x67, 0x20, 0x01, 0x37, 0x01, 0x6B, 0x80, 0x0B })]
        [InlineData("ISO", "前だけ % 付ける", new byte[] { 0xA5, 0x0A, 0x47, 0x30, 0xB1, 0xD8, 0xB1, 0x2E, 0x0A })]    // 最後のブロックにも EOB
        [InlineData("ISO", "前後に % 付けない", new byte[] { 0x47, 0x30, 0xB1, 0xD8, 0xB1, 0x2E, 0x0A })]
        public void Send_WaitsForDC1ThenSendsTheTableCodesFramedByPercent(string panch, string parsent, byte[] expected)
        {
            var f = Open(panch);
            Settings.Default.D_F8comboBox_Parsent = parsent;
            f.textBox1.Text = "G01X1.\r\n";
            Call(f, "SendButton_Click", null, EventArgs.Empty);
            // Right after the click, the send waits for the machine, and the button shows the
            // waiting text.
            Assert.Equal("待機中", Get<Button>(f, "SendButton").Text);
            machine.Write(new byte[] { 0x11 }, 0, 1);     // DC1 : 読込開始
            // Waits for at least the expected count and then reads everything available, so any
            // extra byte makes the comparison fail.
            PumpUntil(() => machine.BytesToRead >= expected.Length);
            var got = new byte[machine.BytesToRead];
            machine.Read(got, 0, got.Length);
            Assert.Equal(expected, got);
            // Waits for the button to return to its send label so the transfer is finished before
            // the form closes.
            PumpUntil(() => Get<Button>(f, "SendButton").Text == "送信");
            f.Close();
        }

        // 「特定の停止信号を無視」：無視するのは最初の 147（パリティ付き DC3）だけ、次の 147 では止まる
        [Theory]
        [InlineData(new byte[] { 0x11, 147 }, false)]
        [InlineData(new byte[] { 0x11, 147, 147 }, true)]
        public void Send_IgnoresOnlyTheFirst147WhenSetTo(byte[] fromMachine, bool stops)
        {
            var f = Open("ISO");
            Settings.Default.D_F8checkBoxFirst147 = true;
            // The program is the same 8-character line repeated 100 times, and 702 is the number
            // of bytes expected when all of it goes out.
            f.textBox1.Text = string.Concat(Enumerable.Repeat("G01X1.\r\n", 100));   // 702 バイト
            Call(f, "SendButton_Click", null, EventArgs.Empty);
            machine.Write(fromMachine, 0, fromMachine.Length);
            var sw = Stopwatch.StartNew();
            // Because && binds tighter than ||, the non-stopping case waits for all 702 bytes (up
            // to 10 s), while the stopping case also gives up after 0.5 s.
            PumpUntil(() => machine.BytesToRead >= 702 || stops && sw.ElapsedMilliseconds > 500);   // 止まる方は 0.5 秒見る
            Assert.Equal(stops, machine.BytesToRead < 702);
            // This lets a stopped send resume, so the button returns to its send label in both
            // cases.
            machine.Write(new byte[] { 0x11 }, 0, 1);     // DC1 : 再開
            PumpUntil(() => Get<Button>(f, "SendButton").Text == "送信");
            f.Close();
        }

        [Fact]
        public void Receive_DecodesUpToTheClosingPercentIntoTextBox1()
        {
            var f = Open("ISO");
            Call(f, "resiveToolStripMenuItem_Click", null, EventArgs.Empty);
            byte[] data = { 0x0A, 0xA5, 0x0A, 0x47, 0x30, 0x30, 0xD8, 0x35, 0x2E, 0x0A, 0xA5, 0x47 };   // 先頭のフィード, %…%, 後ろは読まない
            machine.Write(data, 0, data.Length);
            // The assertion runs as soon as textBox1 is non-empty, so it passes only if the whole
            // decoded program is put there in one step.
            PumpUntil(() => f.textBox1.Text != "");
            Assert.Equal("\r\n%\r\nG00X5.\r\n%", f.textBox1.Text);
            f.Close();
        }

        [Fact]
        public void WrongPort_ShowsTheMessageAndLeavesTheProgramAsItWas()
        {
            // The path names no existing device, so opening the port fails.
            var f = NewForm1();
            Settings.Default.D_F8comboBox_Port = "/tmp/nc2t-no-such-port";
            // Closes the error box with OK and collects its text.
            var texts = AnswerMessageBoxes(DialogResult.OK);
            f.textBox1.Text = "G01X1.\r\n";
            Call(f, "SendButton_Click", null, EventArgs.Empty);
            Assert.Contains(texts, t => t.Contains("開けません"));
            // After the failure the button still shows its send label, and textBox1 still holds
            // the program unchanged.
            Assert.Equal("送信", Get<Button>(f, "SendButton").Text);
            Assert.Equal("G01X1.\r\n", f.textBox1.Text);
            f.Close();
        }
    }
}
