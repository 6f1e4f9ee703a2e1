/*
 * Exports the tool path plotted in Form1 (its GDO array) to a DXF file with netDxf. DXF_Changed
 * walks the moves in order, using each move's end point as the next move's start, and sorts every
 * G00–G03 move onto one of four layers by rapid or feed and by whether it moves only in Z. Layer
 * names and which kinds of move to include come from the settings that Form3_Deactivate saves
 * first. Flat XY arcs become Arc or Circle entities; other arcs are split into short lines drawn
 * with DxfAddLine.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Tester画面の描画軌跡（G00～G03）を 図面データ（*.dxf）に変換して保存
        /// </summary>
        private void DXF_Changed()
        {
            Form1 f1 = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            // The main form may not be open, or may have nothing plotted yet.
            if (f1 == null || f1.GDO == null || f1.GDO.Length == 0)
            {
                MessageBox.Show("描画軌跡がありません。");
                return;
            }
            saveFileDialog3.FileName = "NCpath.dxf";
            saveFileDialog3.Filter = "DXFファイル(*.DXF *.dxf)|*.DXF;*.dxf";
            if (saveFileDialog3.ShowDialog() != DialogResult.OK) return;
            Form3_Deactivate(this, EventArgs.Empty);   // レイヤ名と出力設定を保存

            var S = Properties.Settings.Default;
            netDxf.DxfDocument dxf = new netDxf.DxfDocument();
            if (S.D_F3DxMkcheckBox_ORIGIN_Layer)
            {
                // The setting is a diameter, halved here to a radius; float.Parse throws if it is
                // not a number.
                netDxf.Entities.Circle c = new netDxf.Entities.Circle(new netDxf.Vector3(0, 0, 0), float.Parse(S.D_F3DxMkORIGIN_circle) / 2.0);
                c.Layer = new netDxf.Tables.Layer(S.D_F3DxMkORIGIN_Layer);
                dxf.Entities.Add(c);
            }

            netDxf.Tables.Layer g01xy = new netDxf.Tables.Layer(S.D_F3DxMkG01XY_Layer), g01z = new netDxf.Tables.Layer(S.D_F3DxMkG01Z_Layer);
            netDxf.Tables.Layer g00xy = new netDxf.Tables.Layer(S.D_F3DxMkG00XY_Layer), g00z = new netDxf.Tables.Layer(S.D_F3DxMkG00Z_Layer);
            // The first move is drawn starting from 0,0,0.
            double[] p = { 0, 0, 0 };   // 現在位置 X Y Z
            foreach (NCPlotAnalysis g in f1.GDO)
            {
                double[] e = { g.x, g.y, g.z };
                if (g.g0 >= 0 && g.g0 <= 3)
                {
                    // A line move counts as Z-only when X and Y stay within 1e-4; arcs are never
                    // Z-only.
                    bool zOnly = g.g0 < 2 && Math.Abs(e[0] - p[0]) < 1e-4 && Math.Abs(e[1] - p[1]) < 1e-4;
                    netDxf.Tables.Layer layer = g.g0 == 0 ? (zOnly ? g00z : g00xy) : (zOnly ? g01z : g01xy);
                    // Rapids are drawn only when the G00 box is checked, and Z-only moves only
                    // when the Z box is checked.
                    if ((g.g0 != 0 || S.D_F3DxMkCheckBox_G00_Layer) && (!zOnly || S.D_F3DxMkCheckBox_Z_Layer))
                    {
                        if (g.g0 < 2)
                        {
                            // A Z-only move with no Z change has zero length and is skipped.
                            if (!zOnly || Math.Abs(e[2] - p[2]) >= 1e-4) DxfAddLine(dxf, layer, p, e);
                        }
                        else
                        {
                            // 円弧の平面（u, v, 軸 w）：G17 X-Y、G18 Z-X、G19 Y-Z
                            int iu = g.g17 == 18 ? 2 : g.g17 == 19 ? 1 : 0;
                            // G17 gives u=X, v=Y, w=Z; G18 gives u=Z, v=X, w=Y; G19 gives u=Y,
                            // v=Z, w=X.
                            int iv = (iu + 1) % 3, iw = (iu + 2) % 3;
                            double[] c = { g.cx, g.cy, g.cz };
                            // The radius comes from the start point alone; the end point's
                            // distance from the center is not used.
                            double rr = Math.Sqrt((p[iu] - c[iu]) * (p[iu] - c[iu]) + (p[iv] - c[iv]) * (p[iv] - c[iv]));
                            double a0 = Math.Atan2(p[iv] - c[iv], p[iu] - c[iu]);
                            double sw = Math.Atan2(e[iv] - c[iv], e[iu] - c[iu]) - a0;
                            // G03 sweeps positive and G02 negative; equal start and end angles
                            // give a full turn. Example: from 0° to 90°, G02 gives 90° − 360° =
                            // −270°.
                            if (g.g0 == 3 && sw <= 1e-9) sw += 2 * Math.PI;
                            if (g.g0 == 2 && sw >= -1e-9) sw -= 2 * Math.PI;
                            if (iu == 0 && Math.Abs(e[2] - p[2]) < 1e-4)
                            {
                                netDxf.Entities.EntityObject ent;
                                if (Math.Abs(Math.Abs(sw) - 2 * Math.PI) < 1e-6)
                                    ent = new netDxf.Entities.Circle(new netDxf.Vector3(c[0], c[1], p[2]), rr);
                                else
                                {
                                    // DXF arcs run counter-clockwise, so a G02 arc starts at its
                                    // end angle: a0 = 90°, sw = −90° gives sa = 0, ea = 90.
                                    double sa = (g.g0 == 3 ? a0 : a0 + sw) * 180.0 / Math.PI, ea = sa + Math.Abs(sw) * 180.0 / Math.PI;
                                    // Adding 720 before % 360 maps angles as low as −720° into
                                    // 0–360.
                                    netDxf.Entities.Arc arc = new netDxf.Entities.Arc(new netDxf.Vector2(c[0], c[1]), rr, (sa + 720.0) % 360.0, (ea + 720.0) % 360.0);
                                    arc.Center = new netDxf.Vector3(c[0], c[1], p[2]);
                                    ent = arc;
                                }
                                ent.Layer = layer;
                                dxf.Entities.Add(ent);
                            }
                            else
                            {
                                // G18/G19・ヘリカルは 5度以下の線分で
                                int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(sw) / (5.0 * Math.PI / 180.0)));
                                double[] q0 = (double[])p.Clone();
                                for (int k = 1; k <= n; k++)
                                {
                                    double[] q = new double[3];
                                    q[iu] = c[iu] + rr * Math.Cos(a0 + sw * k / n);
                                    q[iv] = c[iv] + rr * Math.Sin(a0 + sw * k / n);
                                    q[iw] = p[iw] + (e[iw] - p[iw]) * k / n;
                                    DxfAddLine(dxf, layer, q0, q);
                                    q0 = q;
                                }
                            }
                        }
                    }
                }
                // Every move updates the position, including moves that were skipped or not drawn.
                p = e;
            }
            dxf.Save(saveFileDialog3.FileName);
        }

        private void DxfAddLine(netDxf.DxfDocument dxf, netDxf.Tables.Layer layer, double[] s, double[] e)
        {
            // The line keeps both Z values, so Z-only and helical moves stay three-dimensional.
            netDxf.Entities.Line line = new netDxf.Entities.Line(new netDxf.Vector3(s[0], s[1], s[2]), new netDxf.Vector3(e[0], e[1], e[2]));
            line.Layer = layer;
            dxf.Entities.Add(line);
        }
    }
}
