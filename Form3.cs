/*
 * Holds a settings form whose tabs edit origin heights and positions, stock shape and size, DXF
 * shift and layer-marking options, and STL placement, scale and a cutting plane. The constructor
 * only builds the controls. Form3_Load then copies saved values from Properties.Settings.Default
 * into the controls: it unpacks one space-separated string into the origin table and uses the
 * saved stock-tab index to decide which stock page's boxes to fill. F3RB_Box_Click keeps the box,
 * cylinder, ball and none radio buttons exclusive and writes the three shape flags back in one
 * Save() call. The settings object is the state shared between loading and saving, and the load
 * handler reads it section by section in a fixed order.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;


namespace NC2T
{
    public partial class Form3 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Public strings that start as empty strings; the constructor, Form3_Load and
        /// F3RB_Box_Click leave them unchanged.
        /// </summary>
        public string sFileName3 = "", DxfTextPre = "";
        /// <summary>
        /// Public controls can be read and set by other classes holding a Form3 reference. Private
        /// ones are reachable only inside Form3, including its other partial declarations.
        /// </summary>
        private System.Windows.Forms.TabPage Tab01;
        private System.Windows.Forms.TabPage Tab02;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabPage Tab03ME;
        private System.Windows.Forms.Label F3labelOriginName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its position is restored from D_F3hScrollBarV on load. Assigning Value outside the bar's
        /// Minimum..Maximum range throws ArgumentOutOfRangeException, so the saved number must fit
        /// the range the control was built with.
        /// </summary>
        public System.Windows.Forms.HScrollBar F3hScrollBarV;
        /// <summary>
        /// Height 1 is taken from item 0 of the packed origin setting. Form3_Load gives the X1 and
        /// Y1 boxes no saved value, unlike origins 2 to 6.
        /// </summary>
        public System.Windows.Forms.TextBox OriginY1TextBox;
        public System.Windows.Forms.TextBox OriginX1TextBox;
        public System.Windows.Forms.TextBox OriginHeight1TextBox;
        public System.Windows.Forms.CheckBox F3CB_MaxMin;
        public System.Windows.Forms.CheckBox F3CB_ORIGN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TabControl F3tabControl;
        private System.Windows.Forms.TabPage Tab04;
        private System.Windows.Forms.Label F3labelInfo;
        /// <summary>
        /// Origins 2 to 6 each load height, X and Y from one triple of the packed setting. For
        /// example, origin 3 uses items 4, 5 and 6, and origin 6 uses items 13, 14 and 15.
        /// </summary>
        public System.Windows.Forms.TextBox OriginY6TextBox;
        public System.Windows.Forms.TextBox OriginY5TextBox;
        public System.Windows.Forms.TextBox OriginY3TextBox;
        public System.Windows.Forms.TextBox OriginX6TextBox;
        public System.Windows.Forms.TextBox OriginX5TextBox;
        public System.Windows.Forms.TextBox OriginX3TextBox;
        public System.Windows.Forms.TextBox OriginHeight6TextBox;
        public System.Windows.Forms.TextBox OriginHeight5TextBox;
        public System.Windows.Forms.TextBox OriginHeight3TextBox;
        public System.Windows.Forms.TextBox OriginY4TextBox;
        public System.Windows.Forms.TextBox OriginX4TextBox;
        public System.Windows.Forms.TextBox OriginY2TextBox;
        public System.Windows.Forms.TextBox OriginHeight4TextBox;
        public System.Windows.Forms.TextBox OriginX2TextBox;
        public System.Windows.Forms.TextBox OriginHeight2TextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage Tab05;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button F3_reset;
        private System.Windows.Forms.GroupBox F3_DxfOriginName;
        public System.Windows.Forms.Label F3_OriginLayerXY;
        public System.Windows.Forms.TextBox F3_OriginLayerName;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox F3DxfShift;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RadioButton F3radioG19;
        private System.Windows.Forms.RadioButton F3radioG18;
        private System.Windows.Forms.RadioButton F3radioG17;
        private System.Windows.Forms.Button F3DxfShiftButton;
        public System.Windows.Forms.TextBox DxfXBox;
        public System.Windows.Forms.TextBox DxfZBox;
        public System.Windows.Forms.Label F3MovelLabelZ;
        public System.Windows.Forms.Label F3MovelLabelX;
        public System.Windows.Forms.TextBox DxfYBox;
        public System.Windows.Forms.Label F3MovelLabelY;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label F3_DxfName;
        private System.Windows.Forms.Button F3DxfErase;
        private System.Windows.Forms.Button F3DxfOpen;
        private System.Windows.Forms.TabPage Tab06;
        private System.Windows.Forms.SaveFileDialog saveFileDialog3;
        private System.Windows.Forms.OpenFileDialog openFileDialog3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button F3DxMkReset;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.Label DxfMarkLayerXYLabel;
        private System.Windows.Forms.Label DxfMarkLayerZLabel;
        private System.Windows.Forms.TextBox F3DxMkG00Z_Layer;
        private System.Windows.Forms.TextBox F3DxMkG01Z_Layer;
        private System.Windows.Forms.CheckBox F3DxMkCheckBox_Z_Layer;
        private System.Windows.Forms.CheckBox F3DxMkCheckBox_G00_Layer;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox F3DxMkG00XY_Layer;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox F3DxMkG01XY_Layer;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.TextBox F3DxMkORIGIN_Layer;
        private System.Windows.Forms.Label DxfMarkCircleLabel;
        private System.Windows.Forms.CheckBox F3DxMkcheckBox_ORIGIN_Layer;
        private System.Windows.Forms.TextBox F3DxMkORIGIN_circle;
        private System.Windows.Forms.Button F3DxMkSave;
        private System.Windows.Forms.ToolTip F3toolTip;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label F3labelOriginComment;
        private System.Windows.Forms.TabPage Tab07;
        private System.Windows.Forms.Label F3labelOffsetInfo;
        private System.Windows.Forms.Label F3labelOffsetName;

        /// <summary>
        /// Twenty public text boxes declared out of numeric order; Form3_Load does not assign them.
        /// </summary>
        public System.Windows.Forms.TextBox F3_BoxH10;
        public System.Windows.Forms.TextBox F3_BoxH09;
        public System.Windows.Forms.TextBox F3_BoxH08;
        public System.Windows.Forms.TextBox F3_BoxH07;
        public System.Windows.Forms.TextBox F3_BoxH06;
        public System.Windows.Forms.TextBox F3_BoxH05;
        public System.Windows.Forms.TextBox F3_BoxH04;
        public System.Windows.Forms.TextBox F3_BoxH03;
        public System.Windows.Forms.TextBox F3_BoxH20;
        public System.Windows.Forms.TextBox F3_BoxH19;
        public System.Windows.Forms.TextBox F3_BoxH02;
        public System.Windows.Forms.TextBox F3_BoxH18;
        public System.Windows.Forms.TextBox F3_BoxH17;
        public System.Windows.Forms.TextBox F3_BoxH16;
        public System.Windows.Forms.TextBox F3_BoxH15;
        public System.Windows.Forms.TextBox F3_BoxH01;
        public System.Windows.Forms.TextBox F3_BoxH14;
        public System.Windows.Forms.TextBox F3_BoxH13;
        public System.Windows.Forms.TextBox F3_BoxH12;
        public System.Windows.Forms.TextBox F3_BoxH11;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Form3_Load does not fill these Z boxes from settings.
        /// </summary>
        public System.Windows.Forms.TextBox F3_BoxZ5;
        public System.Windows.Forms.TextBox F3_BoxZ2;
        public System.Windows.Forms.TextBox F3_BoxZ1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Its checked state is restored from D_F3CB_Z5.
        /// </summary>
        public System.Windows.Forms.CheckBox Z5CheckBox;
        /// <summary>
        /// Tool length text is copied unchanged from the D_ToolLength setting.
        /// </summary>
        public System.Windows.Forms.TextBox F3_TB_ToolL;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button F3buttonRE;
        /// <summary>
        /// Page 0 holds the box stock, page 1 the cylinder, and page 2 the custom stock. Its
        /// SelectedIndex is set from D_F3TabStock only after the matching page's boxes have been
        /// filled.
        /// </summary>
        private System.Windows.Forms.TabControl F3tabControlStock;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Box stock limits: the Max boxes map to settings PX, PY and PZ, and the Min boxes to NX,
        /// NY and NZ.
        /// </summary>
        public System.Windows.Forms.TextBox StockBoxMaxZTextBox;
        public System.Windows.Forms.Label labelMAX;
        public System.Windows.Forms.TextBox StockBoxMaxYTextBox;
        public System.Windows.Forms.Label F3labelNY;
        public System.Windows.Forms.TextBox StockBoxMinZTextBox;
        public System.Windows.Forms.Label F3labelNX;
        public System.Windows.Forms.TextBox StockBoxMinYTextBox;
        public System.Windows.Forms.Label F3labelPY;
        public System.Windows.Forms.TextBox StockBoxMaxXTextBox;
        public System.Windows.Forms.Label F3labelPX;
        public System.Windows.Forms.Label F3labelPZ;
        public System.Windows.Forms.Label labelMIN;
        public System.Windows.Forms.TextBox StockBoxMinXTextBox;
        public System.Windows.Forms.Label F3labelNZ;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Cylinder stock: sizes use settings SX..SZ and centres use CX..CZ. The SX..SZ keys are
        /// shared with the custom page.
        /// </summary>
        public System.Windows.Forms.TextBox CylinderSizeZTextBox;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox CylinderSizeYTextBox;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox CylinderCenterZTextBox;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox CylinderCenterYTextBox;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox CylinderSizeXTextBox;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox CylinderCenterXTextBox;
        public System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Custom stock reuses other pages' keys: sizes come from SX..SZ, as on the cylinder page,
        /// and maxima from PX..PZ, as on the box page. Only the page chosen at load shows these
        /// values.
        /// </summary>
        public System.Windows.Forms.TextBox CustomSizeZTextBox;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox CustomSizeYTextBox;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox CustomMaxZTextBox;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox CustomMaxYTextBox;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox CustomSizeXTextBox;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox CustomMaxXTextBox;
        public System.Windows.Forms.Label label22;
        /// <summary>
        /// A CheckBox despite its label-style name; its checked state comes from D_F3labelFit.
        /// </summary>
        public System.Windows.Forms.CheckBox F3labelFit;
        /// <summary>
        /// Only the box, cylinder and ball states have settings. On load, NoneRadioButton keeps the
        /// state it was built with while the other three are restored.
        /// </summary>
        private System.Windows.Forms.RadioButton F3RB_Box;
        private System.Windows.Forms.RadioButton NoneRadioButton;
        private System.Windows.Forms.RadioButton F3RB_Ball;
        private System.Windows.Forms.RadioButton F3RB_Cylinder;
        private System.Windows.Forms.TabPage Tab03MA;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox F3_TB_ODname10;
        public System.Windows.Forms.TextBox F3_TB_ODname09;
        public System.Windows.Forms.TextBox F3_TB_ODname08;
        public System.Windows.Forms.TextBox F3_TB_ODname07;
        public System.Windows.Forms.TextBox F3_TB_ODname06;
        public System.Windows.Forms.TextBox F3_TB_ODname05;
        public System.Windows.Forms.TextBox F3_TB_ODname04;
        public System.Windows.Forms.TextBox F3_TB_ODname03;
        public System.Windows.Forms.TextBox ObjectDiameter10TextBox;
        public System.Windows.Forms.TextBox ObjectDiameter09TextBox;
        public System.Windows.Forms.TextBox F3_TB_ODname02;
        public System.Windows.Forms.TextBox ObjectDiameter08TextBox;
        public System.Windows.Forms.TextBox ObjectDiameter07TextBox;
        public System.Windows.Forms.TextBox ObjectDiameter06TextBox;
        public System.Windows.Forms.TextBox ObjectDiameter05TextBox;
        public System.Windows.Forms.TextBox F3_TB_ODname01;
        public System.Windows.Forms.TextBox ObjectDiameter04TextBox;
        public System.Windows.Forms.TextBox ObjectDiameter03TextBox;
        public System.Windows.Forms.TextBox ObjectDiameter02TextBox;
        public System.Windows.Forms.TextBox ObjectDiameter01TextBox;
        private System.Windows.Forms.TabPage Tab08;
        public System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button F3StlClearButton;
        /// <summary>
        /// Its checked state is stored under D_PolygonModeLine rather than under a key named after
        /// the control.
        /// </summary>
        private System.Windows.Forms.CheckBox F3SurfaceON;
        /// <summary>
        /// Shown only when F3PlaneON is checked at load time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPlaneON;
        /// <summary>
        /// Plane coefficients A to D are restored from D_StlPA..D_StlPD with numeric ToString,
        /// which uses the current culture. For example, 1.5 appears as "1,5" under a culture that
        /// uses a comma as the decimal mark.
        /// </summary>
        public System.Windows.Forms.TextBox StlPlaneDTextBox;
        public System.Windows.Forms.TextBox StlPlaneCTextBox;
        public System.Windows.Forms.TextBox StlPlaneBTextBox;
        public System.Windows.Forms.TextBox StlPlaneATextBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox F3PlaneON;
        private System.Windows.Forms.GroupBox F3StlShift;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// Zoom text comes from the D_F3_Stl_Zoom setting via ToString.
        /// </summary>
        public System.Windows.Forms.TextBox F3_Stl_Zoom;
        private System.Windows.Forms.CheckBox F3CenteringON;
        /// <summary>
        /// The STL offset boxes load from D_StlX..D_StlZ, and the scaled boxes below load from
        /// D_StlXa..D_StlZa.
        /// </summary>
        public System.Windows.Forms.TextBox StlZTextBox;
        public System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button F3StlShiftButton;
        public System.Windows.Forms.TextBox StlYTextBox;
        public System.Windows.Forms.TextBox StlXTextBox;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label label46;
        public System.Windows.Forms.TextBox StlScaledZTextBox;
        public System.Windows.Forms.Label label47;
        public System.Windows.Forms.TextBox StlScaledYTextBox;
        public System.Windows.Forms.TextBox StlScaledXTextBox;
        public System.Windows.Forms.Label label48;
        public System.Windows.Forms.Label label49;
        public System.Windows.Forms.CheckBox F3CB_Axis;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// f1 is accepted, but the body only builds the controls. Saved values are put into them by
        /// Form3_Load, not here.
        /// </summary>
        public Form3(System.Windows.Forms.Form f1)
        {
            InitializeComponent();
        }
        #region GetSet

        /// <summary>
        /// Makes the four shape buttons exclusive by priority, checking box first, then cylinder,
        /// then ball. If box and ball are both checked, ball is cleared. When none of box, cylinder
        /// or ball is checked, those three are cleared and NoneRadioButton is left as it is.
        /// </summary>
        private void F3RB_Box_Click(object sender, System.EventArgs e)
        {

            if (F3RB_Box.Checked) { F3RB_Cylinder.Checked = false; F3RB_Ball.Checked = false; NoneRadioButton.Checked = false; }
            else if (F3RB_Cylinder.Checked) { F3RB_Box.Checked = false; F3RB_Ball.Checked = false; NoneRadioButton.Checked = false; }
            else if (F3RB_Ball.Checked) { F3RB_Box.Checked = false; F3RB_Cylinder.Checked = false; NoneRadioButton.Checked = false; }
            else { F3RB_Box.Checked = false; F3RB_Cylinder.Checked = false; F3RB_Ball.Checked = false; }

            // All three flags are assigned before a single Save() call, so the stored selection
            // matches the cleared state. For example, choosing cylinder stores false, true, false.
            Properties.Settings.Default.D_F3RB_Box = F3RB_Box.Checked;
            Properties.Settings.Default.D_F3RB_Cylinder = F3RB_Cylinder.Checked;
            Properties.Settings.Default.D_F3RB_Ball = F3RB_Ball.Checked;
            Properties.Settings.Default.Save();

        }


        /// <summary>
        /// Fills the controls from Properties.Settings.Default in order: shape flags and origin
        /// table, stock page, DXF shift, DXF marking layers, then STL options and plane.
        /// </summary>
        private void Form3_Load(object sender, System.EventArgs e)
        {
            // Tab06 is removed from the tab control on each load, so the page is not shown.
            // Removing a page does not dispose it, so its controls still exist.
            F3tabControl.TabPages.Remove(Tab06);

            //------------------------------
            //　セーブデータより再読み込み
            //------------------------------

            F3RB_Box.Checked = Properties.Settings.Default.D_F3RB_Box;
            F3labelFit.Checked = Properties.Settings.Default.D_F3labelFit;
            F3RB_Cylinder.Checked = Properties.Settings.Default.D_F3RB_Cylinder;
            F3RB_Ball.Checked = Properties.Settings.Default.D_F3RB_Ball;
            F3hScrollBarV.Value = Properties.Settings.Default.D_F3hScrollBarV;
            Z5CheckBox.Checked = Properties.Settings.Default.D_F3CB_Z5;

            // The new 16-element array is replaced by the result of Split. The packed setting must
            // yield at least 16 space-separated items (height 1, then height, X and Y for origins
            // 2 to 6), or the indexing throws IndexOutOfRangeException. Two adjacent spaces
            // produce an empty item and shift every later field by one.
            string[] saArray = new string[16];
            saArray = Properties.Settings.Default.D_F3tB_OrHXY.Split(' ');
            // Item 0 holds height 1 only; this string stores no X or Y for origin 1.
            OriginHeight1TextBox.Text = saArray[0];

            OriginHeight2TextBox.Text = saArray[1];
            OriginX2TextBox.Text = saArray[2];
            OriginY2TextBox.Text = saArray[3];
            OriginHeight3TextBox.Text = saArray[4];
            OriginX3TextBox.Text = saArray[5];
            OriginY3TextBox.Text = saArray[6];
            OriginHeight4TextBox.Text = saArray[7];
            OriginX4TextBox.Text = saArray[8];
            OriginY4TextBox.Text = saArray[9];
            OriginHeight5TextBox.Text = saArray[10];
            OriginX5TextBox.Text = saArray[11];
            OriginY5TextBox.Text = saArray[12];
            OriginHeight6TextBox.Text = saArray[13];
            OriginX6TextBox.Text = saArray[14];
            OriginY6TextBox.Text = saArray[15];

            F3_TB_ToolL.Text = Properties.Settings.Default.D_ToolLength;
            //------------------------

            if (NC2T.Properties.Settings.Default.D_F3TabStock == 0)
            {
                StockBoxMaxXTextBox.Text = Properties.Settings.Default.D_F3_TB_PX;
                StockBoxMaxYTextBox.Text = Properties.Settings.Default.D_F3_TB_PY;
                StockBoxMaxZTextBox.Text = Properties.Settings.Default.D_F3_TB_PZ;
                StockBoxMinXTextBox.Text = Properties.Settings.Default.D_F3_TB_NX;
                StockBoxMinYTextBox.Text = Properties.Settings.Default.D_F3_TB_NY;
                StockBoxMinZTextBox.Text = Properties.Settings.Default.D_F3_TB_NZ;
            }
            else if (NC2T.Properties.Settings.Default.D_F3TabStock == 1)
            {
                CylinderSizeXTextBox.Text = Properties.Settings.Default.D_F3_TB_SX;
                CylinderSizeYTextBox.Text = Properties.Settings.Default.D_F3_TB_SY;
                CylinderSizeZTextBox.Text = Properties.Settings.Default.D_F3_TB_SZ;
                CylinderCenterXTextBox.Text = Properties.Settings.Default.D_F3_TB_CX;
                CylinderCenterYTextBox.Text = Properties.Settings.Default.D_F3_TB_CY;
                CylinderCenterZTextBox.Text = Properties.Settings.Default.D_F3_TB_CZ;
            }
            else
            {
                CustomSizeXTextBox.Text = Properties.Settings.Default.D_F3_TB_SX;
                CustomSizeYTextBox.Text = Properties.Settings.Default.D_F3_TB_SY;
                CustomSizeZTextBox.Text = Properties.Settings.Default.D_F3_TB_SZ;
                CustomMaxXTextBox.Text = Properties.Settings.Default.D_F3_TB_PX;
                CustomMaxYTextBox.Text = Properties.Settings.Default.D_F3_TB_PY;
                CustomMaxZTextBox.Text = Properties.Settings.Default.D_F3_TB_PZ;
            }
            // Selected after filling, so the page shown matches the boxes just loaded.
            F3tabControlStock.SelectedIndex = Properties.Settings.Default.D_F3TabStock;

            //---------------------

            F3_OriginLayerName.Text = Properties.Settings.Default.D_DxfOriginName;

            // Shift amounts come from numeric settings and are shown with ToString in the current
            // culture.
            DxfXBox.Text = Properties.Settings.Default.D_DxfX.ToString();
            DxfYBox.Text = Properties.Settings.Default.D_DxfY.ToString();
            DxfZBox.Text = Properties.Settings.Default.D_DxfZ.ToString();
            // Rotation plane index: 0 selects G17, 1 selects G18, and any other value selects G19.
            if (Properties.Settings.Default.D_DxfRotateXYZ == 0) F3radioG17.Checked = true;
            else if (Properties.Settings.Default.D_DxfRotateXYZ == 1) F3radioG18.Checked = true;
            else F3radioG19.Checked = true;
            // D_DxfText is cleared in memory only. No Save() follows in this method, so the value
            // stored on disk stays unchanged until Save() is called.
            Properties.Settings.Default.D_DxfText = "";
            // The DXF shift button starts hidden on each load.
            F3DxfShiftButton.Visible = false;

            //---------------------

            F3DxMkcheckBox_ORIGIN_Layer.Checked = Properties.Settings.Default.D_F3DxMkcheckBox_ORIGIN_Layer;
            F3DxMkCheckBox_Z_Layer.Checked = Properties.Settings.Default.D_F3DxMkCheckBox_Z_Layer;
            F3DxMkCheckBox_G00_Layer.Checked = Properties.Settings.Default.D_F3DxMkCheckBox_G00_Layer;
            F3DxMkORIGIN_Layer.Text = Properties.Settings.Default.D_F3DxMkORIGIN_Layer;
            F3DxMkORIGIN_circle.Text = Properties.Settings.Default.D_F3DxMkORIGIN_circle;
            F3DxMkG01XY_Layer.Text = Properties.Settings.Default.D_F3DxMkG01XY_Layer;
            F3DxMkG01Z_Layer.Text = Properties.Settings.Default.D_F3DxMkG01Z_Layer;
            F3DxMkG00XY_Layer.Text = Properties.Settings.Default.D_F3DxMkG00XY_Layer;
            F3DxMkG00Z_Layer.Text = Properties.Settings.Default.D_F3DxMkG00Z_Layer;

            //---------------------
            F3SurfaceON.Checked = Properties.Settings.Default.D_PolygonModeLine;
            F3CenteringON.Checked = NC2T.Properties.Settings.Default.D_stlCenteringON;

            StlXTextBox.Text = Properties.Settings.Default.D_StlX.ToString();
            StlYTextBox.Text = Properties.Settings.Default.D_StlY.ToString();
            StlZTextBox.Text = Properties.Settings.Default.D_StlZ.ToString();

            StlScaledXTextBox.Text = Properties.Settings.Default.D_StlXa.ToString();
            StlScaledYTextBox.Text = Properties.Settings.Default.D_StlYa.ToString();
            StlScaledZTextBox.Text = Properties.Settings.Default.D_StlZa.ToString();
            F3_Stl_Zoom.Text = Properties.Settings.Default.D_F3_Stl_Zoom.ToString();

            // Plane group visibility follows the saved flag at load.
            F3PlaneON.Checked = Properties.Settings.Default.D_stlPlaneON;
            if (F3PlaneON.Checked == true) groupBoxPlaneON.Visible = true;
            else groupBoxPlaneON.Visible = false;

            float PB = Properties.Settings.Default.D_StlPB, PC = Properties.Settings.Default.D_StlPC, PD = Properties.Settings.Default.D_StlPD;  // A の表示で B～D の設定が書き換わる前に
            // Assigning Text raises the A box's TextChanged event. The B–D boxes then receive the
            // locals captured above instead of reading the settings again.
            StlPlaneATextBox.Text = Properties.Settings.Default.D_StlPA.ToString();
            StlPlaneBTextBox.Text = PB.ToString();
            StlPlaneCTextBox.Text = PC.ToString();
            StlPlaneDTextBox.Text = PD.ToString();
            // Like the DXF shift button, the STL shift button starts hidden each time the form
            // loads.
            this.F3StlShiftButton.Visible = false;

        }

        #endregion

    }
}
