/*
 * Validates numeric text boxes on the form, rewrites each box's text through EvaluateExpression
 * and a fixed number format, and copies the result into Properties.Settings.Default. Each field is
 * handled in its own try block. On success the box gets the normal window color. On an
 * out-of-range value it turns OrangeRed and gets a fallback. On any exception it only turns
 * OrangeRed, and its text is left as it was at that moment. TxtLeave4 also derives gear dimensions
 * from its fields for four labels, while the event handlers debounce form moves before starting
 * backgroundWorker1 and check offsets before building outline text and redrawing the DXF view.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Win32;


using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;

using Clipper2Lib;
using netDxf;
using System.Data.SqlTypes;

namespace NC2T
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs the same evaluate, format, store and check sequence over every box below, each in
        /// its own try block. An error in one box turns only that box OrangeRed, and the later
        /// boxes are still processed. Boxes differ only in number format, parse type (float or int)
        /// and whether a lower bound with a fallback value applies.
        /// </summary>
        private void TxtLeave3()
        {
            try
            {
                // "{0:0.0##}" keeps one to three decimals, so an evaluated 3 becomes "3.0", 2.5
                // stays "2.5" and 1.23456 rounds to "1.235". An exception here, from
                // EvaluateExpression or the formatting, skips the rest of the block and leaves the
                // old text in the box.
                textBoxCAM_CirH.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxCAM_CirH.Text));
                // The setting is written before the range check, so an out-of-range value is
                // stored first and then overwritten by the fallback below.
                Properties.Settings.Default.D_textBoxCAM_CirH = textBoxCAM_CirH.Text;
                // Resetting the color here clears an OrangeRed mark left by an earlier failed
                // pass; the check below can set it again.
                textBoxCAM_CirH.BackColor = SystemColors.Window;
                // string.Format and float.Parse both use the current culture, so the text just
                // formatted parses back to the same value, e.g. "3.0" gives 3.
                float h = float.Parse(textBoxCAM_CirH.Text);
                // Zero and negative values are rejected: e.g. -2 is replaced, so box and setting
                // both end up holding "5.0", and the box stays OrangeRed to show that a
                // replacement happened.
                if (h <= 0)
                {
                    textBoxCAM_CirH.BackColor = Color.OrangeRed;
                    textBoxCAM_CirH.Text = "5.0";
                    Properties.Settings.Default.D_textBoxCAM_CirH = textBoxCAM_CirH.Text;
                }
            }
            catch (Exception ex)
            {
                // The exception is not inspected and no fallback is written to settings; the box
                // is only colored.
                textBoxCAM_CirH.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxCAM_CirH0.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxCAM_CirH0.Text));
                Properties.Settings.Default.D_textBoxCAM_CirH0 = textBoxCAM_CirH0.Text;
                textBoxCAM_CirH0.BackColor = SystemColors.Window;
                float h = float.Parse(textBoxCAM_CirH0.Text);
                // Unlike the box above, zero passes here; only negative values fall back to "0.0".
                if (h < 0)
                {
                    textBoxCAM_CirH0.BackColor = Color.OrangeRed;
                    textBoxCAM_CirH0.Text = "0.0";
                    Properties.Settings.Default.D_textBoxCAM_CirH0 = textBoxCAM_CirH0.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxCAM_CirH0.BackColor = Color.OrangeRed;
            }

            try
            {
                // Z1 through Z3 and R1 through R3 have no range check, so any value that evaluates
                // and parses is accepted, including zero and negatives.
                textBoxZ1.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxZ1.Text));
                Properties.Settings.Default.D_textBoxZ1 = textBoxZ1.Text;
                textBoxZ1.BackColor = SystemColors.Window;
                // The parsed value is not used afterward; only a parse failure matters, because it
                // sends control to the catch that colors the box.
                float r = float.Parse(textBoxZ1.Text);
            }
            catch (Exception ex)
            {
                textBoxZ1.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxZ2.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxZ2.Text));
                Properties.Settings.Default.D_textBoxZ2 = textBoxZ2.Text;
                textBoxZ2.BackColor = SystemColors.Window;
                float r = float.Parse(textBoxZ2.Text);
            }
            catch (Exception ex)
            {
                textBoxZ2.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxZ3.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxZ3.Text));
                Properties.Settings.Default.D_textBoxZ3 = textBoxZ3.Text;
                textBoxZ3.BackColor = SystemColors.Window;
                float r = float.Parse(textBoxZ3.Text);
            }
            catch (Exception ex)
            {
                textBoxZ3.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxR1.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxR1.Text));
                Properties.Settings.Default.D_textBoxR1 = textBoxR1.Text;
                textBoxR1.BackColor = SystemColors.Window;
                float s = float.Parse(textBoxR1.Text);
            }
            catch (Exception ex)
            {
                textBoxR1.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxR2.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxR2.Text));
                Properties.Settings.Default.D_textBoxR2 = textBoxR2.Text;
                textBoxR2.BackColor = SystemColors.Window;
                float s = float.Parse(textBoxR2.Text);
            }
            catch (Exception ex)
            {
                textBoxR2.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxR3.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxR3.Text));
                Properties.Settings.Default.D_textBoxR3 = textBoxR3.Text;
                textBoxR3.BackColor = SystemColors.Window;
                float s = float.Parse(textBoxR3.Text);
            }
            catch (Exception ex)
            {
                textBoxR3.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxQ2.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxQ2.Text));
                Properties.Settings.Default.D_textBoxQ2 = textBoxQ2.Text;
                textBoxQ2.BackColor = SystemColors.Window;
                float q = float.Parse(textBoxQ2.Text);
                // Q2 must be strictly positive; 0 or less falls back to "1.0".
                if (q <= 0)
                {
                    textBoxQ2.BackColor = Color.OrangeRed;
                    textBoxQ2.Text = "1.0";
                    Properties.Settings.Default.D_textBoxQ2 = textBoxQ2.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxQ2.BackColor = Color.OrangeRed;
            }
            try
            {
                // Unlike the boxes above, the F, T, S and G boxes use "{0}", so the evaluated
                // result is not rounded to three decimals.
                textBoxF1.Text = string.Format("{0}", EvaluateExpression(textBoxF1.Text));
                Properties.Settings.Default.D_textBoxF1 = textBoxF1.Text;
                textBoxF1.BackColor = SystemColors.Window;
                float f = float.Parse(textBoxF1.Text);
                // F1 and F2 fall back to 100 and F3 to 500 when the value is 0 or less.
                if (f <= 0)
                {
                    textBoxF1.BackColor = Color.OrangeRed;
                    textBoxF1.Text = 100.ToString();
                    Properties.Settings.Default.D_textBoxF1 = textBoxF1.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxF1.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxF2.Text = string.Format("{0}", EvaluateExpression(textBoxF2.Text));
                Properties.Settings.Default.D_textBoxF2 = textBoxF2.Text;
                textBoxF2.BackColor = SystemColors.Window;
                float f = float.Parse(textBoxF2.Text);
                if (f <= 0)
                {
                    textBoxF2.BackColor = Color.OrangeRed;
                    textBoxF2.Text = 100.ToString();
                    Properties.Settings.Default.D_textBoxF2 = textBoxF2.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxF2.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxF3.Text = string.Format("{0}", EvaluateExpression(textBoxF3.Text));
                Properties.Settings.Default.D_textBoxF3 = textBoxF3.Text;
                textBoxF3.BackColor = SystemColors.Window;
                float f = float.Parse(textBoxF3.Text);
                if (f <= 0)
                {
                    textBoxF3.BackColor = Color.OrangeRed;
                    textBoxF3.Text = 500.ToString();
                    Properties.Settings.Default.D_textBoxF3 = textBoxF3.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxF3.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxT1.Text = string.Format("{0}", EvaluateExpression(textBoxT1.Text));
                Properties.Settings.Default.D_textBoxT1 = textBoxT1.Text;
                textBoxT1.BackColor = SystemColors.Window;
                // T boxes are parsed as int, so the evaluated result must print as a whole number.
                // A result such as "2.5" makes int.Parse throw, and the box is colored while "2.5"
                // stays both in the box and in settings, because those were written before the
                // parse.
                int t = int.Parse(textBoxT1.Text);
                // Fallbacks differ per box: T1 gets 1, T2 gets 2 and T3 gets 3.
                if (t <= 0)
                {
                    textBoxT1.BackColor = Color.OrangeRed;
                    textBoxT1.Text = 1.ToString();
                    Properties.Settings.Default.D_textBoxT1 = textBoxT1.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxT1.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxT2.Text = string.Format("{0}", EvaluateExpression(textBoxT2.Text));
                Properties.Settings.Default.D_textBoxT2 = textBoxT2.Text;
                textBoxT2.BackColor = SystemColors.Window;
                int t = int.Parse(textBoxT2.Text);
                if (t <= 0)
                {
                    textBoxT2.BackColor = Color.OrangeRed;
                    textBoxT2.Text = 2.ToString();
                    Properties.Settings.Default.D_textBoxT2 = textBoxT2.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxT2.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxT3.Text = string.Format("{0}", EvaluateExpression(textBoxT3.Text));
                Properties.Settings.Default.D_textBoxT3 = textBoxT3.Text;
                textBoxT3.BackColor = SystemColors.Window;
                int t = int.Parse(textBoxT3.Text);
                if (t <= 0)
                {
                    textBoxT3.BackColor = Color.OrangeRed;
                    textBoxT3.Text = 3.ToString();
                    Properties.Settings.Default.D_textBoxT3 = textBoxT3.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxT3.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxS1.Text = string.Format("{0}", EvaluateExpression(textBoxS1.Text));
                Properties.Settings.Default.D_textBoxS1 = textBoxS1.Text;
                textBoxS1.BackColor = SystemColors.Window;
                int s = int.Parse(textBoxS1.Text);
                // S1, S2 and S3 fall back to 1000, 800 and 500 respectively.
                if (s <= 0)
                {
                    textBoxS1.BackColor = Color.OrangeRed;
                    textBoxS1.Text = 1000.ToString();
                    Properties.Settings.Default.D_textBoxS1 = textBoxS1.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxS1.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxS2.Text = string.Format("{0}", EvaluateExpression(textBoxS2.Text));
                Properties.Settings.Default.D_textBoxS2 = textBoxS2.Text;
                textBoxS2.BackColor = SystemColors.Window;
                int s = int.Parse(textBoxS2.Text);
                if (s <= 0)
                {
                    textBoxS2.BackColor = Color.OrangeRed;
                    textBoxS2.Text = 800.ToString();
                    Properties.Settings.Default.D_textBoxS2 = textBoxS2.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxS2.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxS3.Text = string.Format("{0}", EvaluateExpression(textBoxS3.Text));
                Properties.Settings.Default.D_textBoxS3 = textBoxS3.Text;
                textBoxS3.BackColor = SystemColors.Window;
                int s = int.Parse(textBoxS3.Text);
                if (s <= 0)
                {
                    textBoxS3.BackColor = Color.OrangeRed;
                    textBoxS3.Text = 500.ToString();
                    Properties.Settings.Default.D_textBoxS3 = textBoxS3.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxS3.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxG1.Text = string.Format("{0}", EvaluateExpression(textBoxG1.Text));
                Properties.Settings.Default.D_textBoxG1 = textBoxG1.Text;
                textBoxG1.BackColor = SystemColors.Window;
                int g = int.Parse(textBoxG1.Text);
                // All three G boxes fall back to 1 when the value is 0 or less.
                if (g <= 0)
                {
                    textBoxG1.BackColor = Color.OrangeRed;
                    textBoxG1.Text = 1.ToString();
                    Properties.Settings.Default.D_textBoxG1 = textBoxG1.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxG1.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxG2.Text = string.Format("{0}", EvaluateExpression(textBoxG2.Text));
                Properties.Settings.Default.D_textBoxG2 = textBoxG2.Text;
                textBoxG2.BackColor = SystemColors.Window;
                int g = int.Parse(textBoxG2.Text);
                if (g <= 0)
                {
                    textBoxG2.BackColor = Color.OrangeRed;
                    textBoxG2.Text = 1.ToString();
                    Properties.Settings.Default.D_textBoxG2 = textBoxG2.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxG2.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxG3.Text = string.Format("{0}", EvaluateExpression(textBoxG3.Text));
                Properties.Settings.Default.D_textBoxG3 = textBoxG3.Text;
                textBoxG3.BackColor = SystemColors.Window;
                int g = int.Parse(textBoxG3.Text);
                if (g <= 0)
                {
                    textBoxG3.BackColor = Color.OrangeRed;
                    textBoxG3.Text = 1.ToString();
                    Properties.Settings.Default.D_textBoxG3 = textBoxG3.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxG3.BackColor = Color.OrangeRed;
            }
            try
            {
                // The result is held as a double first so its magnitude can be tested before
                // formatting.
                double delta = EvaluateExpression(textBoxP1.Text);
                // Values within 0.0001 of zero are written as a plain "0" instead of the 0.0##
                // form. For example, 0.00004 gives "0", 0.25 gives "0.25" and 2 gives "2.0".
                textBoxP1.Text = Math.Abs(delta) < 0.0001 ? "0" : string.Format("{0:0.0##}", delta);
                Properties.Settings.Default.D_textBoxP1 = textBoxP1.Text;
                textBoxP1.BackColor = SystemColors.Window;
                float o = float.Parse(textBoxP1.Text);
                // Negative results fall back to "0"; e.g. -0.5 is replaced, while -0.00004 has
                // already become "0" above and passes.
                if (o < 0)
                {
                    textBoxP1.BackColor = Color.OrangeRed;
                    textBoxP1.Text = 0.ToString();
                    Properties.Settings.Default.D_textBoxP1 = textBoxP1.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxP1.BackColor = Color.OrangeRed;
            }
            try
            {
                double delta = EvaluateExpression(textBoxP3.Text);
                textBoxP3.Text = Math.Abs(delta) < 0.0001 ? "0" : string.Format("{0:0.0##}", delta);
                Properties.Settings.Default.D_textBoxP3 = textBoxP3.Text;
                textBoxP3.BackColor = SystemColors.Window;
                float o = float.Parse(textBoxP3.Text);
                if (o < 0)
                {
                    textBoxP3.BackColor = Color.OrangeRed;
                    textBoxP3.Text = 0.ToString();
                    Properties.Settings.Default.D_textBoxP3 = textBoxP3.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxP3.BackColor = Color.OrangeRed;
            }
        }
        /// <summary>
        /// Validates the gear boxes and then fills four labels with values derived from them. The
        /// locals start at defaults and are overwritten only when a box evaluates and parses. If a
        /// box fails, its local keeps the default, so the labels still show numbers computed from
        /// the remaining fields. Only module and kos are also reset when out of range; the other
        /// parsed values feed the labels as they are.
        /// </summary>
        private void TxtLeave4()     // gear---------------
        {
            float module = 2.0F, ps = 0.0F, ps1 = 0.0F, hd = 0.0F, cp = 0.1F, cr = 0.2F, psa = 45.0F;
            float ph = 0.0F, shx = 3.0F, rd = 10.0F, fd = 0.0F;
            int kos = 20, sn = 10;

            try
            {
                textBoxGm.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxGm.Text));
                Properties.Settings.Default.D_textBoxGm = textBoxGm.Text;
                textBoxGm.BackColor = SystemColors.Window;
                module = float.Parse(textBoxGm.Text);
                if (module <= 0)
                {
                    textBoxGm.BackColor = Color.OrangeRed;
                    textBoxGm.Text = "2.0";
                    // Resetting module as well as the text keeps the label formulas below from
                    // using a zero or negative module.
                    module = 2.0F;
                    Properties.Settings.Default.D_textBoxGm = textBoxGm.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxGm.BackColor = Color.OrangeRed;
            }
            try
            {
                // "{0:0}" rounds to a whole number, so an evaluated 20.6 becomes "21" and
                // int.Parse accepts it as long as it fits in an int.
                textBoxGz.Text = string.Format("{0:0}", EvaluateExpression(textBoxGz.Text));
                Properties.Settings.Default.D_textBoxGz = textBoxGz.Text;
                textBoxGz.BackColor = SystemColors.Window;
                kos = int.Parse(textBoxGz.Text);
                if (kos <= 0)
                {
                    textBoxGz.BackColor = Color.OrangeRed;
                    textBoxGz.Text = 20.ToString();
                    // kos is reset together with the text, like module above, so the labels use
                    // 20.
                    kos = 20;
                    Properties.Settings.Default.D_textBoxGz = textBoxGz.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxGz.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxSeg.Text = string.Format("{0:0}", EvaluateExpression(textBoxSeg.Text));
                Properties.Settings.Default.D_textBoxSeg = textBoxSeg.Text;
                textBoxSeg.BackColor = SystemColors.Window;
                sn = int.Parse(textBoxSeg.Text);
                // textBoxSeg must hold a positive whole number; 0 or less shows "10".
                if (sn <= 0)
                {
                    textBoxSeg.BackColor = Color.OrangeRed;
                    textBoxSeg.Text = 10.ToString();
                    Properties.Settings.Default.D_textBoxSeg = textBoxSeg.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxSeg.BackColor = Color.OrangeRed;
            }
            try
            {
                // "{0:0.###}" drops trailing zeros, so 90 shows as "90" and 12.5 as "12.5". The
                // value must be at least 0 and below 360; both 360 and -10 fall back to "0".
                textBoxFirDeg.Text = string.Format("{0:0.###}", EvaluateExpression(textBoxFirDeg.Text));
                Properties.Settings.Default.D_textBoxFirDeg = textBoxFirDeg.Text;
                textBoxFirDeg.BackColor = SystemColors.Window;
                fd = float.Parse(textBoxFirDeg.Text);
                if (fd < 0 || fd >= 360)
                {
                    textBoxFirDeg.BackColor = Color.OrangeRed;
                    textBoxFirDeg.Text = 0.ToString();
                    Properties.Settings.Default.D_textBoxFirDeg = textBoxFirDeg.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxFirDeg.BackColor = Color.OrangeRed;
            }
            try
            {
                // Gx, TipA and RootA are not range-checked, so their values, negative ones
                // included, reach the label formulas below directly.
                textBoxGx.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxGx.Text));
                Properties.Settings.Default.D_textBoxGx = textBoxGx.Text;
                textBoxGx.BackColor = SystemColors.Window;
                ps = float.Parse(textBoxGx.Text);
            }
            catch (Exception ex)
            {
                textBoxGx.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxTipA.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxTipA.Text));
                Properties.Settings.Default.D_textBoxTipA = textBoxTipA.Text;
                textBoxTipA.BackColor = SystemColors.Window;
                ps1 = float.Parse(textBoxTipA.Text);
            }
            catch (Exception ex)
            {
                textBoxTipA.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxRootA.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxRootA.Text));
                Properties.Settings.Default.D_textBoxRootA = textBoxRootA.Text;
                textBoxRootA.BackColor = SystemColors.Window;
                hd = float.Parse(textBoxRootA.Text);
            }
            catch (Exception ex)
            {
                textBoxRootA.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxChaTip.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxChaTip.Text));
                Properties.Settings.Default.D_textBoxChaTip = textBoxChaTip.Text;
                textBoxChaTip.BackColor = SystemColors.Window;
                cp = float.Parse(textBoxChaTip.Text);
                // ChaTip and ChaRoot accept zero; only negatives fall back to "0.1" and "0.2".
                if (cp < 0)
                {
                    textBoxChaTip.BackColor = Color.OrangeRed;
                    textBoxChaTip.Text = "0.1";
                    Properties.Settings.Default.D_textBoxChaTip = textBoxChaTip.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxChaTip.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxChaRoot.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxChaRoot.Text));
                Properties.Settings.Default.D_textBoxChaRoot = textBoxChaRoot.Text;
                textBoxChaRoot.BackColor = SystemColors.Window;
                cr = float.Parse(textBoxChaRoot.Text);
                if (cr < 0)
                {
                    textBoxChaRoot.BackColor = Color.OrangeRed;
                    textBoxChaRoot.Text = "0.2";
                    Properties.Settings.Default.D_textBoxChaRoot = textBoxChaRoot.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxChaRoot.BackColor = Color.OrangeRed;
            }
            try
            {
                // GSX and GSY accept any value that evaluates and parses.
                textBoxGSX.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxGSX.Text));
                Properties.Settings.Default.D_textBoxGSX = textBoxGSX.Text;
                textBoxGSX.BackColor = SystemColors.Window;
                psa = float.Parse(textBoxGSX.Text);
            }
            catch (Exception ex)
            {
                textBoxGSX.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxGSY.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxGSY.Text));
                Properties.Settings.Default.D_textBoxGSY = textBoxGSY.Text;
                textBoxGSY.BackColor = SystemColors.Window;
                ph = float.Parse(textBoxGSY.Text);
            }
            catch (Exception ex)
            {
                textBoxGSY.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxGSD.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxGSD.Text));
                Properties.Settings.Default.D_textBoxGSD = textBoxGSD.Text;
                textBoxGSD.BackColor = SystemColors.Window;
                shx = float.Parse(textBoxGSD.Text);
                // GSD and GCD must be strictly positive, falling back to "3.0" and "10.0".
                if (shx <= 0)
                {
                    textBoxGSD.BackColor = Color.OrangeRed;
                    textBoxGSD.Text = "3.0";
                    Properties.Settings.Default.D_textBoxGSD = textBoxGSD.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxGSD.BackColor = Color.OrangeRed;
            }
            try
            {
                textBoxGCD.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxGCD.Text));
                Properties.Settings.Default.D_textBoxGCD = textBoxGCD.Text;
                textBoxGCD.BackColor = SystemColors.Window;
                rd = float.Parse(textBoxGCD.Text);
                if (rd <= 0)
                {
                    textBoxGCD.BackColor = Color.OrangeRed;
                    textBoxGCD.Text = "10.0";
                    Properties.Settings.Default.D_textBoxGCD = textBoxGCD.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxGCD.BackColor = Color.OrangeRed;
            }
            // The first two labels depend only on module and kos. With module 2 and kos 20 they
            // show 40 and 6.283 (2 × 3.14159 = 6.28318, rounded to three decimals).
            labelGPD.Text = "ピッチ円： " + string.Format("{0:0.0##}", module * kos);
            labelGCP.Text = "円ピッチ： " + string.Format("{0:0.0##}", module * 3.14159F);
            // This value is module·kos + 2·module·(1 + ps) + ps1. With module 2, kos 20, ps 0 and
            // ps1 0 it is 40 + 4 = 44, and ps 0.5 would raise it to 46.
            labelGTD.Text = "歯先円： " + string.Format("{0:0.0##}", module * kos + 2.0F * module * (1.0F + ps) + ps1);
            // checkBoxGA selects the constant used for the last label: 1.25 when checked, 1.157
            // when not. With module 2, kos 20, ps 0 and hd 0 that gives 40 − 5 = 35 versus 40 −
            // 4.628 = 35.372.
            if (checkBoxGA.Checked == true)
            {
                labelGRD.Text = "歯底円： " + string.Format("{0:0.0##}", module * kos - 2.0F * module * (1.25F - ps) + hd);
            }
            else
            {
                labelGRD.Text = "歯底円： " + string.Format("{0:0.0##}", module * kos - 2.0F * module * (1.157F - ps) + hd);
            }

        }
        /// <summary>
        /// Validates the single diameter box on its panel. A value of 0 or less shows "5.0" and is
        /// stored that way, and any exception only colors the box. The parsed dia is used only for
        /// that check.
        /// </summary>
        private void TxtLeave5()    //  CircleOut---------------------------
        {
            float dia = 5.0F;
            try
            {
                textBoxCa_Cir.Text = string.Format("{0:0.0##}", EvaluateExpression(textBoxCa_Cir.Text));
                Properties.Settings.Default.D_textBoxCa_Cir = textBoxCa_Cir.Text;
                textBoxCa_Cir.BackColor = SystemColors.Window;
                dia = float.Parse(textBoxCa_Cir.Text);
                if (dia <= 0)
                {
                    textBoxCa_Cir.BackColor = Color.OrangeRed;
                    textBoxCa_Cir.Text = "5.0";
                    Properties.Settings.Default.D_textBoxCa_Cir = textBoxCa_Cir.Text;
                }
            }
            catch (Exception ex)
            {
                textBoxCa_Cir.BackColor = Color.OrangeRed;
            }
        }

        private void F1tSXY_MouseLeave(object sender, EventArgs e)  //-------------SX  SY
        {
            TxtLeave();
        }

        private void F1tGear_MouseLeave(object sender, EventArgs e)     // gear
        {
            TxtLeave4();
        }
        /// <summary>
        /// Runs TxtLeave as soon as the pointer enters button1, so the boxes it covers are
        /// rewritten before a click on that button can happen.
        /// </summary>
        private void button1_MouseEnter(object sender, EventArgs e)
        {
            TxtLeave();
        }
        /// <summary>
        /// Stop followed by Start restarts the interval on every move event. A continuous drag
        /// keeps pushing the tick back, so F1FormMoveT_Tick fires only after moving has paused for
        /// one full interval.
        /// </summary>
        private void Form1_Move(object sender, EventArgs e)
        {
            F1FormMoveT.Stop();
            F1FormMoveT.Start();
        }

        private void F1FormMoveT_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each restart produce a single tick. Nothing happens when
            // text1Copy is null or empty. If backgroundWorker1 is already running, no second run
            // is queued, and label3 shows a busy message instead.
            F1FormMoveT.Stop();
            if (text1Copy == "" || text1Copy == null) return;
            if (backgroundWorker1.IsBusy != true)
            {
                label3.Text = ""; // ラベル消去
                backgroundWorker1.RunWorkerAsync();
            }
            else if (backgroundWorker1.IsBusy == true)
            {
                label3.Text = "処理：解析中（ビジー状態）";
            }

        }
        /// <summary>
        /// Both offset boxes must parse as plain numbers after trimming before any outline work.
        /// The first box that fails gets a warning dialog, focus and full selection, and the
        /// handler returns with nothing changed.
        /// </summary>
        private void buttonOL_Click(object sender, EventArgs e)
        {
            double moveX;
            if (Double.TryParse(F1tMovTX.Text.Trim(), out moveX) != true)
            {
                MessageBox.Show("X方向の移動量には数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                F1tMovTX.Focus();
                F1tMovTX.SelectAll();
                return;
            }
            double moveY;
            if (Double.TryParse(F1tMovTY.Text.Trim(), out moveY) != true)
            {
                MessageBox.Show("Y方向の移動量には数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                F1tMovTY.Focus();
                F1tMovTY.SelectAll();
                return;
            }
            // Only after both checks pass are the boxes rewritten in the 0.0## form through
            // EvaluateExpression, e.g. "5" becomes "5.0".
            F1tMovTX.Text = string.Format("{0:0.0##}", Convert.ToDouble(EvaluateExpression(F1tMovTX.Text)));
            F1tMovTY.Text = string.Format("{0:0.0##}", Convert.ToDouble(EvaluateExpression(F1tMovTY.Text)));

            buttonOLe.Visible = true;
            // checkBoxTR picks TextOutlineR or TextOutline; the same checkbox also switches the
            // visible controls in checkBoxTR_CheckedChanged.
            if (checkBoxTR.Checked == true) TextOutlineR();
            else TextOutline();

            // Moving the caret to the end and scrolling keeps the last lines of textBox1 in view
            // after the outline step.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();

            // GetTextIfo_Text1 runs after the outline step, and dxfAText is tested only
            // afterwards. The two buttons are therefore shown only when dxfAText is non-null at
            // that point.
            GetTextIfo_Text1();     // テキストからテキスト情報を取得   OL用

            if (dxfAText != null)
            {
                buttonOLe.Visible = true;
                buttonOLs.Visible = true;
            }

            // The redraw always comes last, whether or not dxfAText is set.
            Graphic_OpenTK_DXF();   // dxf表示
        }

        /// <summary>
        /// Shows groupBox4 and comboBoxAlign only while checkBoxTR is checked, and switches labelAT
        /// between two captions to match. The same checkbox decides between TextOutlineR and
        /// TextOutline in buttonOL_Click.
        /// </summary>
        private void checkBoxTR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTR.Checked == true)
            {
                groupBox4.Visible = true;
                comboBoxAlign.Visible = true;
                labelAT.Text = "文字の角度";
            }
            else
            {
                groupBox4.Visible = false;
                comboBoxAlign.Visible = false;
                labelAT.Text = "行列の角度";
            }
        }


    }
}
