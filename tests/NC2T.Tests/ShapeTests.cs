/*
 * Tests Form1's shape generators: the gear outline, straight and arc-placed text outlines, and STL
 * loading and slicing, plus the DXF saves from Form1 and Form3. Outlines are read back from the
 * private dxfAText document as line segments through Segs. Saves go through the real file dialogs,
 * which WithSaveDialog fills in and confirms from a timer tick while the modal dialog runs. STL
 * input is written as a binary STL file (a cube or a tetrahedron) and passed to textBox1's
 * drag-drop handler. Files go to the temp folder and are deleted at the end of each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using netDxf;
using netDxf.Entities;
using NC2T.Properties;
using Xunit;
using static NC2T.Tests.TestUtil;

namespace NC2T.Tests
{
    // 歯車・文字の輪郭・STL断面・DXF保存（issue 7）
    public class ShapeTests
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Random names keep files of different tests apart.
        /// </summary>
        static string TempPath(string ext) => Path.Combine(Path.GetTempPath(), "nc2t_shape_" + Guid.NewGuid().ToString("N") + ext);

        /// <summary>
        /// Only LINE entities are taken, so arcs and circles in the document are ignored.
        /// </summary>
        static List<(Vector3 s, Vector3 e)> Segs(DxfDocument d) => d.Entities.Lines.Select(l => (l.StartPoint, l.EndPoint)).ToList();

        // 保存ダイアログに path を入れて「保存」を押し、メッセージボックスは answer で閉じる（act の間だけ）
        internal static void WithSaveDialog(string path, DialogResult answer, Action act)
        {
            (typeof(TestUtil).GetField("answerTimer", All).GetValue(null) as Timer)?.Stop();
            // Any running AnswerMessageBoxes timer has just been stopped so it does not race this
            // one for the same modal form. A WinForms timer also ticks inside a dialog's modal
            // loop, so it can answer the dialog that act opens.
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!f.Modal) continue;
                        // A modal form holding a FileDialog in its private owner field is treated
                        // as the save dialog; the file name box and the save-button handler are
                        // private members of that dialog and are found by name.
                        if (f.GetType().GetField("owner", All)?.GetValue(f) is FileDialog fd)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(fd)).Text = path;
                            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", All).Invoke(fd, new object[] { null, EventArgs.Empty });
                        }
                        else f.DialogResult = answer;
                        // Only the first modal form is handled per tick; a second one waits 50 ms
                        // for the next tick.
                        break;
                    }
                };
                t.Start();
                // act runs on this thread and returns only after its dialogs are closed by the
                // ticks.
                act();
                // Stopping here keeps later dialogs from being answered; the answerTimer stopped
                // above is not restarted.
                t.Stop();
            }
        }

        // 歯車画面の値を入れて buttonMakeGear を押す（スキャン円・原点円はチェックボックスで外す：外れないと最大半径が 45 になる）
        static Form1 Gear(string m, string z, bool a20, string seg = "10")
        {
            // Fills module m, tooth count z, checkBoxGA and textBoxSeg, and clears checkBoxGS and
            // checkBoxGC so that only the gear outline remains.
            var f = NewForm1();
            Get<TextBox>(f, "textBoxGm").Text = m;
            Get<TextBox>(f, "textBoxGz").Text = z;
            Get<CheckBox>(f, "checkBoxGA").Checked = a20;
            Get<TextBox>(f, "textBoxSeg").Text = seg;
            Get<CheckBox>(f, "checkBoxGS").Checked = false;
            Get<CheckBox>(f, "checkBoxGC").Checked = false;
            Call(f, "buttonMakeGear_Click", null, EventArgs.Empty);
            // Pump waits for the background worker so the outline is finished before it is read.
            Pump();
            return f;
        }

        [Theory]
        [InlineData("2.0", "20", true)]
        [InlineData("1.5", "31", false)]
        public void MakeGear_OutlineHasOuterRadiusTeethAndPitchToothThickness(string m, string z, bool a20)
        {
            var f = Gear(m, z, a20, "40");
            // r is the pitch radius m·z/2; for example, m = 2.0 and z = 20 give r = 20.
            double mm = double.Parse(m), r = mm * int.Parse(z) / 2;
            var segs = Segs(Get<DxfDocument>(f, "dxfAText"));
            Assert.True(Get<Button>(f, "buttonOLe").Visible && Get<Button>(f, "buttonOLs").Visible);
            // The tip radius m(z+2)/2 must be the largest distance of any end point, for example
            // 2.0 × 22 / 2 = 22, or 1.5 × 33 / 2 = 24.75.
            Assert.Equal(mm * (int.Parse(z) + 2) / 2, segs.Max(q => Math.Max(Len(q.s), Len(q.e))), 4);
            // ピッチ円との交点：歯ごとに2つ、原点の歯（角度 0）の円弧歯厚は π·m/2
            var cross = new List<double>();
            foreach (var (s, e) in segs)
            {
                double rs = Len(s), re = Len(e);
                // A segment crosses the pitch circle only if its ends lie on opposite sides; a
                // product of zero or more means it touches or stays on one side.
                if ((rs - r) * (re - r) >= 0) continue;
                // Interpolating the radius linearly along the segment gives the crossing
                // parameter; for example, rs = 19, re = 21 and r = 20 give u = 0.5.
                double u = (r - rs) / (re - rs);
                cross.Add(Math.Atan2(s.Y + u * (e.Y - s.Y), s.X + u * (e.X - s.X)));
            }
            // Each tooth has two flanks, so z = 20 gives 40 crossings.
            Assert.Equal(2 * int.Parse(z), cross.Count);
            // Only the tooth at angle 0 has both flanks within ±π/z, and Atan2 returns values in
            // -π..π, so that tooth does not wrap around.
            var tooth = cross.Where(a => Math.Abs(a) < Math.PI / int.Parse(z)).ToList();
            Assert.Equal(2, tooth.Count);
            // Arc length r·Δθ between the two flanks must equal π·m/2, which is 3.1416 for m = 2,
            // within 0.002.
            Assert.Equal(Math.PI * mm / 2, r * (tooth.Max() - tooth.Min()), 0.002);
            f.Close();
        }

        /// <summary>
        /// This is the distance from the origin in the XY plane; Z is ignored.
        /// </summary>
        static double Len(Vector3 p) => Math.Sqrt(p.X * p.X + p.Y * p.Y);

        [Fact]
        public void Gear_SavedByButton6_OpensAgain()
        {
            var f = Gear("2.0", "20", true);
            string path = TempPath(".dxf");
            // button6 saves dxfAText through the save dialog.
            WithSaveDialog(path, DialogResult.OK, () => Call(f, "button6_Click", null, EventArgs.Empty));
            var a = Segs(Get<DxfDocument>(f, "dxfAText"));
            var b = Segs(DxfDocument.Load(path));
            Assert.Equal(a.Count, b.Count);
            // Besides the count, the end Y of the middle segment is compared to 6 decimals as a
            // spot check that the segments were written in order.
            Assert.Equal(a[a.Count / 2].e.Y, b[b.Count / 2].e.Y, 6);
            File.Delete(path);
            f.Close();
        }

        [Fact]
        public void Gear_ConvertedByButton1_GivesNcProgram_OLeClearsIt()
        {
            var f = Gear("2.0", "20", true);
            Call(f, "button1_Click", null, EventArgs.Empty);
            Pump();
            // Collects the absolute value of every X word in the generated program.
            var x = System.Text.RegularExpressions.Regex.Matches(f.textBox1.Text, @"X(-?[\d.]+)").Cast<System.Text.RegularExpressions.Match>()
                .Select(q => Math.Abs(double.Parse(q.Groups[1].Value))).ToList();
            Assert.Contains("G01Z", f.textBox1.Text);
            Assert.InRange(x.Max(), 17.5, 22);   // 歯底円と歯先円の間で走査
            // buttonOLe drops dxfAText and hides both outline buttons.
            Call(f, "buttonOLe_Click", null, EventArgs.Empty);
            Assert.Null(Get<DxfDocument>(f, "dxfAText"));
            Assert.False(Get<Button>(f, "buttonOLe").Visible || Get<Button>(f, "buttonOLs").Visible);
            f.Close();
        }

        // HB保存：Ps変換（逆方向で G02 も出る）のオフセット輪郭を LINE/ARC で保存、円弧は反時計回り（G02 は終点から）
        [Fact]
        public void HbSave_AfterPsConversion_WritesOffsetContours_EraseClearsThem()
        {
            var f = Gear("2.0", "20", true);
            // radioButton2 selects the conversion whose offset contours fill LdxfOffset.
            Get<RadioButton>(f, "radioButton2").Checked = true;
            Call(f, "button1_Click", null, EventArgs.Empty);
            Pump();
            string path = TempPath(".dxf");
            // The confirmation box during the save is answered with Yes.
            WithSaveDialog(path, DialogResult.Yes, () => Call(f, "button3_Click", null, EventArgs.Empty));
            var d = DxfDocument.Load(path);
            // Entries with lac 2 or more are written as arcs and the rest as lines, so the counts
            // must match.
            var arcs = f.LdxfOffset.Where(q => q.lac >= 2).ToList();
            Assert.Equal(f.LdxfOffset.Count - arcs.Count, d.Entities.Lines.Count());
            var back = d.Entities.Arcs.ToList();
            Assert.Equal(arcs.Count, back.Count);
            Assert.Contains(arcs, q => q.lac == 2);
            for (int i = 0; i < arcs.Count; i++)
            {
                // The saved arcs are compared to the entries by index, in their original order.
                // For lac 3 the DXF arc starts at the entry's start point; otherwise it starts at
                // the entry's end point.
                double a = back[i].StartAngle * Math.PI / 180, sx = arcs[i].lac == 3 ? arcs[i].sx : arcs[i].ex, sy = arcs[i].lac == 3 ? arcs[i].sy : arcs[i].ey;
                // The summed X and Y error of the arc's start point must be at most 0.01.
                Assert.InRange(Math.Abs(sx - back[i].Center.X - back[i].Radius * Math.Cos(a)) + Math.Abs(sy - back[i].Center.Y - back[i].Radius * Math.Sin(a)), 0, 0.01);
            }
            File.Delete(path);
            // buttonErase empties both lists and hides buttonErase and button3.
            Call(f, "buttonErase_Click", null, EventArgs.Empty);
            Assert.Empty(f.LdxfOffset);
            Assert.Empty(f.LdxfShape);
            Assert.False(Get<Button>(f, "buttonErase").Visible || Get<Button>(f, "button3").Visible);
            f.Close();
        }

        // 文字の輪郭（buttonOL）：閉じた輪郭、大きさ F1tTextS に比例
        [Fact]
        public void TextOutline_Straight_IsClosedAndScalesWithSize()
        {
            var f = NewForm1();
            // make sets the size, rebuilds the outline, checks that it is closed and returns its
            // bounding-box width and height.
            Func<string, (double w, double h)> make = size =>
            {
                Get<TextBox>(f, "F1tTextS").Text = size;
                Call(f, "buttonOL_Click", null, EventArgs.Empty);
                var s = Segs(Get<DxfDocument>(f, "dxfAText"));
                Func<Vector3, string> key = p => $"{p.X:0.0000},{p.Y:0.0000}";
                // With points rounded to 4 decimals, the sorted start points must equal the sorted
                // end points, so every vertex starts as many segments as it ends.
                Assert.Equal(s.Select(q => key(q.s)).OrderBy(k => k), s.Select(q => key(q.e)).OrderBy(k => k));
                var ps = s.Select(q => q.s).ToList();
                return (ps.Max(p => p.X) - ps.Min(p => p.X), ps.Max(p => p.Y) - ps.Min(p => p.Y));
            };
            var (w1, h1) = make("10");
            var (w2, h2) = make("20");
            Assert.True(Get<Button>(f, "buttonOLe").Visible && Get<Button>(f, "buttonOLs").Visible);
            // At size 10 the outline is between 6 and 10 high.
            Assert.InRange(h1, 6, 10);
            // Doubling the size must double both width and height, to 3 decimals.
            Assert.Equal(2 * w1, w2, 3);
            Assert.Equal(2 * h1, h2, 3);
            f.Close();
        }

        // 円弧配置（checkBoxTR）：文字は半径 F1tTextHB の円の上に外向きに立つ
        [Fact]
        public void TextOutline_AlongArc_StandsOnTheRadius()
        {
            var f = NewForm1();
            Get<CheckBox>(f, "checkBoxTR").Checked = true;
            Get<TextBox>(f, "F1tTextHB").Text = "50";
            Call(f, "buttonOL_Click", null, EventArgs.Empty);
            // These are the distances of all segment start points from the origin.
            var r = Segs(Get<DxfDocument>(f, "dxfAText")).Select(q => Len(q.s)).ToList();
            // The lowest points sit on the 50 circle, and the tops of the glyphs reach 56 to 60.
            Assert.InRange(r.Min(), 49.7, 50.3);
            Assert.InRange(r.Max(), 56, 60);
            f.Close();
        }

        // STL：バイナリSTL（立方体 10mm）をドロップで開き、表示し、Z で断面を切る
        [Fact]
        public void Stl_DroppedShowsAndSlicesToSquare()
        {
            string path = TempPath(".stl");
            var tris = new List<float[]>();
            // For each axis and each side (0 or 10), two triangles cover one face, so 6 faces × 2
            // = 12 triangles.
            for (int ax = 0; ax < 3; ax++)
                for (int side = 0; side < 2; side++)
                {
                    // v puts the fixed coordinate at side × 10 on axis ax and places u and w on
                    // the next two axes in turn.
                    Func<float, float, float[]> v = (u, w) => { var p = new float[3]; p[ax] = side * 10; p[(ax + 1) % 3] = u; p[(ax + 2) % 3] = w; return p; };
                    tris.Add(v(0, 0).Concat(v(10, 0)).Concat(v(10, 10)).ToArray());
                    tris.Add(v(0, 0).Concat(v(10, 10)).Concat(v(0, 10)).ToArray());
                }
            using (var bw = new BinaryWriter(File.Create(path)))
            {
                // Binary STL layout: an 80-byte header, a uint32 count, and for each triangle a
                // 12-byte normal (zeros here), nine floats and a uint16 attribute.
                bw.Write(new byte[80]);
                bw.Write((uint)tris.Count);
                foreach (var t in tris) { bw.Write(new byte[12]); foreach (var c in t) bw.Write(c); bw.Write((ushort)0); }
            }
            var f = NewForm1();
            Call(f, "textBox1_DragDrop", f.textBox1, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal(12, Get<System.Collections.IList>(f, "stlTriangles").Count);
            // The 0..10 cube, moved to its center and scaled by 1/100, spans -0.05..0.05.
            Assert.Equal(-0.05f, Get<float>(f, "STLminZ"), 4);   // 中心へ移し 1/100
            Assert.Equal(0.05f, Get<float>(f, "STLmaxX"), 4);
            var view = Get<CheckBox>(f, "checkBoxSTLViwe");
            Settings.Default.D_StlChange = true;   // DrawSTL が読み直して下ろす印
            view.Checked = true;
            Pump();
            // The flag must have been cleared while the view was drawn.
            Assert.False(Settings.Default.D_StlChange);
            Get<TextBox>(f, "textBoxSTL_ZCut").Text = "2";
            Call(f, "btnSliceXY_Click", null, EventArgs.Empty);
            var s = Segs(Get<DxfDocument>(f, "dxfAText"));
            // Each side face is two triangles cut along a diagonal, so the plane crosses both, and
            // the square comes out as 8 segments on the centered 10 mm boundary max(|x|, |y|) = 5.
            Assert.Equal(8, s.Count);
            Assert.All(s.SelectMany(q => new[] { q.s, q.e }), p => Assert.Equal(5, Math.Max(Math.Abs(p.X), Math.Abs(p.Y)), 3));
            Assert.Equal(10, s.Max(q => q.s.X) - s.Min(q => q.s.X), 3);
            f.Close();
            File.Delete(path);
        }

        // バイナリSTL：三角錐（底面 0..10、高さ Z 0..10）
        static string Tetra()
        {
            string path = TempPath(".stl");
            // The four corners are the origin and one point 10 along each axis.
            float[][] p = { new float[] { 0, 0, 0 }, new float[] { 10, 0, 0 }, new float[] { 0, 10, 0 }, new float[] { 0, 0, 10 } };
            using (var bw = new BinaryWriter(File.Create(path)))
            {
                bw.Write(new byte[80]);
                bw.Write((uint)4);
                // The four faces are given as index triples into p.
                foreach (var t in new[] { new[] { 0, 2, 1 }, new[] { 0, 1, 3 }, new[] { 0, 3, 2 }, new[] { 1, 2, 3 } })
                { bw.Write(new byte[12]); foreach (int i in t) foreach (var c in p[i]) bw.Write(c); bw.Write((ushort)0); }
            }
            return path;
        }

        static void DropStl(Form1 f, string path) =>
            Call(f, "textBox1_DragDrop", f.textBox1, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

        // 他のプログラムが読込みで開いている STL も開ける。読み直す時に ASCII STL に替わっていたら知らせて、モデルは空
        [Fact]
        public void Stl_OpenElsewhereLoads_ReplacedByAsciiIsReported()
        {
            string path = Tetra();
            var f = NewForm1();
            // The file is held open for reading by another stream during the drop, so loading must
            // open it with shared read access.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                DropStl(f, path);
            Assert.Equal(4, Get<System.Collections.IList>(f, "stlTriangles").Count);

            // The binary file is replaced by ASCII STL text, which the reload must reject.
            File.WriteAllText(path, "solid t\nfacet normal 0 0 1\nouter loop\nvertex 0 0 0\nvertex 1 0 0\nvertex 0 1 0\nendloop\nendfacet\nendsolid t\n");
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            Settings.Default.D_StlChange = true;   // DrawSTL が読み直す印
            Get<CheckBox>(f, "checkBoxSTLViwe").Checked = true;
            Pump();
            // Single also shows that exactly one message box appeared.
            Assert.Contains("STLファイルを読込む際にエラー", msgs.Single());
            Assert.Empty(Get<System.Collections.IList>(f, "stlTriangles"));
            f.Close();
            File.Delete(path);
        }

        // 断面の Z が空なら範囲外と同じく知らせ、材料BOX の欄が空なら初期値で切る
        [Fact]
        public void Stl_EmptyZCut_IsReported_EmptyBoxField_UsesItsDefault()
        {
            string path = Tetra();
            var f = NewForm1();
            DropStl(f, path);
            var msgs = AnswerMessageBoxes(DialogResult.OK);
            var zcut = Get<TextBox>(f, "textBoxSTL_ZCut");
            zcut.Text = "";
            Call(f, "btnSliceXY_Click", null, EventArgs.Empty);
            // An empty Z gives the same message as a Z outside the model.
            Assert.StartsWith("Z値は STLの範囲内で", msgs.Single());
            // The Z field is also marked OrangeRed.
            Assert.Equal(System.Drawing.Color.OrangeRed, zcut.BackColor);

            zcut.Text = "0";
            Get<CheckBox>(f, "checkBoxSTLBox").Checked = true;
            Call(f, "btnSliceXY_Click", null, EventArgs.Empty);
            // Z 0 with the material box on gives the reference section using the box defaults.
            var withDefault = Segs(Get<DxfDocument>(f, "dxfAText"));
            Get<TextBox>(f, "tBstlXN").Text = "";
            Call(f, "btnSliceXY_Click", null, EventArgs.Empty);
            // Slicing with the field empty refills it with "-50", and the result equals the
            // default section.
            Assert.Equal("-50", Get<TextBox>(f, "tBstlXN").Text);
            Assert.Equal(withDefault, Segs(Get<DxfDocument>(f, "dxfAText")));
            // Neither of these slices may show another message box.
            Assert.Single(msgs);
            f.Close();
            File.Delete(path);
        }

        [Fact]
        public void Form3DxfSave_WritesTheDrawnPathOnTheNamedLayers()
        {
            var f = NewForm1();
            // The program cuts a line to X40 and then a G03 arc with I0 J20, so the centre is (40,
            // 20) and the radius √(0² + 20²) = 20.
            Analyse(f, "G90G54G00X0Y0Z10.\r\nG01Z-1.F100\r\nG01X40.\r\nG03X40.Y40.I0J20.\r\nG00Z10.\r\nM30\r\n");
            string path = Path.Combine(Path.GetTempPath(), "tgear_path.dxf");
            // The save is made from Form1's private form3 instance.
            WithSaveDialog(path, DialogResult.OK, () => Call(Get<Form3>(f, "form3"), "F3DxMkSave_Click", null, EventArgs.Empty));
            var dxf = DxfDocument.Load(path);
            // The origin mark is the one circle in the file, on the origin layer.
            Assert.Equal(Settings.Default.D_F3DxMkORIGIN_Layer, dxf.Entities.Circles.Single().Layer.Name);
            Assert.Contains(dxf.Entities.Lines, l => l.Layer.Name == Settings.Default.D_F3DxMkG01XY_Layer && l.EndPoint.X == 40 && l.EndPoint.Y == 0);
            var arc = dxf.Entities.Arcs.Single();
            Assert.Equal(20, arc.Radius, 3);
            Assert.Equal(Settings.Default.D_F3DxMkG01XY_Layer, arc.Layer.Name);
            File.Delete(path);
            f.Close();
        }
    }
}
