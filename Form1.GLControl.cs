/*
 * Saves the form's control values into the application settings when the window closes, and drives
 * the OpenTK view through mouse input on glControl1. Left drag turns the view by folding a
 * quaternion into `rotate`. Right drag adds to the pan offset `delta_M`. The wheel changes `zoom`,
 * and double-clicks pick a preset view or fit the view to the MaxV/MinV bounds. The shared fields
 * are `rotate`, `delta_M`, `zoom`, `iViewG17_19` and `MouseButtan_select`. MouseDown sets a flag
 * and a start point, MouseMove uses them, and MouseUp clears the flag. Graphic_OpenTK_DXF is
 * called after each change, and every mouse move refreshes the cursor coordinate labels through
 * MouseToWorld.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace NC2T
{
    public partial class Form1
        : Form
    {
        /// <summary>
        /// Copies control values into Properties.Settings.Default one by one and persists them all
        /// with the single Save call at the end, so an exception before that call leaves nothing
        /// saved.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These fields are written as empty or zero on every close, whatever they held during
            // the session.
            Properties.Settings.Default.D_Text2 = "";

            // For up to 11000 lines the whole text is stored. For 12000 lines, for example, only
            // the value of sSavefileName is stored in the same setting instead of the text.
            if (textBox1.Lines.Length <= 11000)
                Properties.Settings.Default.D_textbox1 = textBox1.Text;
            else
                Properties.Settings.Default.D_textbox1 = sSavefileName;
  


            Properties.Settings.Default.D_font1 = textBox1.Font;

            Properties.Settings.Default.D_NCPpreText = "";
            Properties.Settings.Default.D_NCPpreNum = 0;
            Properties.Settings.Default.D_F1tNextTolerance = F1tNextTolerance.Text;
            Properties.Settings.Default.D_F1tSXY = F1tSXY.Text;
            Properties.Settings.Default.D_F1tOfset = F1tOfset.Text;
            Properties.Settings.Default.D_radioButtonY = radioButtonY.Checked;
            Properties.Settings.Default.D_radioButtonX = radioButtonX.Checked;
            Properties.Settings.Default.D_radioButtonA = radioButtonA.Checked;
            Properties.Settings.Default.D_radioButtonMIN = radioButtonMIN.Checked;
            Properties.Settings.Default.D_radioButtonTwo = radioButtonTwo.Checked;
            Properties.Settings.Default.D_radioButton1 = radioButton1.Checked;

            // Only Maximized and Normal write this flag. When the window is minimized at close,
            // the previously stored value is kept.
            if (this.WindowState == FormWindowState.Maximized)
            {
                Properties.Settings.Default.D_WindowStateMax = true;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.D_WindowStateMax = false;
            }
  
            Properties.Settings.Default.D_F3FileName = "";
            Properties.Settings.Default.D_F1tELL = F1tELL.Text;
            Properties.Settings.Default.D_F1tSPL = F1tSPL.Text;

            Properties.Settings.Default.D_textBoxOffsetN = textBoxOffsetN.Text;
            Properties.Settings.Default.D_radioButtonOriH = radioButtonOriH.Checked;
            Properties.Settings.Default.D_radioButtonFrH = radioButtonFrH.Checked;
            Properties.Settings.Default.D_radioButtonCSmH = radioButtonCSmH.Checked;
            Properties.Settings.Default.D_textBoxCAM_Cir = textBoxCAM_Cir.Text;
            Properties.Settings.Default.D_textBoxCAM_CirH = textBoxCAM_CirH.Text;
            Properties.Settings.Default.D_textBoxCAM_CirH0 = textBoxCAM_CirH0.Text;

            // SelectedIndex is stored as-is and is -1 when nothing is selected.
            Properties.Settings.Default.D_F1comboBoxIndexNum = F1comboBox1.SelectedIndex;

            Properties.Settings.Default.D_textBoxBezierV = textBoxBezierV.Text;
            Properties.Settings.Default.D_checkBoxBezier = checkBoxBezier.Checked;
            Properties.Settings.Default.D_checkBoxAR = checkBoxAR.Checked;
            Properties.Settings.Default.D_checkBoxD = checkBoxD.Checked;

            // Only true is written here. Neither flag is set to false, and when none of the three
            // buttons is checked both keep their stored values.
            if (F1radioB_Text.Checked || F1radioB_Set.Checked)
                Properties.Settings.Default.D_F1radioB_Ps = true;
            else if (F1radioB_Ca.Checked)
                Properties.Settings.Default.D_F1radioB_Ca = true;


            Properties.Settings.Default.D_checkBoxG81 = checkBoxG81.Checked;
            Properties.Settings.Default.D_checkBoxG83 = checkBoxG83.Checked;
            Properties.Settings.Default.D_checkBoxG84 = checkBoxG84.Checked;
            Properties.Settings.Default.D_textBoxG1 = textBoxG1.Text;
            Properties.Settings.Default.D_textBoxG2 = textBoxG2.Text;
            Properties.Settings.Default.D_textBoxG3 = textBoxG3.Text;
            Properties.Settings.Default.D_textBoxT1 = textBoxT1.Text;
            Properties.Settings.Default.D_textBoxT2 = textBoxT2.Text;
            Properties.Settings.Default.D_textBoxT3 = textBoxT3.Text;
            Properties.Settings.Default.D_textBoxS1 = textBoxS1.Text;
            Properties.Settings.Default.D_textBoxS2 = textBoxS2.Text;
            Properties.Settings.Default.D_textBoxS3 = textBoxS3.Text;
            Properties.Settings.Default.D_textBoxR1 = textBoxR1.Text;
            Properties.Settings.Default.D_textBoxR2 = textBoxR2.Text;
            Properties.Settings.Default.D_textBoxR3 = textBoxR3.Text;
            Properties.Settings.Default.D_textBoxZ1 = textBoxZ1.Text;
            Properties.Settings.Default.D_textBoxZ2 = textBoxZ2.Text;
            Properties.Settings.Default.D_textBoxZ3 = textBoxZ3.Text;
            Properties.Settings.Default.D_textBoxF1 = textBoxF1.Text;
            Properties.Settings.Default.D_textBoxF2 = textBoxF2.Text;
            Properties.Settings.Default.D_textBoxF3 = textBoxF3.Text;
            Properties.Settings.Default.D_textBoxQ2 = textBoxQ2.Text;

            Properties.Settings.Default.D_checkBoxGS = checkBoxGS.Checked;
            Properties.Settings.Default.D_checkBoxGC = checkBoxGC.Checked;
            Properties.Settings.Default.D_checkBoxOffset = checkBoxOffset.Checked;
            Properties.Settings.Default.D_radioButtonClose = radioButtonClose.Checked;

            Properties.Settings.Default.D_checkBoxE = checkBoxE.Checked;

            Properties.Settings.Default.D_TextAlignMode = comboBoxAlign.SelectedIndex;
            Properties.Settings.Default.D_F1tTextW = F1tTextW.Text;
            Properties.Settings.Default.D_F1tTextA = F1tTextA.Text;
            Properties.Settings.Default.D_TextAlignMode = comboBoxAlign.SelectedIndex;
            Properties.Settings.Default.D_checkBoxTR = checkBoxTR.Checked;

            Properties.Settings.Default.D_F1tTextHB = F1tTextHB.Text;
            Properties.Settings.Default.D_F1tTextS = F1tTextS.Text;
            Properties.Settings.Default.D_F1tTextH = F1tTextH.Text;
            Properties.Settings.Default.D_F1textAL = F1textAL.Text;

 
            // The eleven X/Y pairs are stored as raw text without parsing, so whatever is typed is
            // saved unchanged.
            Properties.Settings.Default.D_tBDownStertX1 = tBDownStertX1.Text;
            Properties.Settings.Default.D_tBDownStertY1 = tBDownStertY1.Text;
            Properties.Settings.Default.D_tBDownStertX2 = tBDownStertX2.Text;
            Properties.Settings.Default.D_tBDownStertY2 = tBDownStertY2.Text;
            Properties.Settings.Default.D_tBDownStertX3 = tBDownStertX3.Text;
            Properties.Settings.Default.D_tBDownStertY3 = tBDownStertY3.Text;
            Properties.Settings.Default.D_tBDownStertX4 = tBDownStertX4.Text;
            Properties.Settings.Default.D_tBDownStertY4 = tBDownStertY4.Text;
            Properties.Settings.Default.D_tBDownStertX5 = tBDownStertX5.Text;
            Properties.Settings.Default.D_tBDownStertY5 = tBDownStertY5.Text;
            Properties.Settings.Default.D_tBDownStertX6 = tBDownStertX6.Text;
            Properties.Settings.Default.D_tBDownStertY6 = tBDownStertY6.Text;
            Properties.Settings.Default.D_tBDownStertX7 = tBDownStertX7.Text;
            Properties.Settings.Default.D_tBDownStertY7 = tBDownStertY7.Text;
            Properties.Settings.Default.D_tBDownStertX8 = tBDownStertX8.Text;
            Properties.Settings.Default.D_tBDownStertY8 = tBDownStertY8.Text;
            Properties.Settings.Default.D_tBDownStertX9 = tBDownStertX9.Text;
            Properties.Settings.Default.D_tBDownStertY9 = tBDownStertY9.Text;
            Properties.Settings.Default.D_tBDownStertX10 = tBDownStertX10.Text;
            Properties.Settings.Default.D_tBDownStertY10 = tBDownStertY10.Text;
            Properties.Settings.Default.D_tBDownStertX11 = tBDownStertX11.Text;
            Properties.Settings.Default.D_tBDownStertY11 = tBDownStertY11.Text;
            Properties.Settings.Default.D_checkBoxDxfClean = checkBoxDxfClean.Checked;
            Properties.Settings.Default.D_F1tOfsetC = F1tOfsetC.Text;
            Properties.Settings.Default.D_checkBoxE_Cr = checkBoxE_Cr.Checked;
            Properties.Settings.Default.D_tBstlXN = tBstlXN.Text;
            Properties.Settings.Default.D_tBstlXP = tBstlXP.Text;
            Properties.Settings.Default.D_tBstlYN = tBstlYN.Text;
            Properties.Settings.Default.D_tBstlYP = tBstlYP.Text;
            Properties.Settings.Default.D_rBCornerR = rBCornerR.Checked;
            Properties.Settings.Default.D_rBCornerC = rBCornerC.Checked;
            Properties.Settings.Default.D_rBCorner = rBCorner.Checked;
            Properties.Settings.Default.D_F1cBSnapV = F1cBSnapV.Checked;
            Properties.Settings.Default.D_cMergCoLi = cMergCoLi.Checked;
            Properties.Settings.Default.D_cReArFrLi = cReArFrLi.Checked;
            Properties.Settings.Default.D_cMergCoAr = cMergCoAr.Checked;
            Properties.Settings.Default.D_F1tSnapV = F1tSnapV.Text;
            Properties.Settings.Default.D_tReSeg = tReSeg.Text;
            Properties.Settings.Default.D_tMergCoSeg1 = tMergCoSeg1.Text;
            Properties.Settings.Default.D_tMergCoSeg2 = tMergCoSeg2.Text;
            Properties.Settings.Default.D_tReArFrLi1 = tReArFrLi1.Text;
            Properties.Settings.Default.D_tReArFrLi2 = tReArFrLi2.Text;
            // Writes every value assigned above to the settings store in one step.
            Properties.Settings.Default.Save();
        }

        private void GlControl1_Load(object sender, EventArgs e)
        {
            // Sets the colour that later GL clear calls fill the background with.
            GL.ClearColor(Color.Black);
        }

        private void GlControl1_Resize(object sender, EventArgs e)
        {
            // Runs on every resize. The viewport covers the whole control, and the projection is
            // reset to a fixed orthographic cube from -1 to 1 on each axis that does not depend on
            // the control's width and height.
            GL.Viewport(0, 0, glControl1.Width, glControl1.Height);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            GL.Ortho(-1.0, 1.0, -1.0, 1.0, -1.0, 1.0);
        }

        private void GlControl1_Paint(object sender, PaintEventArgs e)
        {
            // Graphic_OpenTK_DXF is called only on the first paint because gl_first is cleared
            // straight after. After that it runs only from the mouse handlers.
            if (gl_first)
            {
                Graphic_OpenTK_DXF();
                gl_first = false;
            }
        }

        private void GlControl1_MouseEnter(object sender, EventArgs e)
        {
            // MouseEnt gates the start of rotating and panning in MouseDown and all wheel zooming.
            MouseEnt = true;
        }

        private void GlControl1_MouseLeave(object sender, EventArgs e)
        {
            MouseEnt = false;
        }

        private void GlControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // The button is recorded in MouseButtan_select (0 left, 1 right, 2 middle), and
            // DoubleClick uses that value to choose a preset.
            switch (e.Button)
            {
                case MouseButtons.Left:

                    // A drag starts only while the pointer is over the control, but
                    // MouseButtan_select is updated either way.
                    if (MouseEnt)
                    {
                        isCameraRotating = true;
                        current_Rotate = new Vector2(e.X, e.Y);
                    }

                    MouseButtan_select = 0;

                    break;

                case MouseButtons.Middle:

                    // Holding the middle button hides both play buttons and runs F1timer from a
                    // start taken from the caret of textBox1 or textBox2, depending on bPlayB2.
                    // MouseUp shows the buttons again and stops the timer.
                    F1PlayButton.Visible = false;
                    F1PlayButton2.Visible = false;

                    MouseButtan_select = 2;
                    if (bPlayB2) animationCont = textBox1.SelectionStart; else animationCont = textBox2.SelectionStart;
                    TextCheng();
                    F1timer.Enabled = true;
                    break;

                case MouseButtons.Right:
                    if (MouseEnt)
                    {
                        isCameraMoving = true;
                        // Y is negated so that moving the mouse up gives a positive delta,
                        // matching OpenGL's upward Y.
                        current_Move = new Vector3(e.X, -e.Y, 0);
                    }
                    MouseButtan_select = 1;
                    break;
            }
        }

        private void GlControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isCameraRotating)
            {
                previous_Rotate = current_Rotate;
                current_Rotate = new Vector2(e.X, e.Y);
                Vector2 delta_R = current_Rotate - previous_Rotate;
                // The drag is divided by the diagonal of the form, not of glControl1. For an
                // 800x600 form the diagonal is 1000, so a drag of (30,40) pixels becomes
                // (0.03,0.04) with length 0.05.
                delta_R /= (float)Math.Sqrt(Width * Width + Height * Height);

                float length = delta_R.Length; //回転量
                // A zero-length move is skipped, which also avoids dividing by zero in the next
                // lines.
                if (length > 0)
                {
                    float theta = length * (float)Math.PI; //180度で1回転のイメージ
                    // Dividing by length turns (delta.Y, delta.X) into a unit axis times
                    // sin(theta). With w = cos(theta) this is a unit quaternion that turns by
                    // 2*theta, so the 0.05 drag gives theta = 9 degrees and an 18 degree turn. The
                    // axis is perpendicular to the drag in the screen plane.
                    float sin = (float)Math.Sin(theta) / length;
                    OpenTK.Quaternion qt = new OpenTK.Quaternion
                    (
                        delta_R.Y * sin,
                        delta_R.X * sin,
                        0f,
                        (float)Math.Cos(theta)
                    );

                    // The new rotation is multiplied onto the existing matrix, so successive drags
                    // accumulate instead of replacing each other.
                    rotate *= OpenTK.Matrix4.Rotate(qt);

                    Graphic_OpenTK_DXF();

                }
            }

            if (isCameraMoving)
            {
                

                previous_Move = current_Move;
                current_Move = new Vector3(e.X, (-1 * e.Y), 0);

                // The screen delta is mapped onto model axes according to the current preset view.
                // View 17 keeps X and Y. View 18 sends screen Y to Z. Any other value sends screen
                // X to Y and screen Y to Z. The Z delta is always 0 because current_Move.Z is
                // always 0.
                if (iViewG17_19 == 17)
                {
                    this.vXYZchenge.X = current_Move.X - previous_Move.X;
                    this.vXYZchenge.Y = current_Move.Y - previous_Move.Y;
                    this.vXYZchenge.Z = current_Move.Z - previous_Move.Z;
                }
                else if(iViewG17_19 == 18)
                {
                    this.vXYZchenge.X = current_Move.X - previous_Move.X;
                    this.vXYZchenge.Y = current_Move.Z - previous_Move.Z;
                    this.vXYZchenge.Z = current_Move.Y - previous_Move.Y;
                }
                else
                {
                    this.vXYZchenge.X = current_Move.Z - previous_Move.Z;
                    this.vXYZchenge.Y = current_Move.X - previous_Move.X;
                    this.vXYZchenge.Z = current_Move.Y - previous_Move.Y;
                }



                // The pan step shrinks as zoom grows. At zoom 1, a 200 pixel drag moves 1 unit. At
                // zoom 2, the same drag moves 0.5 units.
                delta_M += vXYZchenge / (200 * zoom);
                Graphic_OpenTK_DXF();

            }
            // Runs on every move, dragging or not, so the coordinate labels follow the cursor.
            MouseToWorld(e.X, e.Y);
        }

        private void GlControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Each button clears only its own state, so releasing one button does not end a drag
            // started with another.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    isCameraRotating = false;
                    break;
                case MouseButtons.Right:
                    isCameraMoving = false;
                    break;
                case MouseButtons.Middle:
                    F1PlayButton.Visible = true;
                    F1PlayButton2.Visible = true;
                    F1timer.Enabled = false;
                    break;

            }
        }

        private void GlControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (MouseEnt)
            {
                // Each notch changes zoom by 0.5 whatever the size of Delta, and a Delta of 0
                // counts as zooming out.
                if (e.Delta > 0)
                    zoom += 0.5f;
                else
                    zoom -= 0.5f;

                // Zoom is clamped to the range 0.11 to 100. For example, 0.5 minus 0.5 gives 0,
                // which is raised to 0.11.
                if (zoom > 100)
                    zoom = 100;
                if (zoom < 0.11)
                    zoom = Convert.ToSingle(0.11);

                wheelPrevious = e.Delta;
                Graphic_OpenTK_DXF();
            }
        }

        private void GlControl1_DoubleClick(object sender, EventArgs e)
        {
            // Shift is tested before Control and Control before Alt, so Shift wins when several
            // are held. A left press (0) resets the pan and sets a fixed orientation. A right
            // press (1) fits the bounds. A middle press (2) matches no branch and does nothing.
            if (MouseButtan_select == 0 && ShfitButton)
            {
                iViewG17_19 = 18;
                current_Rotate = Vector2.Zero;
                previous_Rotate = Vector2.Zero;
                current_Move = Vector3.Zero;
                previous_Move = Vector3.Zero;
                delta_M = Vector3.Zero;
                // View 18 is the model turned -90 degrees about X, with all drag points and the
                // pan cleared.
                rotate = OpenTK.Matrix4.CreateRotationX(MathHelper.PiOver2 * -1);
                Graphic_OpenTK_DXF();

            }
            else if (MouseButtan_select == 1 && ShfitButton)
            {
                iViewG17_19 = 18;
                // The extents come from MaxV/MinV along each axis. Fitting happens only when at
                // least one extent is nonzero; otherwise form3's F3CB_MaxMin box is checked
                // instead.
                float dd1 = Math.Abs(MaxV.x - MinV.x);
                float dd2 = Math.Abs(MaxV.y - MinV.y);
                float dd3 = Math.Abs(MaxV.z - MinV.z);

                if ((dd1 != 0 || dd2 != 0) || dd3 != 0)
                {
                    //　数値が一番大きい軸で zoom を決める
                    if (dd1 >= dd2 && dd1 >= dd3)
                        this.zoom = 400 / dd1;
                    else if (dd2 >= dd1 && dd2 >= dd3)
                        this.zoom = 400 / dd2;
                    else if (dd3 >= dd1 && dd3 >= dd2)
                        this.zoom = 400 / dd3;

                    // The pan is the negative centre divided by 100, the inverse of the x100 in
                    // MouseToWorld. For x from 0 to 200, the centre is 100 and delta_M.X is -1.
                    delta_M = new OpenTK.Vector3
                            (
                        (MaxV.x + MinV.x) * -0.005f,
                        (MaxV.y + MinV.y) * -0.005f,
                        (MaxV.z + MinV.z) * -0.005f
                            );
                    rotate = OpenTK.Matrix4.CreateRotationX(MathHelper.PiOver2 * -1);
                    Graphic_OpenTK_DXF();
                }
                else
                    this.form3.F3CB_MaxMin.Checked = true;
            }
            else if (MouseButtan_select == 0 && ContrlButton)
            {
                iViewG17_19 = 19;
                current_Rotate = Vector2.Zero;
                previous_Rotate = Vector2.Zero;
                current_Move = Vector3.Zero;
                previous_Move = Vector3.Zero;
                delta_M = Vector3.Zero;
                // View 19 is the product of 3π/2 rotations about X and about Y, with drag points
                // and pan cleared.
                rotate = OpenTK.Matrix4.CreateRotationX(MathHelper.PiOver2 * 3) * OpenTK.Matrix4.CreateRotationY(MathHelper.PiOver2 * 3); 
                Graphic_OpenTK_DXF();

            }
            else if (MouseButtan_select == 1 && ContrlButton)
            {
                iViewG17_19 = 19;
                float dd1 = Math.Abs(MaxV.x - MinV.x);
                float dd2 = Math.Abs(MaxV.y - MinV.y);
                float dd3 = Math.Abs(MaxV.z - MinV.z);

                if ((dd1 != 0 || dd2 != 0) || dd3 != 0)
                {
                    //　数値が一番大きい軸で zoom を決める
                    if (dd1 >= dd2 && dd1 >= dd3)
                        this.zoom = 400 / dd1;
                    else if (dd2 >= dd1 && dd2 >= dd3)
                        this.zoom = 400 / dd2;
                    else if (dd3 >= dd1 && dd3 >= dd2)
                        this.zoom = 400 / dd3;

                    delta_M = new OpenTK.Vector3
                            (
                        (MaxV.x + MinV.x) * -0.005f,
                        (MaxV.y + MinV.y) * -0.005f,
                        (MaxV.z + MinV.z) * -0.005f
                            );
                    rotate = OpenTK.Matrix4.CreateRotationX(MathHelper.PiOver2 * 3) * OpenTK.Matrix4.CreateRotationY(MathHelper.PiOver2 * 3); 
                    Graphic_OpenTK_DXF();
                }
                else
                    this.form3.F3CB_MaxMin.Checked = true;
            }
            else if (MouseButtan_select == 0 && AltButton)
            {
                iViewG17_19 = 17;
                current_Rotate = Vector2.Zero;
                previous_Rotate = Vector2.Zero;
                current_Move = Vector3.Zero;
                previous_Move = Vector3.Zero;
                delta_M = Vector3.Zero;
                // With Alt held, a fixed tilt is built by feeding a drag of (-100,-100) pixels
                // through the same quaternion formula as MouseMove, so its angle depends on the
                // form size. For an 800x600 form the drag becomes (-0.1,-0.1), and its length is
                // about 0.141.
                OpenTK.Vector2 delta_R = new Vector2(-100, -100);
                delta_R /= (float)Math.Sqrt(Width * Width + Height * Height);
 
                float theta = delta_R.Length * (float)Math.PI; //180度で1回転のイメージ
                float sin = (float)Math.Sin(theta) / delta_R.Length;  
                OpenTK.Quaternion qt = new OpenTK.Quaternion
                (
                    delta_R.Y * sin,
                    delta_R.X * sin,
                    0f,
                    (float)Math.Cos(theta)
                );
                // Unlike MouseMove, the tilt replaces the rotation instead of multiplying onto it.
                rotate = OpenTK.Matrix4.Rotate(qt);

                Graphic_OpenTK_DXF();
            }
            else if (MouseButtan_select == 1 && AltButton)
            {
                iViewG17_19 = 17;
                float dd1 = Math.Abs(MaxV.x - MinV.x);
                float dd2 = Math.Abs(MaxV.y - MinV.y);
                float dd3 = Math.Abs(MaxV.z - MinV.z);

                if ((dd1 != 0 || dd2 != 0) || dd3 != 0)
                {
                    //　数値が一番大きい軸で zoom を決める
                    if (dd1 >= dd2 && dd1 >= dd3)
                        this.zoom = 400 / dd1;
                    else if (dd2 >= dd1 && dd2 >= dd3)
                        this.zoom = 400 / dd2;
                    else if (dd3 >= dd1 && dd3 >= dd2)
                        this.zoom = 400 / dd3;

                    delta_M = new OpenTK.Vector3
                            (
                        (MaxV.x + MinV.x) * -0.005f,
                        (MaxV.y + MinV.y) * -0.005f,
                        (MaxV.z + MinV.z) * -0.005f
                            );
                    OpenTK.Vector2 delta_R = new Vector2(-100, -100);
                    delta_R /= (float)Math.Sqrt(Width * Width + Height * Height);

                    float theta = delta_R.Length * (float)Math.PI; //180度で1回転のイメージ
                    float sin = (float)Math.Sin(theta) / delta_R.Length;
                    OpenTK.Quaternion qt = new OpenTK.Quaternion
                    (
                        delta_R.Y * sin,
                        delta_R.X * sin,
                        0f,
                        (float)Math.Cos(theta)
                    );
                    // The same fixed Alt tilt as the left-button branch is applied after fitting,
                    // again replacing the rotation.
                    rotate = OpenTK.Matrix4.Rotate(qt);
                    Graphic_OpenTK_DXF();
                }
                else
                    this.form3.F3CB_MaxMin.Checked = true;
            }
            else if (MouseButtan_select == 0)
            {
                iViewG17_19 = 17;
                current_Rotate = Vector2.Zero;
                previous_Rotate = Vector2.Zero;
                current_Move = Vector3.Zero;
                previous_Move = Vector3.Zero;
                delta_M = Vector3.Zero;
                // A plain left double-click returns to view 17 with no rotation and no pan.
                rotate = OpenTK.Matrix4.Identity;
                Graphic_OpenTK_DXF();

            }
            else if (MouseButtan_select == 1)
            {
                iViewG17_19 = 17;
                float dd1 = Math.Abs(MaxV.x - MinV.x);
                float dd2 = Math.Abs(MaxV.y - MinV.y);
                float dd3 = Math.Abs(MaxV.z - MinV.z);

                if ((dd1 != 0 || dd2 != 0) || dd3 != 0)
                {
                    //　数値が一番大きい軸で zoom を決める
                    if (dd1 >= dd2 && dd1 >= dd3)
                        this.zoom = 400 / dd1;
                    else if (dd2 >= dd1 && dd2 >= dd3)
                        this.zoom = 400 / dd2;
                    else if (dd3 >= dd1 && dd3 >= dd2)
                        this.zoom = 400 / dd3;

                    delta_M = new OpenTK.Vector3
                            (
                        (MaxV.x + MinV.x) * -0.005f,
                        (MaxV.y + MinV.y) * -0.005f,
                        (MaxV.z + MinV.z) * -0.005f
                            );
                    // A plain right double-click fits the bounds with no rotation.
                    rotate = OpenTK.Matrix4.Identity;
                    Graphic_OpenTK_DXF();
                }
                else
                    this.form3.F3CB_MaxMin.Checked = true;
            }
        }

        /// <summary>
        /// Maps a pixel to model coordinates by undoing the view steps in reverse. The pixel
        /// becomes normalized device coordinates, is scaled by 2/zoom and the aspect ratio, is
        /// lifted along Z, is turned back by the inverse of rotate, has the pan removed, and is
        /// scaled by 100. Only the axes that lie in the current view plane are shown.
        /// </summary>
        public void MouseToWorld(int mouseX, int mouseY)
        {
            // ウィンドウサイズとアスペクト比
            float windowWidth = glControl1.Width;
            float windowHeight = glControl1.Height;
            float aspect = glControl1.AspectRatio;

            // NDC（-1〜1の正規化座標系に変換）
            float ndcX = (2.0f * mouseX / windowWidth) - 1.0f;
            // Screen Y grows downward, so it is flipped. For an 800 pixel wide control, mouseX 600
            // gives ndcX = 0.5.
            float ndcY = 1.0f - (2.0f * mouseY / windowHeight);

            // ワールド空間でのX, Y座標を計算
            float worldX = ndcX * (2.0f / zoom) * aspect;
            // At zoom 2, ndcX 0.5 gives worldX = 0.5 times the aspect ratio.
            float worldY = ndcY * (2.0f / zoom);
            float worldZ = 0;
            Vector4 pos = new Vector4(worldX, worldY, worldZ, 1);
            // The offset of 10/zoom is added before the inverse rotation, so it ends up along the
            // viewing axis in model space.
            pos.Z += 10.0f / zoom; 
            // rotate is built only from rotations, so it always has an inverse.
            Matrix4 unprojectMatrix = Matrix4.Invert(rotate);
            pos = Vector4.Transform(pos, unprojectMatrix); 
            pos.X -= delta_M.X;
            pos.Y -= delta_M.Y;
            pos.Z -= delta_M.Z; 
            // Multiplying by 100 returns to model units, matching the -0.005 (half of 1/100) used
            // for the pan when fitting.
            pos.X *= 100.0f;
            pos.Y *= 100.0f;
            pos.Z *= 100.0f;

            // The third column of rotate is taken as the viewing direction and compared with the
            // six axis directions.
            Vector3 viewDirection = new Vector3(rotate.M13, rotate.M23, rotate.M33); // rotate行列から取得
            // Within 3 degrees of ±Z, X and Y are shown and Z is dashed. Near ±Y, Y is dashed.
            // Near ±X, X is dashed. Any oblique view dashes all three. ±Z is tested first.
            if (IsNear(viewDirection, Vector3.UnitZ) || IsNear(viewDirection, -Vector3.UnitZ))
            {

                // Positive values get a plus sign, negatives a minus sign, and zero a leading
                // space, with four integer digits and three decimals, so 12.5 shows as
                // "X:+0012.500".
                labelCursorPositionX.Text = string.Format("X:{0:+0000.000;-0000.000; 0000.000}", pos.X);
                labelCursorPositionY.Text = string.Format("Y:{0:+0000.000;-0000.000; 0000.000}", pos.Y);
                labelCursorPositionZ.Text = "Z: -------  ";
            }
            else if (IsNear(viewDirection, Vector3.UnitY) || IsNear(viewDirection, -Vector3.UnitY))
            {
                labelCursorPositionX.Text = string.Format("X:{0:+0000.000;-0000.000; 0000.000}", pos.X);
                labelCursorPositionY.Text = "Y: -------  ";
                labelCursorPositionZ.Text = string.Format("Z:{0:+0000.000;-0000.000; 0000.000}", pos.Z);
            }
            else if (IsNear(viewDirection, Vector3.UnitX) || IsNear(viewDirection, -Vector3.UnitX))
            {
                labelCursorPositionX.Text = "X: -------  ";
                labelCursorPositionY.Text = string.Format("Y:{0:+0000.000;-0000.000; 0000.000}", pos.Y);
                labelCursorPositionZ.Text = string.Format("Z:{0:+0000.000;-0000.000; 0000.000}", pos.Z);
            }
            else
            {
                labelCursorPositionX.Text = "X: -------  ";
                labelCursorPositionY.Text = "Y: -------  ";
                labelCursorPositionZ.Text = "Z: -------  ";
            }

        }

        /// <summary>
        /// Returns true when the angle between a and b is at most 3 degrees. a and b are struct
        /// copies, so normalizing them does not change the caller's vectors.
        /// </summary>
        private bool IsNear(Vector3 a, Vector3 b)
        {
            // 2つのベクトルの角度差が閾値以内かどうかを確認
            float thresholdAngle = 3.0f; // 角度の許容範囲（度）
            // A zero vector normalizes to NaN components. The clamp then keeps NaN, the angle is
            // NaN, and the comparison returns false.
            a.Normalize(); // ベクトルを正規化
            b.Normalize();

            // ドット積を計算
            float dot = Vector3.Dot(a, b);

            // 数値誤差による範囲外の値を修正
            dot = Math.Max(-1f, Math.Min(1f, dot));

            // 角度を計算（ラジアンから度に変換）
            float angle = (float)(Math.Acos(dot) * (180.0 / Math.PI));

            // 角度差が閾値以内か確認
            return angle <= thresholdAngle;
        }

    }
}
