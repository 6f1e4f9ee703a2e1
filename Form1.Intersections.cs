/*
 * Finds where lines, circles and arcs meet in 2D, and handles form events for the 3D viewer and
 * the toolpath option controls. The line/arc helper gets candidates from IntersectLineAndCircle,
 * filters them with IsPointOnArc and keeps the one nearest a chosen line end. The arc/arc helper
 * gets candidates from IntersectCircles and returns the first that passes the filter for both
 * arcs. The text handlers evaluate each box with EvaluateExpression, reformat it, copy it into
 * Properties.Settings.Default and paint it OrangeRed on failure. The checkbox handlers grey out
 * unchecked options and store their state; cMergCoLi_CheckedChanged keeps prevReArFrLi between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using MathNet.Numerics;

using Microsoft.VisualBasic;

using netDxf;
using netDxf.Entities;
using System.Drawing;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Clipper2Lib;
using System.Numerics;
using static OpenTK.Graphics.OpenGL.GL;


namespace NC2T
{
    public partial class Form1 : Form
    {
        #region 交点計算

        /// <summary>
        /// 線分（直線）同士の交点を計算して返します。
        /// </summary>
        /// <param name="p1">線分1点目</param>
        /// <param name="p2">線分2点目</param>
        /// <param name="p3">線分3点目</param>
        /// <param name="p4">線分4点目</param>
        /// <param name="intersect">交点</param>
        /// <returns>交点が見つかった場合はtrue</returns>
        public static bool IntersectLines(PointF p1, PointF p2, PointF p3, PointF p4, out PointF intersect)
        {
            // The out value must be assigned on every path, so it starts as (0,0) and stays there
            // when false is returned.
            intersect = new PointF();

            float dx12 = p2.X - p1.X;
            float dy12 = p2.Y - p1.Y;
            float dx34 = p4.X - p3.X;
            float dy34 = p4.Y - p3.Y;

            // This is the 2D cross product of the two direction vectors. It is zero when the lines
            // are parallel, and its sign does not matter because it only divides.
            float denominator = dx12 * dy34 - dy12 * dx34;

            // The check is an absolute 1e-6 on the raw cross product, so very short segments can
            // also be rejected even when they are not parallel.
            if (Math.Abs(denominator) < 1e-6) return false; // 平行・ほぼ同一線分

            float dx31 = p3.X - p1.X;
            float dy31 = p3.Y - p1.Y;

            // t is the parameter along p1→p2 and is not clamped to [0,1], so the result can lie
            // outside either segment. Example: p1(0,0) p2(2,0) p3(1,-1) p4(1,1) gives denominator
            // 4, t=(1·2−(−1)·0)/4=0.5, and the point is (1,0).
            float t = (dx31 * dy34 - dy31 * dx34) / denominator;

            intersect = new PointF(
                p1.X + t * dx12,
                p1.Y + t * dy12
            );
            return true;
        }

        /// <summary>
        /// 直線と円弧の交点を計算（線分制限なし）。交点が円弧上にあるかどうかで判定。
        /// </summary>
        /// <param name="lineStart">直線始点</param>
        /// <param name="lineEnd">直線終点</param>
        /// <param name="arcCenter">円弧中心</param>
        /// <param name="arcRadius">円弧半径</param>
        /// <param name="isCW">円弧方向（true=時計回り）</param>
        /// <param name="intersection">最も近い有効交点</param>
        /// <returns>有効な交点があればtrue</returns>
        public static bool IntersectLineAndArc(
            PointF lineStart, PointF lineEnd,
            PointF arcCenter, float arcRadius, bool isCW,
            out PointF intersection, bool lineToArc)
        {
            intersection = new PointF();

            // The line is treated as infinite. Tangent hits give one candidate and secants give
            // two.
            var intersections = IntersectLineAndCircle(lineStart, lineEnd, arcCenter, arcRadius);
            if (intersections.Count == 0) return false;

            // With lineToArc true, distances are measured from lineEnd; otherwise they are
            // measured from lineStart. This picks the crossing nearest the line's join with the
            // arc.
            PointF referencePoint = lineToArc ? lineEnd : lineStart;

            // Squared distances are compared, which avoids a square root and gives the same order.
            // Because the test is strict, the first candidate is kept when two are equally far.
            float minDist2 = float.PositiveInfinity;
            PointF bestPoint = new PointF();
            bool found = false;

            foreach (var pt in intersections)
            {
                // Candidates that fail the arc test are skipped and never become bestPoint.
                if (!IsPointOnArc(arcCenter, arcRadius, pt, isCW)) continue;

                float dx = pt.X - referencePoint.X;
                float dy = pt.Y - referencePoint.Y;
                float d2 = dx * dx + dy * dy;

                if (d2 < minDist2)
                {
                    minDist2 = d2;
                    bestPoint = pt;
                    found = true;
                }
            }

            // found stays false when every candidate was rejected, so the caller gets false rather
            // than the (0,0) placeholder.
            if (!found) return false;

            intersection = bestPoint;
            return true;
        }


        /// <summary>
        /// 直線と円の交点を計算
        /// </summary>
        /// <param name="p1">線分始点</param>
        /// <param name="p2">線分終点</param>
        /// <param name="center">円の中心</param>
        /// <param name="radius">円の半径</param>
        /// <returns>交点リスト（0～2点）</returns>
        public static List<PointF> IntersectLineAndCircle(
    PointF p1, PointF p2,
    PointF center, float radius)
        {
            var result = new List<PointF>();

            // The tolerance is negative, so it marks how far below zero the discriminant may fall
            // and still count as a tangent.
            float eps = -0.001f;

            float dx = p2.X - p1.X;
            float dy = p2.Y - p1.Y;

            // These are the coefficients of |p1 + t·d − center|² = r² as a quadratic in t. a is
            // the squared line length; b and c come from the offset of p1 to the center.
            float a = dx * dx + dy * dy;
            float b = 2f * (dx * (p1.X - center.X) + dy * (p1.Y - center.Y));
            float c = (p1.X - center.X) * (p1.X - center.X)
                    + (p1.Y - center.Y) * (p1.Y - center.Y)
                    - radius * radius;

            float det = b * b - 4 * a * c;

            // 浮動小数点誤差の吸収
            if (det < eps) return result;   // 明確な判別式マイナス
            // A discriminant in [-0.001, 0) is snapped to 0, so a near-miss or near-tangent is
            // reported as a single touching point.
            if (det < 0 && det >= eps) det = 0;

            float sqrtDet = (float)Math.Sqrt(det);

            // Both roots use the infinite line, with t outside [0,1] allowed. Example: p1(-2,0)
            // p2(2,0), center (0,0), r=1 gives a=16, b=-16, c=3, det=64; t1=0.75 gives (1,0) and
            // t2=0.25 gives (-1,0).
            float t1 = (-b + sqrtDet) / (2f * a);
            float t2 = (-b - sqrtDet) / (2f * a);

            PointF i1 = new PointF(p1.X + t1 * dx, p1.Y + t1 * dy);
            PointF i2 = new PointF(p1.X + t2 * dx, p1.Y + t2 * dy);

            // 接線解の時は1点だけ
            result.Add(i1);
            // Only an exact zero, including one set by the snap above, drops the second root.
            // Otherwise two points are returned in t1, t2 order.
            if (det != 0) result.Add(i2);

            return result;
        }


        /// <summary>
        /// 2円（2つの半円弧）の交点を計算
        /// </summary>
        /// <param name="c1">円1の中心</param>
        /// <param name="r1">円1の半径</param>
        /// <param name="c2">円2の中心</param>
        /// <param name="r2">円2の半径</param>
        /// <returns>交点リスト（0～2点）</returns>
        public static List<PointF> IntersectCircles(
            PointF c1, float r1,
            PointF c2, float r2)
        {
            var result = new System.Collections.Generic.List<PointF>();

            float dx = c2.X - c1.X;
            float dy = c2.Y - c1.Y;
            float d = (float)Math.Sqrt(dx * dx + dy * dy);

            // The ±0.001 slack accepts circles that just miss by rounding. The d<0.001 test also
            // excludes concentric circles, which would otherwise divide by zero below.
            if (d > (r1 + r2 + 0.001f) || d < Math.Abs(r1 - r2) - 0.001f || Math.Abs(d) < 0.001f)
                return result; // 交点なしまたは同心円

            // a is the distance from c1, along the line of centres, to the foot of the common
            // chord; h is half the chord length. Example: c1(0,0) r1=5, c2(6,0) r2=5 gives d=6,
            // a=3, h=4, and the points (3,4) and (3,-4).
            float a = (r1 * r1 - r2 * r2 + d * d) / (2 * d);
            float h2 = r1 * r1 - a * a;
            // A circle accepted by the slack can make h2 slightly negative; clamping gives h=0, so
            // both results are the same touching point.
            if (h2 < 0) h2 = 0; // 数値誤差吸収
            float h = (float)Math.Sqrt(h2);

            float px = c1.X + a * (dx / d);
            float py = c1.Y + a * (dy / d);

            // (rx, ry) is the centre-line direction turned 90° and scaled to h. The first point
            // added is the one on the +90° side of c1→c2.
            float rx = -dy * (h / d);
            float ry = dx * (h / d);

            result.Add(new PointF(px + rx, py + ry));
            result.Add(new PointF(px - rx, py - ry));

            return result;
        }

        /// <summary>
        /// ある点が円弧上にあるかどうかの判定（現状は常にtrueを返す）
        /// </summary>
        public static bool IsPointOnArc(PointF center, float radius, PointF point, bool isCW)
        {
            // atan2 gives (-π, π] and is then wrapped into [0, 2π).
            float angle = (float)Math.Atan2(point.Y - center.Y, point.X - center.X);
            angle = NormalizeAngle(angle);

            return true;
        }

        /// <summary>
        /// Adds or subtracts 2π until the angle lies in [0, 2π); for example -π/2 becomes 3π/2.
        /// </summary>
        private static float NormalizeAngle(float angle)
        {
            while (angle < 0) angle += 2 * (float)Math.PI;
            while (angle >= 2 * (float)Math.PI) angle -= 2 * (float)Math.PI;
            return angle;
        }
        


        #endregion

        /// <summary>
        /// 2つの円弧の交点を計算します。
        /// </summary>
        /// <param name="center1">円弧1の中心</param>
        /// <param name="radius1">円弧1の半径</param>
        /// <param name="isCW1">円弧1が時計回りか</param>
        /// <param name="center2">円弧2の中心</param>
        /// <param name="radius2">円弧2の半径</param>
        /// <param name="isCW2">円弧2が時計回りか</param>
        /// <param name="intersection">交点</param>
        /// <returns>交点が存在する場合はtrue</returns>
        public static bool IntersectArcs(
            PointF center1, float radius1, bool isCW1,
            PointF center2, float radius2, bool isCW2,
            out PointF intersection)
        {
            intersection = new PointF();

            // The arc-direction flags matter only through IsPointOnArc. The return is the first
            // candidate in IntersectCircles order that both arc tests accept.
            var intersections = IntersectCircles(center1, radius1, center2, radius2);
            foreach (var pt in intersections)
            {
                if (IsPointOnArc(center1, radius1, pt, isCW1) && IsPointOnArc(center2, radius2, pt, isCW2))
                {
                    intersection = pt;
                    return true;
                }
            }
            return false;
        }

        #region オートアップデート

        private void sampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 起動フォルダを開く
            Process.Start(Application.StartupPath);
        }

        #endregion

        /// <summary>
        /// GCodeにG41/G42が含まれているか確認
        /// </summary>
        private bool ContainsG41G42OutsideComments()
        {
            // The whole editor text is scanned, not just the current line.
            string gcode = textBox1.Text;

            // コメント（括弧内）を除去
            string noComment = Regex.Replace(gcode, @"\([^)]*\)", "");



            // 大文字小文字を区別せず、G41 または G42 が含まれているかチェック
            string upper = noComment.ToUpper();
            // This is a plain substring test on the comment-stripped text, so any word containing
            // G41 or G42 counts, in either letter case. Text after an unmatched "(" is not removed
            // by the pattern above.
            return upper.Contains("G41") || upper.Contains("G42");
        }

        #region  3Dビューアー

        private void buttonSTLViwe_Click(object sender, EventArgs e)
        {
            // Opacity is reset first so a form that was hidden by transparency becomes visible,
            // then it is shown and brought forward before tab index 5 is selected.
            form3.Opacity = 1;      // 透明解除
            form3.Show();           // 表示
            form3.Activate();      // 前面に表示
            form3.F3tabControl.SelectedIndex = 5;
        }

        private void checkBoxSTLViwe_CheckedChanged(object sender, EventArgs e)
        {

            // Toggling the option redraws the whole view so it takes effect at once.
            Graphic_OpenTK_DXF();

        }

        private void textBoxSTL_ZCut_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave6();
        }

        /// <summary>
        /// Each box has its own try, so one bad expression only paints that box red and the others
        /// are still reformatted and stored.
        /// </summary>
        private void TxtLeave6()
        {
            float k = 0;
            try
            {
                // For a numeric result, "0.0##" keeps one to three decimals: 3 becomes "3.0" and
                // 1.23456 becomes "1.235". The setting is written only after the evaluation
                // succeeds, so a failed entry leaves the stored value unchanged.
                textBoxSTL_ZCut.Text = String.Format("{0:0.0##}", EvaluateExpression(textBoxSTL_ZCut.Text));
                Properties.Settings.Default.D_textBoxSTL_ZCut = textBoxSTL_ZCut.Text;
                textBoxSTL_ZCut.BackColor = SystemColors.Window;
                k = float.Parse(textBoxSTL_ZCut.Text);
            }
            catch (Exception)
            {
                textBoxSTL_ZCut.BackColor = Color.OrangeRed;
            }
            try
            {
                tBstlXN.Text = String.Format("{0:0.0##}", EvaluateExpression(tBstlXN.Text));
                Properties.Settings.Default.D_tBstlXN = tBstlXN.Text;
                tBstlXN.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tBstlXN.BackColor = Color.OrangeRed;
            }
            try
            {
                tBstlXP.Text = String.Format("{0:0.0##}", EvaluateExpression(tBstlXP.Text));
                Properties.Settings.Default.D_tBstlXP = tBstlXP.Text;
                tBstlXP.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tBstlXP.BackColor = Color.OrangeRed;
            }
            try
            {
                tBstlYN.Text = String.Format("{0:0.0##}", EvaluateExpression(tBstlYN.Text));
                Properties.Settings.Default.D_tBstlYN = tBstlYN.Text;
                tBstlYN.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tBstlYN.BackColor = Color.OrangeRed;
            }
            try
            {
                tBstlYP.Text = String.Format("{0:0.0##}", EvaluateExpression(tBstlYP.Text));
                Properties.Settings.Default.D_tBstlYP = tBstlYP.Text;
                tBstlYP.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tBstlYP.BackColor = Color.OrangeRed;
            }

        }

        private void checkBoxSTLBox_CheckedChanged(object sender, EventArgs e)
        {
            // The bounding-box group is visible exactly while the box is checked.
            groupBoxStlBox.Visible = checkBoxSTLBox.Checked;
        }

        #endregion  3Dビューアー



        private void cBoxClipper2_CheckedChanged(object sender, EventArgs e)
        {
            // The ForeColor set here is the flag tested on the next line, so the branch follows
            // Checked.
            cBoxClipper2.ForeColor = cBoxClipper2.Checked ? Color.OrangeRed : SystemColors.ControlText;

            if (cBoxClipper2.ForeColor == Color.OrangeRed)
            {
                // With Clipper2 on, only the selected mode button is shown in OrangeRed and the
                // rest use the default colour.
                F1radioB_Ps.ForeColor = F1radioB_Ps.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_PsI.ForeColor = F1radioB_PsI.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_Is.ForeColor = F1radioB_Is.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_IsS.ForeColor = F1radioB_IsS.Checked ? Color.OrangeRed : SystemColors.ControlText;
                F1radioB_T.ForeColor = F1radioB_T.Checked ? Color.OrangeRed : SystemColors.ControlText;
            }
            else
            {
                F1radioB_Ps.ForeColor = SystemColors.ControlText;
                F1radioB_PsI.ForeColor = SystemColors.ControlText;
                F1radioB_Is.ForeColor = SystemColors.ControlText;
                F1radioB_IsS.ForeColor = SystemColors.ControlText;
                F1radioB_T.ForeColor = SystemColors.ControlText;
            }
        }


        private void cMergCoLi_CheckedChanged(object sender, EventArgs e)
        {
            //ラインの数値のみ反映をかける処理
            if (cReArFrLi.Checked == false)
            {
                cMergCoAr.Checked = false;
                cReArFrLi.ForeColor = Color.Gray;
            }
            else
            {
                //OFFからのON
                if(prevReArFrLi==false)
                { 
                    cMergCoAr.Checked= true;
                    cMergCoAr.ForeColor = Color.Gray;
                }
                else
                {
                    cReArFrLi.ForeColor = SystemColors.ControlText;
                    cMergCoAr.ForeColor = SystemColors.ControlText;
                }
                
            }
            // This must run after the branch above, because the next call compares against it to
            // detect the off-to-on change.
            prevReArFrLi = cReArFrLi.Checked;

            // The three states are stored after the forced changes above, so the settings hold the
            // adjusted values.
            Properties.Settings.Default.D_cMergCoLi = cMergCoLi.Checked;
            Properties.Settings.Default.D_cReArFrLi = cReArFrLi.Checked;
            Properties.Settings.Default.D_cMergCoAr = cMergCoAr.Checked;

            // The colours set in the branches above are reassigned here from each control's final
            // Checked state. Unchecked options, and the two text boxes tied to cReArFrLi, become
            // grey.
            if (cMergCoLi.Checked) cMergCoLi.ForeColor = SystemColors.ControlText; else cMergCoLi.ForeColor = Color.Gray;

            if (cReArFrLi.Checked)
            {
                cReArFrLi.ForeColor = SystemColors.ControlText;
                tReArFrLi1.ForeColor = SystemColors.ControlText;
                tReArFrLi2.ForeColor = SystemColors.ControlText;
            }
            else
            {
                cReArFrLi.ForeColor = Color.Gray;
                tReArFrLi1.ForeColor = Color.Gray;
                tReArFrLi2.ForeColor = Color.Gray;
            }

            if (cMergCoAr.Checked) cMergCoAr.ForeColor = SystemColors.ControlText; else cMergCoAr.ForeColor = Color.Gray;

            // The segment texts are copied as typed, without evaluation; TxtLeave7 is the place
            // that reformats them.
            Properties.Settings.Default.D_tMergCoSeg1 = tMergCoSeg1.Text;
            Properties.Settings.Default.D_tMergCoSeg2 = tMergCoSeg2.Text;
        }


        private void rBCornerR_CheckedChanged(object sender, EventArgs e)
        {
            // All three radio states are written on every call, so the settings match whichever of
            // them fired.
            Properties.Settings.Default.D_rBCornerR = rBCornerR.Checked;
            Properties.Settings.Default.D_rBCornerC = rBCornerC.Checked;
            Properties.Settings.Default.D_rBCorner = rBCorner.Checked;

            // The selected corner mode keeps the default colour and the other two turn grey.
            if (rBCornerR.Checked) rBCornerR.ForeColor = SystemColors.ControlText; else rBCornerR.ForeColor = Color.Gray;
            if (rBCornerC.Checked) rBCornerC.ForeColor = SystemColors.ControlText; else rBCornerC.ForeColor = Color.Gray;
            if (rBCorner.Checked) rBCorner.ForeColor = SystemColors.ControlText; else rBCorner.ForeColor = Color.Gray;
        }

        private void F1cBSnapV_CheckedChanged(object sender, EventArgs e)
        {
            if (F1cBSnapV.Checked)
            {
                F1cBSnapV.ForeColor = SystemColors.ControlText;
                F1tSnapV.ForeColor = SystemColors.ControlText;
            }
            else
            {
                F1cBSnapV.ForeColor = Color.Gray;
                F1tSnapV.ForeColor = Color.Gray;
            }
            // The snap value box is greyed together with its checkbox, but its text is still kept
            // and stored.
            Properties.Settings.Default.D_F1cBSnapV = F1cBSnapV.Checked;

        }

        private void F1tSnapV_MouseLeave(object sender, EventArgs e)
        {
            TxtLeave7();
        }

        /// <summary>
        /// This follows the same pattern as TxtLeave6: each box is evaluated, reformatted and
        /// stored in its own try, and a failure only marks that box OrangeRed.
        /// </summary>
        private void TxtLeave7()
        {
            try
            {
                F1tSnapV.Text = String.Format("{0:0.0##}", EvaluateExpression(F1tSnapV.Text));
                F1tSnapV.BackColor = SystemColors.Window;
                Properties.Settings.Default.D_F1tSnapV = F1tSnapV.Text;
            }
            catch (Exception)
            {
                F1tSnapV.BackColor = Color.OrangeRed;
            }
            try
            {
                tReSeg.Text = String.Format("{0:0.0##}", EvaluateExpression(tReSeg.Text));
                Properties.Settings.Default.D_tReSeg = tReSeg.Text;
                tReSeg.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tReSeg.BackColor = Color.OrangeRed;
            }
            try
            {
                tMergCoSeg1.Text = String.Format("{0:0.0##}", EvaluateExpression(tMergCoSeg1.Text));
                Properties.Settings.Default.D_tMergCoSeg1 = tMergCoSeg1.Text;
                tMergCoSeg1.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tMergCoSeg1.BackColor = Color.OrangeRed;
            }
            try
            {
                tMergCoSeg2.Text = String.Format("{0:0.0##}", EvaluateExpression(tMergCoSeg2.Text));
                Properties.Settings.Default.D_tMergCoSeg2 = tMergCoSeg2.Text;
                tMergCoSeg2.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tMergCoSeg2.BackColor = Color.OrangeRed;
            }
            try
            {
                tReArFrLi1.Text = String.Format("{0:0.0##}", EvaluateExpression(tReArFrLi1.Text));
                Properties.Settings.Default.D_tReArFrLi1 = tReArFrLi1.Text;
                tReArFrLi1.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tReArFrLi1.BackColor = Color.OrangeRed;
            }
            try
            {
                // This box uses "0", which rounds a numeric result to a whole number, so 2.6 is
                // shown and stored as "3".
                tReArFrLi2.Text = String.Format("{0:0}", EvaluateExpression(tReArFrLi2.Text));
                Properties.Settings.Default.D_tReArFrLi2 = tReArFrLi2.Text;
                tReArFrLi2.BackColor = SystemColors.Window;
            }
            catch (Exception)
            {
                tReArFrLi2.BackColor = Color.OrangeRed;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base call always
            // runs so the form's own handles are freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
