/*
 * Checks Form1's window behaviour: its saved place and size, file drop and overwrite in Shift_JIS,
 * the comment menu items, the Form6 replace dialog, the Form2 settings dialog, the help forms and
 * resetting all settings. Saved values live in the shared Settings.Default, so tests that change
 * them call Reset before and after. AnswerMessageBoxes supplies the button each message box
 * returns and gives back the texts shown, so prompts are answered without a user.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NC2T.Properties;
using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Code page 932 (Shift_JIS) is used both to write the test file and to check the bytes
        /// saved back.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding(932);

        /// <summary>
        /// PerformClick runs the menu item's Click handlers as a user's click would.
        /// </summary>
        static void Click(Form1 f, string menu) => Get<ToolStripMenuItem>(f, menu).PerformClick();

        [Fact]
        public void Start_OpensAtSavedPlaceAndSize_CloseSavesThemForNextStart()
        {
            // Reset first so values left by other tests cannot decide where the window opens.
            Settings.Default.Reset();
            Settings.Default.FormLocation = new Point(40, 30);
            Settings.Default.FormSize = new Size(900, 700);
            var f = new Form1();
            f.Show();
            Pump();
            Assert.Equal(new Point(40, 30), f.Location);
            Assert.Equal(new Size(900, 700), f.Size);
            f.Location = new Point(120, 80);
            f.Size = new Size(1000, 720);
            // Lets the move and resize be processed before Close stores the bounds.
            Pump();
            f.Close();
            Assert.Equal(new Point(120, 80), Settings.Default.FormLocation);
            Assert.Equal(new Size(1000, 720), Settings.Default.FormSize);

            // A second form must open exactly where the first one closed.
            var g = new Form1();
            g.Show();
            Pump();
            Assert.Equal(new Rectangle(120, 80, 1000, 720), g.Bounds);
            g.Close();
            Settings.Default.Reset();
        }

        [Fact]
        public void Start_SavedPlaceOffEveryScreen_OpensOnScreen()
        {
            Settings.Default.Reset();
            // The place lies off the screens; the only requirement is that the window overlaps the
            // primary working area, whatever position is chosen.
            Settings.Default.FormLocation = new Point(5000, 4000);
            var f = new Form1();
            f.Show();
            Pump();
            Assert.True(Screen.PrimaryScreen.WorkingArea.IntersectsWith(f.Bounds), f.Bounds.ToString());
            f.Close();
            Settings.Default.Reset();
        }

        [Fact]
        public void DroppedShiftJisFile_IsOpened_EditedAndOverwrittenInShiftJis()
        {
            string path = Path.Combine(Path.GetTempPath(), "nc2t_main_drop.nc");
            File.WriteAllBytes(path, Sjis.GetBytes("(穴あけ)\r\nG00X0Y0\r\nM30\r\n"));
            var f = NewForm1();
            // A FileDrop payload holds a string array of paths, here one file.
            var drop = new DataObject(DataFormats.FileDrop, new[] { path });
            Call(f, "textBox1_DragDrop", f.textBox1, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Pump();
            Assert.Equal("(穴あけ)\r\nG00X0Y0\r\nM30\r\n", f.textBox1.Text);
            // The title gets the dropped file's name.
            Assert.Equal("NCくD F (FANUC) - nc2t_main_drop.nc", f.Text);
            Assert.True(Get<ToolStripMenuItem>(f, "上書き保存ToolStripMenuItem").Enabled);

            f.textBox1.Text = "(加工)\r\nG01X5.\r\nM30\r\n";
            // OK answers the overwrite prompt, whose text is captured and checked below.
            var asked = AnswerMessageBoxes(DialogResult.OK);
            Click(f, "上書き保存ToolStripMenuItem");
            Assert.Contains("上書きします", asked.Single());
            // The saved bytes must equal the Shift_JIS encoding, so the file keeps the encoding it
            // was read in.
            Assert.Equal(Sjis.GetBytes("(加工)\r\nG01X5.\r\nM30\r\n"), File.ReadAllBytes(path));
            f.Close();
            File.Delete(path);
        }

        [Fact]
        public void SelectAll_Comment_ThenUncomment_LineByLine()
        {
            var f = NewForm1();
            // Covers a plain line, an empty line and a line that already holds a comment.
            f.textBox1.Text = "G00X1.\r\n\r\nG01Y2.(A)";
            Pump();
            Click(f, "すべて選択ToolStripMenuItem");
            Click(f, "コメントToolStripMenuItem");
            // Each non-empty line is wrapped in parentheses and the inner "(A)" loses its own, so
            // no comment is nested. The empty line is left as it is.
            Assert.Equal("(G00X1.)\r\n\r\n(G01Y2.A)", f.textBox1.Text);
            Click(f, "すべて選択ToolStripMenuItem");
            Click(f, "コメントを解除ToolStripMenuItem");
            // Uncommenting strips the outer parentheses only, so "(A)" does not come back.
            Assert.Equal("G00X1.\r\n\r\nG01Y2.A", f.textBox1.Text);
            Pump();
            f.Close();
        }

        [Theory]
        [InlineData(DialogResult.Yes, true, false)]
        [InlineData(DialogResult.No, false, false)]
        [InlineData(DialogResult.Cancel, false, true)]
        public void Replace_ReplaceAllAndNarrow_HandedBackOnlyOnYes(DialogResult answer, bool handedBack, bool staysOpen)
        {
            var f = NewForm1();
            // The second line of the text contains Ｙ２．ｚ, which is full-width and lower case.
            f.textBox1.Text = "G01 X1 Ｙ２．ｚ\r\nX1\r\n";
            Click(f, "置換ToolStripMenuItem");
            var f6 = Get<Form6>(f, "form6");
            Assert.True(f6.Visible);
            Get<TextBox>(f6, "F6textBoxSea").Text = "X1";
            Get<TextBox>(f6, "F6textBoxRep").Text = "X3";
            var said = AnswerMessageBoxes(DialogResult.OK);
            // After the replace-all button, the message reports the two matches of X1.
            Get<Button>(f6, "button3").PerformClick();
            Assert.Contains("合計 2 個", said.Single());
            // After this button, Ｙ２．ｚ becomes Y2.Z: half-width and upper case.
            Get<Button>(f6, "button8").PerformClick();
            Assert.Equal("G01 X3 Y2.Z\r\nX3\r\n", f6.F6textBox1.Text);

            // Closing Form6 asks whether to hand the edited text back. Yes copies it to textBox1,
            // No drops it and Cancel keeps Form6 open.
            AnswerMessageBoxes(answer);
            f6.Close();
            Pump();
            Assert.Equal(handedBack ? "G01 X3 Y2.Z\r\nX3\r\n" : "G01 X1 Ｙ２．ｚ\r\nX1\r\n", f.textBox1.Text);
            Assert.Equal(staysOpen, !f6.IsDisposed && f6.Visible);
            // Answers the prompt of this second Close, which in the Cancel case is the one that
            // really closes Form6.
            AnswerMessageBoxes(DialogResult.No);
            f6.Close();
            f.Close();
        }

        [Fact]
        public void Replace_CommentRemoval_KeepsLinesAfterAnUnclosedComment()
        {
            var f = NewForm1();
            f.textBox1.Text = "G01 X1 (ABC\r\nG02 X2 (D)\r\nM30\r\n";
            Click(f, "置換ToolStripMenuItem");
            var f6 = Get<Form6>(f, "form6");
            Get<Button>(f6, "button10").PerformClick();
            // The unclosed "(ABC" is removed only to the end of its line, and the lines after it
            // stay.
            Assert.Equal("G01 X1 \r\nG02 X2 \r\nM30\r\n", f6.F6textBox1.Text);
            AnswerMessageBoxes(DialogResult.No);
            f6.Close();
            f.Close();
        }

        [Fact]
        public void Form2_SavesValidNumbers_KeepsOldForInvalid_ShowsThemAgain()
        {
            var f = NewForm1();
            Call(f, "button2_Click", f.button2, EventArgs.Empty);
            var f2 = Get<Form2>(f, "form2");
            Assert.True(f2.Visible);
            // Only the real-number field takes -2.5. The two integer fields reject their input, so
            // the saved values below stay at 1 and 1000.
            Get<TextBox>(f2, "F2tCuP").Text = "-2.5";  // 実数の欄
            Get<TextBox>(f2, "F2tTN").Text = "2.5";    // 整数の欄：不可
            Get<TextBox>(f2, "F2tSp").Text = "12a";    // 整数の欄：不可
            Get<Button>(f2, "F2buttonOK").PerformClick();
            Assert.Equal("-2.5", Settings.Default.D_F2tCuP);
            Assert.Equal("1", Settings.Default.D_F2tTN);
            Assert.Equal("1000", Settings.Default.D_F2tSp);

            Call(f, "button2_Click", f.button2, EventArgs.Empty);
            var again = Get<Form2>(f, "form2");
            // The button builds a new Form2, which reads the saved values back into its fields.
            Assert.NotSame(f2, again);
            Assert.Equal("-2.5", Get<TextBox>(again, "F2tCuP").Text);
            Assert.Equal("1", Get<TextBox>(again, "F2tTN").Text);
            again.Close();
            f.Close();
            Settings.Default.Reset();
        }

        [Theory]
        [InlineData(true, typeof(Form4))]
        [InlineData(false, typeof(Form7))]
        public void NcHelp_OpensOspOrFanucExplanation(bool osp, Type shown)
        {
            // The flag decides which explanation form the help item opens: Form4 with true, Form7
            // with false.
            var f = NewForm1(osp);
            Click(f, "nC説明ToolStripMenuItem");
            Pump();
            var open = Application.OpenForms.Cast<Form>().Where(x => x is Form4 || x is Form7).ToList();
            Assert.Equal(shown, Assert.Single(open).GetType());
            open[0].Close();
            f.Close();
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void ResetAllSettings_OnlyOnYes_DefaultsAndOspTitle(DialogResult answer)
        {
            var f = NewForm1(osp: false);
            // Changed first so the reset can be seen to restore it, to "1000", or to leave it.
            Settings.Default.D_F2tSp = "777";
            var said = AnswerMessageBoxes(answer);
            Click(f, "設定の初期化ToolStripMenuItem");
            Pump();
            Assert.Contains("全設定を初期化しますか", said[0]);
            bool yes = answer == DialogResult.Yes;
            Assert.Equal(yes ? "1000" : "777", Settings.Default.D_F2tSp);
            // After a reset D_OSP is true, so the title switches to the (OSP) form.
            Assert.Equal(yes, Settings.Default.D_OSP);
            Assert.Equal(yes ? "NCくD F (OSP)" : "NCくD F (FANUC)", f.Text);
            f.Close();
            Settings.Default.Reset();
        }
    }
}
