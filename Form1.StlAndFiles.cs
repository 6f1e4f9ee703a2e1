/*
 * Loads binary STL meshes, transforms them in place by the saved position, rotation and zoom
 * settings, and draws them with OpenGL lighting and an optional clip plane. It can also cut the
 * mesh at a Z height into separate DXF line segments, with an optional stock box around them. The
 * file menu, drag and drop, and save handlers send a chosen file down one of three paths by its
 * kind: DXF conversion, STL display, or NC text loaded into textBox1. Caret moves and key presses
 * in textBox1 refresh text1Copy, the text up to the caret line, which TextCheng hands to
 * backgroundWorker1 for analysis only when it has changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Policy;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Clipper2Lib;
using MathNet.Numerics.Interpolation;
using MathNet.Numerics.LinearAlgebra;
using Microsoft.VisualBasic;
using netDxf;
using netDxf.Entities;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Image = System.Drawing.Image;
using Vector3 = OpenTK.Vector3;
using Vector2 = netDxf.Vector2;
using Matrix4 = OpenTK.Matrix4;
using MathHelper = OpenTK.MathHelper;

namespace NC2T
{
    public partial class Form1 : Form
    {
        //////////////////////
        //STL NormalizeSTL
        public void NormalizeSTL()
        {
            // With no triangles there is nothing to transform, and the min/max fields and labels
            // keep their previous values.
            if (stlTriangles.Count == 0) return;

            // With centering off the mesh is not shifted, so rotation turns it about the file's
            // own origin instead of its bounding-box centre.
            Vector3 center = Vector3.Zero; 
            if (Properties.Settings.Default.D_stlCenteringON)
                center = GetSTLCenter();

            Vector3 offset = new Vector3(
                Properties.Settings.Default.D_StlX,
                Properties.Settings.Default.D_StlY,
                Properties.Settings.Default.D_StlZ);

            // 回転行列作成（XYZ順）
            float rx = MathHelper.DegreesToRadians(Properties.Settings.Default.D_StlXa);
            // Angles are stored in degrees and converted here, because OpenTK's rotation builders
            // take radians.
            float ry = MathHelper.DegreesToRadians(Properties.Settings.Default.D_StlYa);
            float rz = MathHelper.DegreesToRadians(Properties.Settings.Default.D_StlZa);

            Matrix4 rotX = Matrix4.CreateRotationX(rx);
            Matrix4 rotY = Matrix4.CreateRotationY(ry);
            Matrix4 rotZ = Matrix4.CreateRotationZ(rz);

            // OpenTK multiplies a row vector on the left of the matrix, so for a vertex this
            // product applies the Z rotation first, then Y, then X.
            Matrix4 rotation = rotZ * rotY * rotX;
            float zm = Properties.Settings.Default.D_F3_Stl_Zoom;

            foreach (var tri in stlTriangles)
            {
                // Each vertex is moved so the centre sits at the origin before rotating, so the
                // mesh turns about its bounding-box centre rather than drifting around the file
                // origin.
                tri.v1 = Vector3.TransformPosition(tri.v1 - center, rotation);
                tri.v2 = Vector3.TransformPosition(tri.v2 - center, rotation);
                tri.v3 = Vector3.TransformPosition(tri.v3 - center, rotation);

                // Zoom scales the rotated shape, the offset is added in the same file units, and
                // the whole result is multiplied by 0.01 into drawing units. Example: vertex X 10,
                // centre X 5, zoom 2, offset X 1 gives (5·2+1)·0.01 = 0.11, which the label shows
                // as 11.000.
                tri.v1 = (tri.v1 * zm + offset) * 0.01F; 
                tri.v2 = (tri.v2 * zm + offset) * 0.01F;
                tri.v3 = (tri.v3 * zm + offset) * 0.01F;
            }

            // === 再計算で min/max を更新 ===
            STLminX = float.MaxValue; STLmaxX = float.MinValue;
            STLminY = float.MaxValue; STLmaxY = float.MinValue;
            STLminZ = float.MaxValue; STLmaxZ = float.MinValue;

            foreach (var tri in stlTriangles)
            {
                // Each axis takes the least and greatest of the three corners, then merges that
                // with the running value.
                STLminX = Math.Min(STLminX, Math.Min(tri.v1.X, Math.Min(tri.v2.X, tri.v3.X)));
                STLmaxX = Math.Max(STLmaxX, Math.Max(tri.v1.X, Math.Max(tri.v2.X, tri.v3.X)));

                STLminY = Math.Min(STLminY, Math.Min(tri.v1.Y, Math.Min(tri.v2.Y, tri.v3.Y)));
                STLmaxY = Math.Max(STLmaxY, Math.Max(tri.v1.Y, Math.Max(tri.v2.Y, tri.v3.Y)));

                STLminZ = Math.Min(STLminZ, Math.Min(tri.v1.Z, Math.Min(tri.v2.Z, tri.v3.Z)));
                STLmaxZ = Math.Max(STLmaxZ, Math.Max(tri.v1.Z, Math.Max(tri.v2.Z, tri.v3.Z)));
            }
            // Stored coordinates are in drawing units, so multiplying by 100 shows them in the
            // units of the STL offsets and the Z cut box.
            labelSTLMaxMinX.Text = $"X：{STLminX * 100:0.000} ～ {STLmaxX * 100:0.000}";
            labelSTLMaxMinY.Text = $"Y：{STLminY * 100:0.000} ～ {STLmaxY * 100:0.000}";
            labelSTLMaxMinZ.Text = $"Z：{STLminZ * 100:0.000} ～ {STLmaxZ * 100:0.000}";
        }


        // STLの中心取得関数
        private Vector3 GetSTLCenter()
        {
            // For an empty list these seeds stay in place, and since float.MinValue is minus
            // float.MaxValue each midpoint sums to 0, giving the origin.
            float minX = float.MaxValue, minY = float.MaxValue, minZ = float.MaxValue;
            float maxX = float.MinValue, maxY = float.MinValue, maxZ = float.MinValue;

            foreach (var tri in stlTriangles)
            {
                // The three corners go into a small array so a single loop can update all six
                // bounds.
                Vector3[] verts = { tri.v1, tri.v2, tri.v3 };
                foreach (var v in verts)
                {
                    if (v.X < minX) minX = v.X;
                    if (v.Y < minY) minY = v.Y;
                    if (v.Z < minZ) minZ = v.Z;
                    if (v.X > maxX) maxX = v.X;
                    if (v.Y > maxY) maxY = v.Y;
                    if (v.Z > maxZ) maxZ = v.Z;
                }
            }

            // The centre is the middle of the axis-aligned bounding box, not the vertex average.
            // Example: X from -2 to 6 gives 2 however the vertices are spread.
            return new Vector3(
                (minX + maxX) * 0.5f,
                (minY + maxY) * 0.5f,
                (minZ + maxZ) * 0.5f
            );
        }


        // --- STLファイル読み込み ---
        private void LoadBinarySTL(string file)
        {
            // Old triangles are dropped first so a failed read leaves an empty list, never a mix
            // of two files.
            stlTriangles.Clear();
            try
            {
                // The binary STL layout is an 80-byte header, a 32-bit triangle count, then 50
                // bytes per triangle: normal, three vertices as twelve floats, and a 16-bit
                // attribute. A count of 2 therefore needs 84 + 2·50 = 184 bytes.
                using (BinaryReader br = new BinaryReader(File.OpenRead(file)))
                {
                    br.ReadBytes(80); // ヘッダ読み飛ばし
                    // The loop trusts this count; if the file holds fewer records, a read past the
                    // end throws and falls into the catch below.
                    uint count = br.ReadUInt32();
                    for (int i = 0; i < count; i++)
                    {
                        // 法線（使わなくてもOK）
                        br.ReadSingle(); br.ReadSingle(); br.ReadSingle();

                        // Vertices are kept exactly as read, in file units; NormalizeSTL must run
                        // afterwards to bring them into drawing units.
                        STLTriangle tri = new STLTriangle();
                        tri.v1 = new Vector3(br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                        tri.v2 = new Vector3(br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                        tri.v3 = new Vector3(br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                        // The 16-bit attribute word after the vertices must still be consumed so
                        // the next record starts on its own 50-byte boundary.
                        stlTriangles.Add(tri);

                        // 属性
                        br.ReadUInt16();
                    }
                }
            }
            catch (Exception ex)    // 開けない・バイナリSTLでない（ASCII・途中で切れている）
            {
                // Triangles added before the failure are discarded, so callers see either the
                // whole mesh or none.
                stlTriangles.Clear();
                MessageBox.Show("STLファイルを読込む際にエラーが発生しました:\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // --- 3D描画 ---
        private void DrawSTL()
        {
            // With no triangles the method returns before touching any GL state, so the one-shot
            // clear and reload flags below stay set until a mesh is present.
            if (stlTriangles.Count == 0) return;
            // The clear flag is consumed once: it is reset, the mesh is emptied, and later frames
            // return at the count check above.
            if (Properties.Settings.Default.D_StlClear)
            {
                Properties.Settings.Default.D_StlClear = false;
                stlTriangles.Clear();
                return;
            }
            // A changed-settings flag reloads the file from disk before normalizing, because
            // NormalizeSTL changes the stored vertices in place.
            if (Properties.Settings.Default.D_StlChange && sSTLfileName != "")
            {
                Properties.Settings.Default.D_StlChange = false;

                LoadBinarySTL(sSTLfileName);
                NormalizeSTL();
            }

            // When this setting is false the mesh is drawn as a wireframe, and Fill mode is
            // restored after drawing under the same condition.
            if (!Properties.Settings.Default.D_PolygonModeLine)
                GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);

            if (Properties.Settings.Default.D_stlPlaneON)
            {
                // OpenGL keeps points where A·x + B·y + C·z + D ≥ 0. Only D is scaled by 0.01 to
                // match the mesh's drawing units; A, B and C act as a direction. Example: (0, 0,
                // -1, 500) gives D = 5 and keeps the part with z ≤ 5, shown as 500.
                double[] equation = { Properties.Settings.Default.D_StlPA,
                                            Properties.Settings.Default.D_StlPB,
                                            Properties.Settings.Default.D_StlPC,
                                            Properties.Settings.Default.D_StlPD * 0.01F };
                GL.Enable(EnableCap.ClipPlane0);
                // The plane is taken in the eye coordinates of the modelview matrix current at
                // this call, so it follows the view set up before DrawSTL.
                GL.ClipPlane(ClipPlaneName.ClipPlane0, equation);
            }

            GL.Enable(EnableCap.DepthTest);

            GL.Enable(EnableCap.Lighting);
            GL.Enable(EnableCap.Light0);

            // The light distance is tied to the view zoom. Example: zoom 2 puts the light at z =
            // 5, zoom 0.5 at z = 20.
            float L = 10 / zoom;

            // A w of 1 makes this a positional point light, not a directional one.
            float[] lightPos = { 0f, 0f, L, 1f };

            GL.Light(LightName.Light0, LightParameter.Position, lightPos);

            GL.Enable(EnableCap.Normalize);
            // ColorMaterial lets the GL.Color3 call below set the lit material colour, so the mesh
            // appears grey instead of the default material.
            GL.Enable(EnableCap.ColorMaterial);

            GL.Color3(0.7f, 0.7f, 0.7f); // モデル色

            GL.Begin(PrimitiveType.Triangles);
            foreach (var tri in stlTriangles)
            {
                // The face normal comes from the vertex winding: counter-clockwise corners seen
                // from outside give an outward normal, and the reverse order flips the shading.
                Vector3 normal = Vector3.Cross(tri.v2 - tri.v1, tri.v3 - tri.v1);
                normal.Normalize();
                GL.Normal3(normal);

                GL.Vertex3(tri.v1);
                GL.Vertex3(tri.v2);
                GL.Vertex3(tri.v3);
            }
            GL.End();

            // Polygon mode is global GL state, so it is put back to Fill for anything drawn after
            // the mesh.
            if (!Properties.Settings.Default.D_PolygonModeLine)
                GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);

            if (Properties.Settings.Default.D_stlPlaneON)
                GL.Disable(EnableCap.ClipPlane0);

            // Lighting is switched off so later 2D path drawing keeps its flat colours.
            GL.Disable(EnableCap.Lighting); // 終わったらLightingを無効化
        }


        //=======
        // STLのＺ断面
        //=======
        private void btnSliceXY_Click(object sender, EventArgs e)
        {
            if (stlTriangles.Count == 0) { MessageBox.Show("STLファイルを読み込んでください。\n(ドラッグ＆ドロップ可能)"); return; }

            float z;
            // The box value is in display units, so dividing by 100 matches the stored drawing
            // units. Example: "12.5" becomes 0.125.
            try { z = float.Parse(textBoxSTL_ZCut.Text) * 0.01f; } // Zカット値cm ⇒ >1mへ変換
            catch { z = STLminZ; }                                  // 数値でなければ範囲外として知らせる

            // The bounds are exclusive, so a cut exactly at the lowest or highest Z is refused, as
            // is unparsable text, which was set to STLminZ above.
            if (z <= STLminZ || z >= STLmaxZ)
            {
                textBoxSTL_ZCut.BackColor=System.Drawing.Color.OrangeRed;
                MessageBox.Show($"Z値は STLの範囲内で指定してください。\n（{STLminZ * 100:0.000} ～ {STLmaxZ * 100:0.000}）");
                return;
            }
            textBoxSTL_ZCut.BackColor = System.Drawing.SystemColors.Window;

            var lines = CreateSectionLinesXY(stlTriangles, z);

            // Each cut builds a fresh DXF document, so earlier section lines and boxes are not
            // kept.
            dxfAText = new netDxf.DxfDocument();

            // 材料BOX作成
            if (checkBoxSTLBox.Checked)
            {
                float offsetXm, offsetYm, offsetXp, offsetYp;
                // Text that cannot be parsed is replaced by ±50 both in the value and in the box,
                // so the user sees what was used.
                try { offsetXm = float.Parse(tBstlXN.Text); } catch { offsetXm = -50F; tBstlXN.Text = "-50"; }
                try { offsetYm = float.Parse(tBstlYN.Text); } catch { offsetYm = -50F; tBstlYN.Text = "-50"; }
                try { offsetXp = float.Parse(tBstlXP.Text); } catch { offsetXp = 50F; tBstlXP.Text = "50"; }
                try { offsetYp = float.Parse(tBstlYP.Text); } catch { offsetYp = 50F; tBstlYP.Text = "50"; }
                float offsetX = 0F;
                float offsetY = 0F;
                float STLmaX = 0F;
                float STLmaY = 0F;
                // In this mode the margins are added to the mesh's XY extents, shown in display
                // units; otherwise the box is placed from the origin by the margins alone.
                // Example: minX -0.3 and maxX 0.4 with margins -50/50 give X from -80 to 90.
                if (radioButtonSTLPlus.Checked)
                {
                    offsetX = STLminX * 100F;
                    offsetY = STLminY * 100F;
                    STLmaX = STLmaxX * 100F;
                    STLmaY = STLmaxY * 100F;
                }

                // p1 to p4 are bottom-left, bottom-right, top-right and top-left when the negative
                // margins are lower than the positive ones.
                Vector2 p1 = new netDxf.Vector2(offsetXm + offsetX, offsetYm + offsetY);
                Vector2 p2 = new netDxf.Vector2(offsetXp + STLmaX, offsetYm + offsetY);
                Vector2 p3 = new netDxf.Vector2(offsetXp + STLmaX, offsetYp + STLmaY);
                Vector2 p4 = new netDxf.Vector2(offsetXm + offsetX, offsetYp + STLmaY);
                if (checkBoxSTLBoxCW.Checked)
                {
                    // The box is walked clockwise, p1 up to p4, right to p3, down to p2 and back
                    // to p1; the else branch walks the same corners counter-clockwise.
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p1, p4));
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p4, p3));
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p3, p2));
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p2, p1));
                }
                else
                {
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p1, p2));
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p2, p3));
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p3, p4));
                    dxfAText.Entities.Add(new netDxf.Entities.Line(p4, p1));
                }
            }

            float sclSL = 100F;
            // Section segments go into the DXF as separate lines, neither joined nor ordered,
            // scaled back to display units with Z flattened to 0.
            foreach (var (p1, p2) in lines)
            {
                netDxf.Entities.Line line = new netDxf.Entities.Line(
                    new netDxf.Vector3(p1.X * sclSL, p1.Y * sclSL, 0),
                    new netDxf.Vector3(p2.X * sclSL, p2.Y * sclSL, 0)
                );
                dxfAText.Entities.Add(line);
            }


            // テキスト末尾にスクロールする
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();

            // GetTextIfo_Text1 refreshes the caret line and text1Copy before the DXF view is
            // redrawn.
            GetTextIfo_Text1();

            if (dxfAText != null)
            {
                buttonOLe.Visible = true;
                buttonOLs.Visible = true;
            }
            Graphic_OpenTK_DXF();
        }
        private List<(Vector3 p1, Vector3 p2)> CreateSectionLinesXY(List<STLTriangle> stl, float z)
        {
            // Each entry is one segment where a single triangle crosses the plane; the list is not
            // sorted into loops.
            var intersections = new List<(Vector3, Vector3)>();

            foreach (var tri in stl)
            {
                var v1 = tri.v1;
                var v2 = tri.v2;
                var v3 = tri.v3;

                // These are signed heights of each corner above the cut; a product below zero
                // means that edge's ends lie on opposite sides.
                float d1 = v1.Z - z;
                float d2 = v2.Z - z;
                float d3 = v3.Z - z;

                var pts = new List<Vector3>();

                // Because the test is strict, a corner lying exactly on the plane gives a zero
                // product and adds no point from either of its edges.
                if (d1 * d2 < 0) pts.Add(IntersectZ(v1, v2, z));
                if (d2 * d3 < 0) pts.Add(IntersectZ(v2, v3, z));
                if (d3 * d1 < 0) pts.Add(IntersectZ(v3, v1, z));

                // Only a triangle that crosses on exactly two edges yields a segment. Example: cut
                // 1 with corner Z of 0, 2 and 2 gives products -1, 1 and -1, so edges v1–v2 and
                // v3–v1 supply the two points. A triangle with one corner on the plane gets at
                // most one point and is skipped.
                if (pts.Count == 2)
                {
                    intersections.Add((pts[0], pts[1]));
                }
            }

            return intersections;
        }

        private Vector3 IntersectZ(Vector3 p1, Vector3 p2, float z)
        {
            // The caller only passes edges whose ends straddle z, so the divisor is not zero and t
            // lies strictly between 0 and 1. Example: Z of 0 and 2 with cut 0.5 gives t = 0.25.
            float t = (z - p1.Z) / (p2.Z - p1.Z);
            return p1 + t * (p2 - p1);
        }

        /////////////////////////////////////////////////////
        /////////////////////////////////////////////////////
        //メニューバー
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileOpen();
        }
        private void FileOpen()
        {
            // Clearing the name stops the dialog from suggesting the previously opened file.
            openFileDialog1.FileName = "";

            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)   // 開くダイアログ
                {
                    // The opened file becomes the save target, so a plain overwrite later writes
                    // back to it.
                    sSavefileName = openFileDialog1.FileName;       // 保存先のファイル名
                    if (Properties.Settings.Default.D_OSP)
                    {
                        // The title shows which NC dialect the D_OSP setting selects along with
                        // the file name.
                        this.Text = "NCくD F (OSP) - " + Path.GetFileName(sSavefileName);
                    }
                    else
                    {
                        this.Text = "NCくD F (FANUC) - " + Path.GetFileName(sSavefileName);
                    }
                }
                else return;
            }
            catch
            {
                MessageBox.Show(sSavefileName + " は、" +
                                              "\n別のプロセスで使用されているため、アクセスできませんでした。");
                sSavefileName = "";
            }
            button3.Visible = false;

            // The kind returned here picks the path below: 2 is converted as DXF, 3 is shown as
            // STL, and anything else is read as text.
            fileKind = DXFCheck(sSavefileName);

            if (fileKind == 2)    //dxf
            {
                // 元dxfデータ
                sDXFfileName = sSavefileName;
                // Declining conversion only redraws the DXF view, and textBox1 keeps its current
                // text.
                DialogResult ret = MessageBox.Show("DXFデータに対して、\r\n変換 を実行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret == System.Windows.Forms.DialogResult.Yes)
                {
                    bottan1ON |= true;
                    // The checked radio button chooses the conversion routine. Its input boxes are
                    // checked first, since an OrangeRed background marks a value that was rejected
                    // as invalid, and any such box stops the conversion with a message.
                    if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked || F1radioB_T.Checked)
                    {
                        if (F1tSXY.BackColor == System.Drawing.Color.OrangeRed || F1tOfset.BackColor == System.Drawing.Color.OrangeRed || F1tNextTolerance.BackColor == System.Drawing.Color.OrangeRed || F1tELL.BackColor == System.Drawing.Color.OrangeRed || F1tSPL.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        // This checkbox picks between the two routines for the same group of
                        // modes.
                        if (cBoxClipper2.Checked) Scanning1(null);
                        else Scanning01(null);
                    }
                    else if (F1radioB_SCP.Checked)
                    {
                        if (textBoxCAM_Cir.BackColor == System.Drawing.Color.OrangeRed || textBoxOffsetN.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        Scanning2(null);
                    }
                    else if (F1radioB_HC.Checked)
                    {
                        if (textBoxCAM_CirH.BackColor == System.Drawing.Color.OrangeRed || textBoxG1.BackColor == System.Drawing.Color.OrangeRed || textBoxG2.BackColor == System.Drawing.Color.OrangeRed || textBoxG3.BackColor == System.Drawing.Color.OrangeRed || textBoxT1.BackColor == System.Drawing.Color.OrangeRed || textBoxT2.BackColor == System.Drawing.Color.OrangeRed || textBoxT3.BackColor == System.Drawing.Color.OrangeRed || textBoxS1.BackColor == System.Drawing.Color.OrangeRed || textBoxS2.BackColor == System.Drawing.Color.OrangeRed || textBoxS3.BackColor == System.Drawing.Color.OrangeRed || textBoxR1.BackColor == System.Drawing.Color.OrangeRed || textBoxR2.BackColor == System.Drawing.Color.OrangeRed || textBoxR3.BackColor == System.Drawing.Color.OrangeRed || textBoxZ1.BackColor == System.Drawing.Color.OrangeRed || textBoxZ2.BackColor == System.Drawing.Color.OrangeRed || textBoxZ3.BackColor == System.Drawing.Color.OrangeRed || textBoxF1.BackColor == System.Drawing.Color.OrangeRed || textBoxF2.BackColor == System.Drawing.Color.OrangeRed || textBoxF3.BackColor == System.Drawing.Color.OrangeRed || textBoxQ2.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        Scanning3(null);
                    }
                    else if (F1radioB_Ca.Checked)
                    {
                        if (textBoxCa_Cir.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        Scanning4(null);
                    }

                    // タレット工作機
                    if (Properties.Settings.Default.D_F2tTN == "0")
                    {
                        textBox1.Text = textBox1.Text.Replace("T0M6", "");      //（ＦＡＮＵＣはＴ０カット）
                        textBox1.Text = textBox1.Text.Replace("M6", "");
                        textBox1.Text = textBox1.Text.Replace("( TOOL NUM CHECK! )", "(T0M6)");
                    }
                }
                else Graphic_OpenTK_DXF();
            }
            else
            {
                if (fileKind == 3)      //STL
                {
                    // The STL controls are shown, with the view checkbox reset to unchecked.
                    buttonSTLViwe.Visible=true;
                    checkBoxSTLViwe.Visible = true;
                    checkBoxSTLViwe.Checked = false;
                    sSTLfileName = sSavefileName;
                    // The vertices are loaded and then normalized into drawing units, and
                    // Invalidate queues a repaint that draws them.
                    LoadBinarySTL(sSTLfileName);
                    NormalizeSTL();
                    glControl1.Invalidate();
                    // Returning here leaves textBox1 and its analysis state untouched by an STL
                    // open.
                    return;
                }
                else
                {
                    //元テキスト
                    textBox1.Clear();
                    // Code page 932 is Shift_JIS, the same encoding both save handlers write, so
                    // text round-trips unchanged.
                    using (StreamReader ifs = new StreamReader(sSavefileName, Encoding.GetEncoding(932)))
                    {
                        textBox1.Text = ifs.ReadToEnd();                // テキストボックスに内容を表示
                    }
                    // Overwrite is enabled only after NC text has been loaded, since that is what
                    // a save writes out.
                    上書き保存ToolStripMenuItem.Enabled = true;
                }
            }
        }

        private void 上書き保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is nothing to write when the text box is empty, so no dialog is shown.
            if (textBox1.Text == "") return;

            ////////////////////////////////////
            // 現ファイル上書き
            if (sSavefileName == "")                                        // ファイルが Nullならば
            {
                // 必要なファイルおよびファイル名と条件を指定します
                if (Properties.Settings.Default.D_OSP)
                {
                    // The filter's first entry follows the dialect: .MIN for OSP, .nc otherwise.
                    saveFileDialog1.Filter = "MINファイル (*.MIN)|*.MIN|テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
                }
                else
                {
                    saveFileDialog1.Filter = "NCファイル (*.nc)|*.nc|テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
                }

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)   // 上書きダイアログ
                {
                    sSavefileName = saveFileDialog1.FileName;       // 保存先のファイル名
                }
                else return;
            }
            try
            {
                // Even with a known file the write needs an explicit OK, so Cancel leaves the file
                // untouched.
                DialogResult result = MessageBox.Show(Path.GetFileName(sSavefileName) + " に上書きします。", "上書き確認", MessageBoxButtons.OKCancel);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The false argument truncates the file, so the text box contents replace it
                    // entirely rather than being appended.
                    using (StreamWriter streamWriter = new StreamWriter(sSavefileName, false, Encoding.GetEncoding(932)))        // テキストファイルの StreamWriter を作成（抜ける時に閉じる）
                    {
                        streamWriter.Write(textBox1.Text);              // テキストボックスの内容を書き込み
                    }
                }
            }
            catch
            {
                // Any failure to open or write, such as a file locked by another program, lands
                // here, and the user is pointed to Save As instead.
                MessageBox.Show(Path.GetFileName(sSavefileName) + " は、" +
                                              "アクセス中のため、上書きに失敗しました。" +
                                              "\n名前を付けて保存してください。");
            }
        }

        private void 名前を付けて保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ////////////////////////////////////
            //// 名前を付けて保存
            if (textBox1.Text == "")
            {
                MessageBox.Show("保存するデータがありません。");
                return;
            }

            // 必要なファイルおよびファイル名と条件を指定します
            if (Properties.Settings.Default.D_OSP)
            {
                saveFileDialog1.Filter = "MINファイル (*.MIN)|*.MIN|テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            }
            else
            {
                saveFileDialog1.Filter = "NCファイル (*.nc)|*.nc|テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
            }

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)   // 上書きダイアログ
            {
                sSavefileName = saveFileDialog1.FileName;       // 保存先のファイル名
                                                                // タイトル変更
                if (sDXFfileName != "")
                {
                    if (Properties.Settings.Default.D_OSP)
                    {
                        this.Text = "NCくD F (OSP) - " + Path.GetFileName(sDXFfileName) + "->" + Path.GetFileName(sSavefileName);
                    }
                    else
                    {
                        this.Text = "NCくD F (FANUC) - " + Path.GetFileName(sDXFfileName) + "->" + Path.GetFileName(sSavefileName);
                    }
                }
                else
                {
                    if (Properties.Settings.Default.D_OSP)
                    {
                        this.Text = "NCくD F (OSP) - " + Path.GetFileName(sSavefileName);
                    }
                    else
                    {
                        this.Text = "NCくD F (FANUC) - " + Path.GetFileName(sSavefileName);
                    }
                }
                // From now on the plain overwrite item writes to this chosen file without asking
                // for a name.
                上書き保存ToolStripMenuItem.Enabled = true;         // 上書き保存 ON
            }
            else return;

            try
            {
                // The write uses the same Shift_JIS code page and truncate mode as overwrite.
                using (StreamWriter streamWriter = new StreamWriter(sSavefileName, false, Encoding.GetEncoding(932)))      // テキストファイルの StreamWriter を作成（抜ける時に閉じる）
                {
                    streamWriter.Write(textBox1.Text);              // テキストボックスの内容を書き込み
                }
            }
            catch
            {
                MessageBox.Show(Path.GetFileName(sSavefileName) + " に保存できませんでした。");
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The send button's caption doubles as the transfer state: while sending, closing is
            // refused and the user must cancel on the machine side.
            if (SendButton.Text == "送信中")
            {
                MessageBox.Show("送信中のため 終了 出来ません。\n工作機械側のキャンセルを押して下さい。", "終了 拒否", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (SendButton.Text == "待機中")
            {
                // In the waiting state the user may stop the send with LoopStop and close, or keep
                // the form open.
                DialogResult ret = MessageBox.Show("送信を止めますか？", "待機中", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret == DialogResult.Yes)
                {
                    LoopStop();
                    MessageBox.Show("送信を停止して、終了します。");
                }
                else return;
            }
            Close();
        }


        // テキストボックスにファイルドロップ
        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first of several dropped files is used.
                sSavefileName = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];           // 保存先のファイル名
            }
            catch
            {
                MessageBox.Show(sSavefileName + " は、" +
                              "\n別のプロセスで使用されているため、アクセスできませんでした。");
                sSavefileName = "";
            }

            if (Properties.Settings.Default.D_OSP)
            {
                this.Text = "NCくD F (OSP) - " + Path.GetFileName(sSavefileName);
            }
            else
            {
                this.Text = "NCくD F (FANUC) - " + Path.GetFileName(sSavefileName);
            }
            // Overwrite stays disabled unless the dropped file turns out to be NC text, whose
            // branch enables it again.
            上書き保存ToolStripMenuItem.Enabled = false;
            button3.Visible = false;
            buttonErase.Visible = false;
            //--------------------------------

            fileKind = DXFCheck(sSavefileName);

            if (fileKind == 2)    //dxf
            {
                // 元dxfデータ
                sDXFfileName = sSavefileName;
                // The text box is emptied before conversion so the routine's output does not mix
                // with the old program.
                textBox1.Clear();
                DialogResult ret = MessageBox.Show("DXFデータに対して、\r\n変換 を実行しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret == System.Windows.Forms.DialogResult.Yes)
                {
                    bottan1ON |= true;
                    if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked || F1radioB_T.Checked)
                    {
                        if (F1tSXY.BackColor == System.Drawing.Color.OrangeRed || F1tOfset.BackColor == System.Drawing.Color.OrangeRed || F1tNextTolerance.BackColor == System.Drawing.Color.OrangeRed || F1tELL.BackColor == System.Drawing.Color.OrangeRed || F1tSPL.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        if (cBoxClipper2.Checked) Scanning1(null);
                        else Scanning01(null);
                    }
                    else if (F1radioB_SCP.Checked)
                    {
                        if (textBoxCAM_Cir.BackColor == System.Drawing.Color.OrangeRed || textBoxOffsetN.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        Scanning2(null);
                    }
                    else if (F1radioB_HC.Checked)
                    {
                        if (textBoxCAM_CirH.BackColor == System.Drawing.Color.OrangeRed || textBoxG1.BackColor == System.Drawing.Color.OrangeRed || textBoxG2.BackColor == System.Drawing.Color.OrangeRed || textBoxG3.BackColor == System.Drawing.Color.OrangeRed || textBoxT1.BackColor == System.Drawing.Color.OrangeRed || textBoxT2.BackColor == System.Drawing.Color.OrangeRed || textBoxT3.BackColor == System.Drawing.Color.OrangeRed || textBoxS1.BackColor == System.Drawing.Color.OrangeRed || textBoxS2.BackColor == System.Drawing.Color.OrangeRed || textBoxS3.BackColor == System.Drawing.Color.OrangeRed || textBoxR1.BackColor == System.Drawing.Color.OrangeRed || textBoxR2.BackColor == System.Drawing.Color.OrangeRed || textBoxR3.BackColor == System.Drawing.Color.OrangeRed || textBoxZ1.BackColor == System.Drawing.Color.OrangeRed || textBoxZ2.BackColor == System.Drawing.Color.OrangeRed || textBoxZ3.BackColor == System.Drawing.Color.OrangeRed || textBoxF1.BackColor == System.Drawing.Color.OrangeRed || textBoxF2.BackColor == System.Drawing.Color.OrangeRed || textBoxF3.BackColor == System.Drawing.Color.OrangeRed || textBoxQ2.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        Scanning3(null);
                    }
                    else if (F1radioB_Ca.Checked)
                    {
                        if (textBoxCa_Cir.BackColor == System.Drawing.Color.OrangeRed)
                        {
                            MessageBox.Show("入力設定が不完全です。");
                            return;
                        }
                        Scanning4(null);
                    }

                    // タレット工作機
                    if (Properties.Settings.Default.D_F2tTN == "0")
                    {
                        textBox1.Text = textBox1.Text.Replace("T0M6", "");      //（ＦＡＮＵＣはＴ０カット）
                        textBox1.Text = textBox1.Text.Replace("M6", "");
                        textBox1.Text = textBox1.Text.Replace("( TOOL NUM CHECK! )", "(T0M6)");
                    }
                }
                else Graphic_OpenTK_DXF();
            }
            else if( fileKind == 1)   //nc
            {
                textBox1.Clear();
                using (StreamReader ifs = new StreamReader(sSavefileName, Encoding.GetEncoding(932)))
                {
                    textBox1.Text = ifs.ReadToEnd();               // テキストボックスに内容を表示
                }
                上書き保存ToolStripMenuItem.Enabled = true;
                Redraw();
            }
            else if (fileKind == 3)      //STL
            {
                // The STL branch returns before the shared text refresh below, as the text box is
                // unchanged.
                buttonSTLViwe.Visible = true;
                checkBoxSTLViwe.Visible = true;
                checkBoxSTLViwe.Checked = false;
                sSTLfileName = sSavefileName;
                LoadBinarySTL(sSTLfileName);
                NormalizeSTL();
                glControl1.Invalidate();
                return;
            }
            // These steps run after DXF handling and after the NC branch; clearing text1CopyPre
            // makes TextCheng treat the text as changed and start analysis.
            bPlayB2 = true;

            text1CopyPre = "";
            textBox1.SelectionStart = textBox1.Text.Length; // カーソルの位置を末尾に移動
            textBox1.ScrollToCaret(); // スクロールしてカーソル位置を表示
            GetTextIfo_Text1();
            TextCheng();  // 解析
            // Both last-line indexes are set to the full line counts so playback positions start
            // at the end of each text.
            iT1LastIndex = textBox1.Lines.Length;
            index_Now2 = textBox2.Lines.Length;
        }
        /////////////////////////////////////////////////////
        /////////////////////////////////////////////////////


        // ウィンドウサイズ調節されたとき２D描画の拡大比の再計算
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // The next redraw recomputes the 2D zoom ratio for the new client size.
            gl_first = true;    // ウインドサイズが変更したら描画の拡大比を再計算
        }

        // Drag ＆ Drop
        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is allowed only when the drag carries file paths, so other dragged data is
            // refused.
            e.Effect = e.Data.GetData(DataFormats.FileDrop) != null
               ? DragDropEffects.Copy
               : DragDropEffects.None;
        }

        // 拡張表示
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The handler reads checkBoxAR rather than its sender; the split container narrows by
            // textBox2's width so the two do not overlap.
            textBox2.Visible = checkBoxAR.Checked;
            if (checkBoxAR.Checked)
            {
                splitContainer1.Width = ClientSize.Width - textBox2.Width;
                F1PlayButton.Visible = true;
                labelText2.Visible = true;
            }
            else
            {
                splitContainer1.Width = ClientSize.Width;
                F1PlayButton.Visible = false;
                labelText2.Visible = false;
            }
            // The 2D view is redrawn to fit the new width.
            Graphic_OpenTK_DXF();       // 描写
        }

        // マウスオーバー
        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            MouseEnt = true;            // テキストエリア
        }
        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            MouseEnt = false;           // テキストエリア外
        }

        private void TextBox1_Click(object sender, EventArgs e)
        {
            bPlayB2 = true;
            iT1LastIndex = textBox1.Text.Substring(0, textBox1.SelectionStart).Split('\n').Length;
            GetTextIfo_Text1();
            TextCheng();  // 解析
            Graphic_OpenTK_DXF();
        }


        // Key 押し up
        private void TextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            GetTextIfo_Text1();
            TextCheng();  // 解析
            // The Control flag is cleared on every key release, so the size shortcuts only work
            // while Control is still held.
            ContrlButton = false;   // Controll未使用
        }

        // Key 押し dewn
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control) ContrlButton = true;
            // フォントサイズ拡大
            if (ContrlButton && e.KeyCode == System.Windows.Forms.Keys.Add)
            {
                fTextSize += 0.5F;
                // The size moves in 0.5-point steps and is clamped to 1–100. Example: 100 grows to
                // 100.5 and is set back to 100.
                if (fTextSize > 100) fTextSize = 100;
                if (fTextSize < 1) fTextSize = 1;
                // A new Font is built because a font's size cannot be changed after it is created.
                textBox1.Font = new System.Drawing.Font(textBox1.Font.FontFamily, fTextSize);
            }
            // フォントサイズ縮小
            if (ContrlButton && e.KeyCode == System.Windows.Forms.Keys.Subtract)
            {
                fTextSize -= 0.5F;
                if (fTextSize > 100) fTextSize = 100;
                if (fTextSize < 1) fTextSize = 1;
                textBox1.Font = new System.Drawing.Font(textBox1.Font.FontFamily, fTextSize);
            }
            GetTextIfo_Text1();
        }



        //テキスト２
        private void TextBox2_KeyUp(object sender, KeyEventArgs e)
        {
            GetTextIfo_Text2();
            Graphic_OpenTK_DXF();
            ContrlButton = false;   // Controll未使用
        }
        private void textBox2_Click(object sender, EventArgs e)
        {
            // Clicking the second text box switches playback to follow it instead of textBox1.
            bPlayB2 = false;
            GetTextIfo_Text2();
            Graphic_OpenTK_DXF();
        }

        // Redraw
        private void label1_Click(object sender, EventArgs e)
        {
            Redraw();
        }
        private void Redraw()
        {
            bPlayB2 = true;
            // Clearing the cached text makes TextCheng see a change, so analysis re-runs even when
            // the text is the same.
            text1CopyPre = "";    // 再描画

            // Moving the caret to the end makes the refresh below take the whole program as
            // text1Copy.
            textBox1.SelectionStart = textBox1.Text.Length; // カーソルの位置を末尾に移動
            textBox1.ScrollToCaret(); // スクロールしてカーソル位置を表示
            GetTextIfo_Text1();
            TextCheng();  // 解析
            iT1LastIndex = textBox1.Lines.Length;
            index_Now2 = textBox2.Lines.Length;
        }

        private void TextCheng()
        {
            // Ｈ補正ＣＡＭ時だけ・・・
            if (ContainsG41G42OutsideComments()) groupBoxG4142.Visible = true;
            else groupBoxG4142.Visible = false;


            // An empty text1Copy clears the error count and message instead of starting analysis.
            if (text1Copy == "")
            {
                errorMessageNum = 0;
                label3.Text = "";
            }
            else
            {
                // バックグラウンドに処理を任せている間は、BackgroundWorkerのIsBusyはtrue
                if (!backgroundWorker1.IsBusy
                    && text1CopyPre != text1Copy)      // 即時処理するかは引数で判定
                {
                    label3.Text = "";
                    text1CopyPre = text1Copy;   // 解析実行時にバックアップ
                    // 解析バックグラウンド
                    backgroundWorker1.RunWorkerAsync();                 // DoWork()スレットスタート
                }
                else if (backgroundWorker1.IsBusy)
                {
                    // A change made while the worker is busy is not queued here; the next call
                    // that finds the worker idle and the text different starts it.
                    label3.Text = "処理：解析中（ビジー状態）";
                }


                // Sending is enabled once there is text, and this method never disables it.
                if (textBox1.Text != "") SendButton.Enabled = true;
            }
        }

        private void GetTextIfo_Text1()
        {
            // index_Now is the caret's 1-based line, counted the same way as in the click handler.
            index_Now = textBox1.Text.Substring(0, textBox1.SelectionStart).Split('\n').Length;
            if (textBox1.Lines.Length == 0)
            {
                label1.Text = index_Now.ToString() + " 行目 / " + (textBox1.Lines.Length + 1).ToString() + " 行";
            }
            else label1.Text = index_Now.ToString() + " 行目 / " + textBox1.Lines.Length.ToString() + " 行";
            // text1Copy は textBox1.Textの行打出しで処理している

            //カーソルがある行を抽出・・・
            if (textBox1.Text.IndexOf('\n', textBox1.SelectionStart) == -1)
                text1Copy = textBox1.Text.TrimStart();
            else
                text1Copy = textBox1.Text.Substring(0, textBox1.Text.IndexOf('\n', textBox1.SelectionStart)).TrimStart();
            // The substring keeps the caret line's '\r' before its '\n', so an M30 there is
            // swapped like earlier ones; an M30 on a last line with no line break has no '\r'
            // after it and stays as is.
            text1Copy = text1Copy.Replace("M30\r", "M02\r");

            // 空の時、text2を空にする
            if (text1Copy == "")
            {
                // With nothing to analyse, the second text box and its saved copy in D_Text2 are
                // cleared together.
                textBox2.Text = "";
                Properties.Settings.Default.D_Text2 = "";
            }
        }
    }
}
