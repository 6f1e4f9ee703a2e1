namespace NC2T
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 設定（描画）フォーム
    /// </summary>
    public partial class Form3 : Form
    {
        #region InitializeComponent - 設定（描画）画面のレイアウト

        /// <summary>
        /// 設定（描画）画面のコントロールを生成して配置
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form3));
            this.F3tabControl = new TabControl();
            this.Tab01 = new TabPage();
            this.F3_TB_ToolL = new TextBox();
            this.label6 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.F3hScrollBarV = new HScrollBar();
            this.groupBox2 = new GroupBox();
            this.F3CB_MaxMin = new CheckBox();
            this.F3CB_ORIGN = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.F3buttonRE = new Button();
            this.F3tabControlStock = new TabControl();
            this.tabPage1 = new TabPage();
            this.F3_TB_PZ = new TextBox();
            this.labelMAX = new Label();
            this.F3_TB_PY = new TextBox();
            this.F3labelNY = new Label();
            this.F3_TB_NZ = new TextBox();
            this.F3labelNX = new Label();
            this.F3_TB_NY = new TextBox();
            this.F3labelPY = new Label();
            this.F3_TB_PX = new TextBox();
            this.F3labelPX = new Label();
            this.F3labelPZ = new Label();
            this.labelMIN = new Label();
            this.F3_TB_NX = new TextBox();
            this.F3labelNZ = new Label();
            this.tabPage2 = new TabPage();
            this.F3_TB_SZ = new TextBox();
            this.label7 = new Label();
            this.F3_TB_SY = new TextBox();
            this.label8 = new Label();
            this.F3_TB_CZ = new TextBox();
            this.label9 = new Label();
            this.F3_TB_CY = new TextBox();
            this.label10 = new Label();
            this.F3_TB_SX = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.F3_TB_CX = new TextBox();
            this.label14 = new Label();
            this.tabPage3 = new TabPage();
            this.F3_TB_SZ2 = new TextBox();
            this.label15 = new Label();
            this.F3_TB_SY2 = new TextBox();
            this.label16 = new Label();
            this.F3_TB_PZ2 = new TextBox();
            this.label17 = new Label();
            this.F3_TB_PY2 = new TextBox();
            this.label18 = new Label();
            this.F3_TB_SX2 = new TextBox();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.F3_TB_PX2 = new TextBox();
            this.label22 = new Label();
            this.F3labelFit = new CheckBox();
            this.F3RB_Box = new RadioButton();
            this.F3RB_Non = new RadioButton();
            this.F3RB_Ball = new RadioButton();
            this.F3RB_Cylinder = new RadioButton();
            this.Tab02 = new TabPage();
            this.F3labelFANUC = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.F3labelOriginName = new Label();
            this.F3tB_OrZ1 = new TextBox();
            this.F3tB_OrY1 = new TextBox();
            this.F3tB_OrX1 = new TextBox();
            this.F3tB_OrH1 = new TextBox();
            this.Tab03 = new TabPage();
            this.F3labelOffsetInfo = new Label();
            this.F3labelOffsetName = new Label();
            this.F3_TB_ODname12 = new TextBox();
            this.F3_TB_ODname11 = new TextBox();
            this.F3_TB_ODname10 = new TextBox();
            this.F3_TB_OD12C = new TextBox();
            this.F3_TB_OD11C = new TextBox();
            this.F3_TB_OD10C = new TextBox();
            this.F3_TB_ODname09 = new TextBox();
            this.F3_TB_OD09C = new TextBox();
            this.F3_TB_ODname08 = new TextBox();
            this.F3_TB_OD08C = new TextBox();
            this.F3_TB_ODname07 = new TextBox();
            this.F3_TB_OD07C = new TextBox();
            this.F3_TB_ODname06 = new TextBox();
            this.F3_TB_OD06C = new TextBox();
            this.F3_TB_ODname05 = new TextBox();
            this.F3_TB_OD12B = new TextBox();
            this.F3_TB_OD11B = new TextBox();
            this.F3_TB_OD10B = new TextBox();
            this.F3_TB_OD05C = new TextBox();
            this.F3_TB_OD09B = new TextBox();
            this.F3_TB_ODname04 = new TextBox();
            this.F3_TB_OD08B = new TextBox();
            this.F3_TB_OD04C = new TextBox();
            this.F3_TB_OD07B = new TextBox();
            this.F3_TB_ODname03 = new TextBox();
            this.F3_TB_OD06B = new TextBox();
            this.F3_TB_OD03C = new TextBox();
            this.F3_TB_OD12A = new TextBox();
            this.F3_TB_OD11A = new TextBox();
            this.F3_TB_OD10A = new TextBox();
            this.F3_TB_OD05B = new TextBox();
            this.F3_TB_OD09A = new TextBox();
            this.F3_TB_ODname02 = new TextBox();
            this.F3_TB_OD08A = new TextBox();
            this.F3_TB_OD04B = new TextBox();
            this.F3_TB_OD07A = new TextBox();
            this.F3_TB_OD02C = new TextBox();
            this.F3_TB_OD06A = new TextBox();
            this.F3_TB_OD03B = new TextBox();
            this.F3_TB_OD05A = new TextBox();
            this.F3_TB_ODname01 = new TextBox();
            this.F3_TB_OD04A = new TextBox();
            this.F3_TB_OD02B = new TextBox();
            this.F3_TB_OD03A = new TextBox();
            this.F3_TB_OD01C = new TextBox();
            this.F3_TB_OD02A = new TextBox();
            this.F3_TB_OD01B = new TextBox();
            this.F3_TB_OD01A = new TextBox();
            this.Tab05 = new TabPage();
            this.label23 = new Label();
            this.F3_reset = new Button();
            this.F3_DxfOriginName = new GroupBox();
            this.F3_OriginLayerXY = new Label();
            this.F3_OriginLayerName = new TextBox();
            this.label27 = new Label();
            this.label28 = new Label();
            this.F3DxfShift = new GroupBox();
            this.F3radioG19 = new RadioButton();
            this.F3radioG18 = new RadioButton();
            this.F3radioG17 = new RadioButton();
            this.F3DxfShiftButton = new Button();
            this.F3_Dxf_X = new TextBox();
            this.label26 = new Label();
            this.F3_Dxf_Z = new TextBox();
            this.F3MovelLabelZ = new Label();
            this.F3MovelLabelX = new Label();
            this.F3_Dxf_Y = new TextBox();
            this.F3MovelLabelY = new Label();
            this.F3_DxfName = new Label();
            this.F3DxfErase = new Button();
            this.F3DxfOpen = new Button();
            this.label31 = new Label();
            this.Tab07 = new TabPage();
            this.groupBoxPlaneON = new GroupBox();
            this.F3_Stl_PD = new TextBox();
            this.F3_Stl_PC = new TextBox();
            this.F3_Stl_PB = new TextBox();
            this.F3_Stl_PA = new TextBox();
            this.label39 = new Label();
            this.label38 = new Label();
            this.label37 = new Label();
            this.label36 = new Label();
            this.label35 = new Label();
            this.F3PlaneON = new CheckBox();
            this.F3StlShift = new GroupBox();
            this.F3_Stl_Za = new TextBox();
            this.label41 = new Label();
            this.F3_Stl_Ya = new TextBox();
            this.F3_Stl_Xa = new TextBox();
            this.label42 = new Label();
            this.label43 = new Label();
            this.label40 = new Label();
            this.F3_Stl_Zoom = new TextBox();
            this.F3CenteringON = new CheckBox();
            this.F3_Stl_Z = new TextBox();
            this.label32 = new Label();
            this.F3StlShiftButton = new Button();
            this.F3_Stl_Y = new TextBox();
            this.F3_Stl_X = new TextBox();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label34 = new Label();
            this.label33 = new Label();
            this.F3StlClearButton = new Button();
            this.F3SurfaceON = new CheckBox();
            this.Tab04 = new TabPage();
            this.F3labelInfo = new Label();
            this.Tab06 = new TabPage();
            this.label25 = new Label();
            this.F3DxMkReset = new Button();
            this.label24 = new Label();
            this.groupBox35 = new GroupBox();
            this.F3DxMkL_XY = new Label();
            this.F3DxMkL_Z = new Label();
            this.F3DxMkG00Z_Layer = new TextBox();
            this.F3DxMkG01Z_Layer = new TextBox();
            this.F3DxMkCheckBox_Z_Layer = new CheckBox();
            this.F3DxMkCheckBox_G00_Layer = new CheckBox();
            this.label85 = new Label();
            this.F3DxMkG00XY_Layer = new TextBox();
            this.label82 = new Label();
            this.F3DxMkG01XY_Layer = new TextBox();
            this.groupBox34 = new GroupBox();
            this.F3DxMkORIGIN_Layer = new TextBox();
            this.F3DxMkLabelCircle = new Label();
            this.F3DxMkcheckBox_ORIGIN_Layer = new CheckBox();
            this.F3DxMkORIGIN_circle = new TextBox();
            this.F3DxMkSave = new Button();
            this.saveFileDialog3 = new SaveFileDialog();
            this.openFileDialog3 = new OpenFileDialog();
            this.F3toolTip = new ToolTip(this.components);
            this.F3CB_Axis = new CheckBox();
            this.F3tabControl.SuspendLayout();
            this.Tab01.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.F3tabControlStock.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.Tab02.SuspendLayout();
            this.Tab03.SuspendLayout();
            this.Tab05.SuspendLayout();
            this.F3_DxfOriginName.SuspendLayout();
            this.F3DxfShift.SuspendLayout();
            this.Tab07.SuspendLayout();
            this.groupBoxPlaneON.SuspendLayout();
            this.F3StlShift.SuspendLayout();
            this.Tab04.SuspendLayout();
            this.Tab06.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.SuspendLayout();
            // 
            // F3tabControl
            // 
            this.F3tabControl.Controls.Add(this.Tab01);
            this.F3tabControl.Controls.Add(this.Tab02);
            this.F3tabControl.Controls.Add(this.Tab03);
            this.F3tabControl.Controls.Add(this.Tab05);
            this.F3tabControl.Controls.Add(this.Tab07);
            this.F3tabControl.Controls.Add(this.Tab04);
            this.F3tabControl.Controls.Add(this.Tab06);
            this.F3tabControl.Location = new Point(12, 12);
            this.F3tabControl.Name = "F3tabControl";
            this.F3tabControl.SelectedIndex = 0;
            this.F3tabControl.Size = new Size(260, 337);
            this.F3tabControl.TabIndex = 0;
            this.F3tabControl.SelectedIndexChanged += new EventHandler(this.F3tabControl_SelectedIndexChanged);
            // 
            // Tab01
            // 
            this.Tab01.Controls.Add(this.F3_TB_ToolL);
            this.Tab01.Controls.Add(this.label6);
            this.Tab01.Controls.Add(this.label3);
            this.Tab01.Controls.Add(this.label2);
            this.Tab01.Controls.Add(this.label1);
            this.Tab01.Controls.Add(this.F3hScrollBarV);
            this.Tab01.Controls.Add(this.groupBox2);
            this.Tab01.Controls.Add(this.groupBox1);
            this.Tab01.Location = new Point(4, 22);
            this.Tab01.Name = "Tab01";
            this.Tab01.Padding = new Padding(3);
            this.Tab01.Size = new Size(252, 311);
            this.Tab01.TabIndex = 0;
            this.Tab01.Text = "描画";
            this.Tab01.UseVisualStyleBackColor = true;
            // 
            // F3_TB_ToolL
            // 
            this.F3_TB_ToolL.ImeMode = ImeMode.Disable;
            this.F3_TB_ToolL.Location = new Point(190, 235);
            this.F3_TB_ToolL.Name = "F3_TB_ToolL";
            this.F3_TB_ToolL.Size = new Size(56, 19);
            this.F3_TB_ToolL.TabIndex = 5;
            this.F3_TB_ToolL.Text = "50";
            this.F3_TB_ToolL.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_ToolL.KeyPress += new KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, 239);
            this.label6.Name = "label6";
            this.label6.Size = new Size(181, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "工具長表示 ( 0 以下は非表示 → )";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(224, 284);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "遅";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 284);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "速";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 265);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "描画アニメーション速度";
            // 
            // F3hScrollBarV
            // 
            this.F3hScrollBarV.LargeChange = 1;
            this.F3hScrollBarV.Location = new Point(38, 279);
            this.F3hScrollBarV.Maximum = 300;
            this.F3hScrollBarV.Minimum = 1;
            this.F3hScrollBarV.Name = "F3hScrollBarV";
            this.F3hScrollBarV.Size = new Size(177, 21);
            this.F3hScrollBarV.TabIndex = 1;
            this.F3hScrollBarV.Value = 50;
            this.F3hScrollBarV.ValueChanged += new EventHandler(this.F3hScrollBarV_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.F3CB_Axis);
            this.groupBox2.Controls.Add(this.F3CB_MaxMin);
            this.groupBox2.Controls.Add(this.F3CB_ORIGN);
            this.groupBox2.Location = new Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(240, 33);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "表示/非表示";
            // 
            // F3CB_MaxMin
            // 
            this.F3CB_MaxMin.AutoSize = true;
            this.F3CB_MaxMin.Checked = true;
            this.F3CB_MaxMin.CheckState = CheckState.Checked;
            this.F3CB_MaxMin.ForeColor = Color.LimeGreen;
            this.F3CB_MaxMin.Location = new Point(132, 15);
            this.F3CB_MaxMin.Name = "F3CB_MaxMin";
            this.F3CB_MaxMin.Size = new Size(102, 16);
            this.F3CB_MaxMin.TabIndex = 1;
            this.F3CB_MaxMin.Text = "最大値・最小値";
            this.F3CB_MaxMin.UseVisualStyleBackColor = true;
            this.F3CB_MaxMin.CheckedChanged += new EventHandler(this.F3CB_MaxMin_CheckedChanged);
            // 
            // F3CB_ORIGN
            // 
            this.F3CB_ORIGN.AutoSize = true;
            this.F3CB_ORIGN.Checked = true;
            this.F3CB_ORIGN.CheckState = CheckState.Checked;
            this.F3CB_ORIGN.Location = new Point(6, 15);
            this.F3CB_ORIGN.Name = "F3CB_ORIGN";
            this.F3CB_ORIGN.Size = new Size(48, 16);
            this.F3CB_ORIGN.TabIndex = 4;
            this.F3CB_ORIGN.Text = "原点";
            this.F3CB_ORIGN.UseVisualStyleBackColor = true;
            this.F3CB_ORIGN.CheckedChanged += new EventHandler(this.F3CB_ORIGN_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.F3buttonRE);
            this.groupBox1.Controls.Add(this.F3tabControlStock);
            this.groupBox1.Controls.Add(this.F3labelFit);
            this.groupBox1.Controls.Add(this.F3RB_Box);
            this.groupBox1.Controls.Add(this.F3RB_Non);
            this.groupBox1.Controls.Add(this.F3RB_Ball);
            this.groupBox1.Controls.Add(this.F3RB_Cylinder);
            this.groupBox1.ForeColor = Color.Magenta;
            this.groupBox1.Location = new Point(6, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(240, 184);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "領域枠";
            // 
            // F3buttonRE
            // 
            this.F3buttonRE.Location = new Point(172, 13);
            this.F3buttonRE.Name = "F3buttonRE";
            this.F3buttonRE.Size = new Size(59, 20);
            this.F3buttonRE.TabIndex = 1;
            this.F3buttonRE.Text = "リセット";
            this.F3buttonRE.UseVisualStyleBackColor = true;
            this.F3buttonRE.Click += new EventHandler(this.F3buttonRE_Click);
            // 
            // F3tabControlStock
            // 
            this.F3tabControlStock.Controls.Add(this.tabPage1);
            this.F3tabControlStock.Controls.Add(this.tabPage2);
            this.F3tabControlStock.Controls.Add(this.tabPage3);
            this.F3tabControlStock.Location = new Point(6, 60);
            this.F3tabControlStock.Name = "F3tabControlStock";
            this.F3tabControlStock.SelectedIndex = 0;
            this.F3tabControlStock.Size = new Size(229, 117);
            this.F3tabControlStock.TabIndex = 2;
            this.F3tabControlStock.SelectedIndexChanged += new EventHandler(this.F3tabControlStock_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.F3_TB_PZ);
            this.tabPage1.Controls.Add(this.labelMAX);
            this.tabPage1.Controls.Add(this.F3_TB_PY);
            this.tabPage1.Controls.Add(this.F3labelNY);
            this.tabPage1.Controls.Add(this.F3_TB_NZ);
            this.tabPage1.Controls.Add(this.F3labelNX);
            this.tabPage1.Controls.Add(this.F3_TB_NY);
            this.tabPage1.Controls.Add(this.F3labelPY);
            this.tabPage1.Controls.Add(this.F3_TB_PX);
            this.tabPage1.Controls.Add(this.F3labelPX);
            this.tabPage1.Controls.Add(this.F3labelPZ);
            this.tabPage1.Controls.Add(this.labelMIN);
            this.tabPage1.Controls.Add(this.F3_TB_NX);
            this.tabPage1.Controls.Add(this.F3labelNZ);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(221, 91);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "領域";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // F3_TB_PZ
            // 
            this.F3_TB_PZ.ImeMode = ImeMode.Disable;
            this.F3_TB_PZ.Location = new Point(164, 24);
            this.F3_TB_PZ.Name = "F3_TB_PZ";
            this.F3_TB_PZ.Size = new Size(50, 19);
            this.F3_TB_PZ.TabIndex = 5;
            this.F3_TB_PZ.Text = "0";
            this.F3_TB_PZ.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_PZ.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            this.F3_TB_PZ.KeyPress += new KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // labelMAX
            // 
            this.labelMAX.AutoSize = true;
            this.labelMAX.Location = new Point(16, 10);
            this.labelMAX.Name = "labelMAX";
            this.labelMAX.Size = new Size(41, 12);
            this.labelMAX.TabIndex = 0;
            this.labelMAX.Text = "最大値";
            // 
            // F3_TB_PY
            // 
            this.F3_TB_PY.ImeMode = ImeMode.Disable;
            this.F3_TB_PY.Location = new Point(91, 24);
            this.F3_TB_PY.Name = "F3_TB_PY";
            this.F3_TB_PY.Size = new Size(50, 19);
            this.F3_TB_PY.TabIndex = 5;
            this.F3_TB_PY.Text = "30";
            this.F3_TB_PY.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_PY.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            this.F3_TB_PY.KeyPress += new KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // F3labelNY
            // 
            this.F3labelNY.AutoSize = true;
            this.F3labelNY.Location = new Point(79, 69);
            this.F3labelNY.Name = "F3labelNY";
            this.F3labelNY.Size = new Size(12, 12);
            this.F3labelNY.TabIndex = 0;
            this.F3labelNY.Text = "Y";
            // 
            // F3_TB_NZ
            // 
            this.F3_TB_NZ.ImeMode = ImeMode.Disable;
            this.F3_TB_NZ.Location = new Point(164, 66);
            this.F3_TB_NZ.Name = "F3_TB_NZ";
            this.F3_TB_NZ.Size = new Size(50, 19);
            this.F3_TB_NZ.TabIndex = 5;
            this.F3_TB_NZ.Text = "-60";
            this.F3_TB_NZ.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_NZ.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            this.F3_TB_NZ.KeyPress += new KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // F3labelNX
            // 
            this.F3labelNX.AutoSize = true;
            this.F3labelNX.Location = new Point(7, 69);
            this.F3labelNX.Name = "F3labelNX";
            this.F3labelNX.Size = new Size(12, 12);
            this.F3labelNX.TabIndex = 0;
            this.F3labelNX.Text = "X";
            // 
            // F3_TB_NY
            // 
            this.F3_TB_NY.ImeMode = ImeMode.Disable;
            this.F3_TB_NY.Location = new Point(91, 66);
            this.F3_TB_NY.Name = "F3_TB_NY";
            this.F3_TB_NY.Size = new Size(50, 19);
            this.F3_TB_NY.TabIndex = 5;
            this.F3_TB_NY.Text = "-30";
            this.F3_TB_NY.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_NY.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            this.F3_TB_NY.KeyPress += new KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // F3labelPY
            // 
            this.F3labelPY.AutoSize = true;
            this.F3labelPY.Location = new Point(78, 28);
            this.F3labelPY.Name = "F3labelPY";
            this.F3labelPY.Size = new Size(12, 12);
            this.F3labelPY.TabIndex = 0;
            this.F3labelPY.Text = "Y";
            // 
            // F3_TB_PX
            // 
            this.F3_TB_PX.ImeMode = ImeMode.Disable;
            this.F3_TB_PX.Location = new Point(19, 24);
            this.F3_TB_PX.Name = "F3_TB_PX";
            this.F3_TB_PX.Size = new Size(50, 19);
            this.F3_TB_PX.TabIndex = 4;
            this.F3_TB_PX.Text = "30";
            this.F3_TB_PX.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_PX.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            this.F3_TB_PX.KeyPress += new KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // F3labelPX
            // 
            this.F3labelPX.AutoSize = true;
            this.F3labelPX.Location = new Point(6, 28);
            this.F3labelPX.Name = "F3labelPX";
            this.F3labelPX.Size = new Size(12, 12);
            this.F3labelPX.TabIndex = 0;
            this.F3labelPX.Text = "X";
            // 
            // F3labelPZ
            // 
            this.F3labelPZ.AutoSize = true;
            this.F3labelPZ.Location = new Point(152, 28);
            this.F3labelPZ.Name = "F3labelPZ";
            this.F3labelPZ.Size = new Size(12, 12);
            this.F3labelPZ.TabIndex = 0;
            this.F3labelPZ.Text = "Z";
            // 
            // labelMIN
            // 
            this.labelMIN.AutoSize = true;
            this.labelMIN.Location = new Point(16, 52);
            this.labelMIN.Name = "labelMIN";
            this.labelMIN.Size = new Size(41, 12);
            this.labelMIN.TabIndex = 0;
            this.labelMIN.Text = "最小値";
            // 
            // F3_TB_NX
            // 
            this.F3_TB_NX.ImeMode = ImeMode.Disable;
            this.F3_TB_NX.Location = new Point(19, 66);
            this.F3_TB_NX.Name = "F3_TB_NX";
            this.F3_TB_NX.Size = new Size(50, 19);
            this.F3_TB_NX.TabIndex = 4;
            this.F3_TB_NX.Text = "-30";
            this.F3_TB_NX.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_NX.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            this.F3_TB_NX.KeyPress += new KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // F3labelNZ
            // 
            this.F3labelNZ.AutoSize = true;
            this.F3labelNZ.Location = new Point(153, 69);
            this.F3labelNZ.Name = "F3labelNZ";
            this.F3labelNZ.Size = new Size(12, 12);
            this.F3labelNZ.TabIndex = 0;
            this.F3labelNZ.Text = "Z";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.F3_TB_SZ);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.F3_TB_SY);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.F3_TB_CZ);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.F3_TB_CY);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.F3_TB_SX);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.F3_TB_CX);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(221, 91);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "サイズ-中心";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // F3_TB_SZ
            // 
            this.F3_TB_SZ.ImeMode = ImeMode.Disable;
            this.F3_TB_SZ.Location = new Point(164, 24);
            this.F3_TB_SZ.Name = "F3_TB_SZ";
            this.F3_TB_SZ.Size = new Size(50, 19);
            this.F3_TB_SZ.TabIndex = 16;
            this.F3_TB_SZ.Text = "100";
            this.F3_TB_SZ.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_SZ.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(34, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "サイズ";
            // 
            // F3_TB_SY
            // 
            this.F3_TB_SY.ImeMode = ImeMode.Disable;
            this.F3_TB_SY.Location = new Point(91, 24);
            this.F3_TB_SY.Name = "F3_TB_SY";
            this.F3_TB_SY.Size = new Size(50, 19);
            this.F3_TB_SY.TabIndex = 17;
            this.F3_TB_SY.Text = "100";
            this.F3_TB_SY.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_SY.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(79, 69);
            this.label8.Name = "label8";
            this.label8.Size = new Size(12, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "Y";
            // 
            // F3_TB_CZ
            // 
            this.F3_TB_CZ.ImeMode = ImeMode.Disable;
            this.F3_TB_CZ.Location = new Point(164, 66);
            this.F3_TB_CZ.Name = "F3_TB_CZ";
            this.F3_TB_CZ.Size = new Size(50, 19);
            this.F3_TB_CZ.TabIndex = 18;
            this.F3_TB_CZ.Text = "0";
            this.F3_TB_CZ.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(7, 69);
            this.label9.Name = "label9";
            this.label9.Size = new Size(12, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "X";
            // 
            // F3_TB_CY
            // 
            this.F3_TB_CY.ImeMode = ImeMode.Disable;
            this.F3_TB_CY.Location = new Point(91, 66);
            this.F3_TB_CY.Name = "F3_TB_CY";
            this.F3_TB_CY.Size = new Size(50, 19);
            this.F3_TB_CY.TabIndex = 19;
            this.F3_TB_CY.Text = "0";
            this.F3_TB_CY.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(78, 28);
            this.label10.Name = "label10";
            this.label10.Size = new Size(12, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "Y";
            // 
            // F3_TB_SX
            // 
            this.F3_TB_SX.ImeMode = ImeMode.Disable;
            this.F3_TB_SX.Location = new Point(19, 24);
            this.F3_TB_SX.Name = "F3_TB_SX";
            this.F3_TB_SX.Size = new Size(50, 19);
            this.F3_TB_SX.TabIndex = 14;
            this.F3_TB_SX.Text = "100";
            this.F3_TB_SX.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_SX.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(6, 28);
            this.label11.Name = "label11";
            this.label11.Size = new Size(12, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "X";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(152, 28);
            this.label12.Name = "label12";
            this.label12.Size = new Size(12, 12);
            this.label12.TabIndex = 11;
            this.label12.Text = "Z";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(16, 52);
            this.label13.Name = "label13";
            this.label13.Size = new Size(41, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "中心値";
            // 
            // F3_TB_CX
            // 
            this.F3_TB_CX.ImeMode = ImeMode.Disable;
            this.F3_TB_CX.Location = new Point(19, 66);
            this.F3_TB_CX.Name = "F3_TB_CX";
            this.F3_TB_CX.Size = new Size(50, 19);
            this.F3_TB_CX.TabIndex = 15;
            this.F3_TB_CX.Text = "0";
            this.F3_TB_CX.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(153, 69);
            this.label14.Name = "label14";
            this.label14.Size = new Size(12, 12);
            this.label14.TabIndex = 13;
            this.label14.Text = "Z";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.F3_TB_SZ2);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.F3_TB_SY2);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.F3_TB_PZ2);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.F3_TB_PY2);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.F3_TB_SX2);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.F3_TB_PX2);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(221, 91);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "サイズ-最大";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // F3_TB_SZ2
            // 
            this.F3_TB_SZ2.ImeMode = ImeMode.Disable;
            this.F3_TB_SZ2.Location = new Point(164, 24);
            this.F3_TB_SZ2.Name = "F3_TB_SZ2";
            this.F3_TB_SZ2.Size = new Size(50, 19);
            this.F3_TB_SZ2.TabIndex = 30;
            this.F3_TB_SZ2.Text = "100";
            this.F3_TB_SZ2.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_SZ2.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(16, 10);
            this.label15.Name = "label15";
            this.label15.Size = new Size(34, 12);
            this.label15.TabIndex = 20;
            this.label15.Text = "サイズ";
            // 
            // F3_TB_SY2
            // 
            this.F3_TB_SY2.ImeMode = ImeMode.Disable;
            this.F3_TB_SY2.Location = new Point(91, 24);
            this.F3_TB_SY2.Name = "F3_TB_SY2";
            this.F3_TB_SY2.Size = new Size(50, 19);
            this.F3_TB_SY2.TabIndex = 31;
            this.F3_TB_SY2.Text = "100";
            this.F3_TB_SY2.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_SY2.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(79, 69);
            this.label16.Name = "label16";
            this.label16.Size = new Size(12, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "Y";
            // 
            // F3_TB_PZ2
            // 
            this.F3_TB_PZ2.ImeMode = ImeMode.Disable;
            this.F3_TB_PZ2.Location = new Point(164, 66);
            this.F3_TB_PZ2.Name = "F3_TB_PZ2";
            this.F3_TB_PZ2.Size = new Size(50, 19);
            this.F3_TB_PZ2.TabIndex = 32;
            this.F3_TB_PZ2.Text = "50";
            this.F3_TB_PZ2.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_PZ2.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(7, 69);
            this.label17.Name = "label17";
            this.label17.Size = new Size(12, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "X";
            // 
            // F3_TB_PY2
            // 
            this.F3_TB_PY2.ImeMode = ImeMode.Disable;
            this.F3_TB_PY2.Location = new Point(91, 66);
            this.F3_TB_PY2.Name = "F3_TB_PY2";
            this.F3_TB_PY2.Size = new Size(50, 19);
            this.F3_TB_PY2.TabIndex = 33;
            this.F3_TB_PY2.Text = "50";
            this.F3_TB_PY2.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_PY2.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(78, 28);
            this.label18.Name = "label18";
            this.label18.Size = new Size(12, 12);
            this.label18.TabIndex = 23;
            this.label18.Text = "Y";
            // 
            // F3_TB_SX2
            // 
            this.F3_TB_SX2.ImeMode = ImeMode.Disable;
            this.F3_TB_SX2.Location = new Point(19, 24);
            this.F3_TB_SX2.Name = "F3_TB_SX2";
            this.F3_TB_SX2.Size = new Size(50, 19);
            this.F3_TB_SX2.TabIndex = 28;
            this.F3_TB_SX2.Text = "100";
            this.F3_TB_SX2.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_SX2.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(6, 28);
            this.label19.Name = "label19";
            this.label19.Size = new Size(12, 12);
            this.label19.TabIndex = 24;
            this.label19.Text = "X";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(152, 28);
            this.label20.Name = "label20";
            this.label20.Size = new Size(12, 12);
            this.label20.TabIndex = 25;
            this.label20.Text = "Z";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(16, 52);
            this.label21.Name = "label21";
            this.label21.Size = new Size(41, 12);
            this.label21.TabIndex = 26;
            this.label21.Text = "最大値";
            // 
            // F3_TB_PX2
            // 
            this.F3_TB_PX2.ImeMode = ImeMode.Disable;
            this.F3_TB_PX2.Location = new Point(19, 66);
            this.F3_TB_PX2.Name = "F3_TB_PX2";
            this.F3_TB_PX2.Size = new Size(50, 19);
            this.F3_TB_PX2.TabIndex = 29;
            this.F3_TB_PX2.Text = "50";
            this.F3_TB_PX2.TextAlign = HorizontalAlignment.Center;
            this.F3_TB_PX2.TextChanged += new EventHandler(this.F3_TB_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(153, 69);
            this.label22.Name = "label22";
            this.label22.Size = new Size(12, 12);
            this.label22.TabIndex = 27;
            this.label22.Text = "Z";
            // 
            // F3labelFit
            // 
            this.F3labelFit.AutoSize = true;
            this.F3labelFit.ForeColor = Color.Gray;
            this.F3labelFit.Location = new Point(7, 18);
            this.F3labelFit.Name = "F3labelFit";
            this.F3labelFit.Size = new Size(116, 16);
            this.F3labelFit.TabIndex = 1;
            this.F3labelFit.Text = "領域 - 最大・最小";
            this.F3labelFit.UseVisualStyleBackColor = true;
            this.F3labelFit.CheckedChanged += new EventHandler(this.F3labelFit_CheckedChanged);
            // 
            // F3RB_Box
            // 
            this.F3RB_Box.AutoSize = true;
            this.F3RB_Box.Location = new Point(55, 39);
            this.F3RB_Box.Name = "F3RB_Box";
            this.F3RB_Box.Size = new Size(47, 16);
            this.F3RB_Box.TabIndex = 1;
            this.F3RB_Box.Text = "矩形";
            this.F3RB_Box.UseVisualStyleBackColor = true;
            this.F3RB_Box.Click += new EventHandler(this.F3RB_Box_Click);
            // 
            // F3RB_Non
            // 
            this.F3RB_Non.AutoSize = true;
            this.F3RB_Non.Location = new Point(6, 39);
            this.F3RB_Non.Name = "F3RB_Non";
            this.F3RB_Non.Size = new Size(35, 16);
            this.F3RB_Non.TabIndex = 1;
            this.F3RB_Non.Text = "無";
            this.F3RB_Non.UseVisualStyleBackColor = true;
            this.F3RB_Non.Click += new EventHandler(this.F3RB_Box_Click);
            // 
            // F3RB_Ball
            // 
            this.F3RB_Ball.AutoSize = true;
            this.F3RB_Ball.Location = new Point(177, 39);
            this.F3RB_Ball.Name = "F3RB_Ball";
            this.F3RB_Ball.Size = new Size(35, 16);
            this.F3RB_Ball.TabIndex = 1;
            this.F3RB_Ball.Text = "球";
            this.F3RB_Ball.UseVisualStyleBackColor = true;
            this.F3RB_Ball.Click += new EventHandler(this.F3RB_Box_Click);
            // 
            // F3RB_Cylinder
            // 
            this.F3RB_Cylinder.AutoSize = true;
            this.F3RB_Cylinder.Checked = true;
            this.F3RB_Cylinder.Location = new Point(116, 39);
            this.F3RB_Cylinder.Name = "F3RB_Cylinder";
            this.F3RB_Cylinder.Size = new Size(47, 16);
            this.F3RB_Cylinder.TabIndex = 1;
            this.F3RB_Cylinder.TabStop = true;
            this.F3RB_Cylinder.Text = "円筒";
            this.F3RB_Cylinder.UseVisualStyleBackColor = true;
            this.F3RB_Cylinder.Click += new EventHandler(this.F3RB_Box_Click);
            // 
            // Tab02
            // 
            this.Tab02.Controls.Add(this.F3labelFANUC);
            this.Tab02.Controls.Add(this.label4);
            this.Tab02.Controls.Add(this.label5);
            this.Tab02.Controls.Add(this.F3labelOriginName);
            this.Tab02.Controls.Add(this.F3tB_OrZ1);
            this.Tab02.Controls.Add(this.F3tB_OrY1);
            this.Tab02.Controls.Add(this.F3tB_OrX1);
            this.Tab02.Controls.Add(this.F3tB_OrH1);
            this.Tab02.Location = new Point(4, 22);
            this.Tab02.Name = "Tab02";
            this.Tab02.Padding = new Padding(3);
            this.Tab02.Size = new Size(252, 311);
            this.Tab02.TabIndex = 1;
            this.Tab02.Text = "原点";
            this.Tab02.UseVisualStyleBackColor = true;
            // 
            // F3labelFANUC
            // 
            this.F3labelFANUC.AutoSize = true;
            this.F3labelFANUC.Location = new Point(31, 137);
            this.F3labelFANUC.Name = "F3labelFANUC";
            this.F3labelFANUC.Size = new Size(190, 36);
            this.F3labelFANUC.TabIndex = 14;
            this.F3labelFANUC.Text = "FANUC の場合 \r\n\r\nG28指令でリファレンス点へ復帰します。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(45, 102);
            this.label4.Name = "label4";
            this.label4.Size = new Size(137, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "描画は：↑この値を超えない";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 30);
            this.label5.Name = "label5";
            this.label5.Size = new Size(99, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "機械座標の上限値";
            // 
            // F3labelOriginName
            // 
            this.F3labelOriginName.AutoSize = true;
            this.F3labelOriginName.Location = new Point(90, 54);
            this.F3labelOriginName.Name = "F3labelOriginName";
            this.F3labelOriginName.Size = new Size(130, 12);
            this.F3labelOriginName.TabIndex = 13;
            this.F3labelOriginName.Text = "X             Y             Z";
            // 
            // F3tB_OrZ1
            // 
            this.F3tB_OrZ1.ImeMode = ImeMode.Disable;
            this.F3tB_OrZ1.Location = new Point(187, 69);
            this.F3tB_OrZ1.Name = "F3tB_OrZ1";
            this.F3tB_OrZ1.Size = new Size(55, 19);
            this.F3tB_OrZ1.TabIndex = 8;
            this.F3tB_OrZ1.Text = "500";
            this.F3tB_OrZ1.TextAlign = HorizontalAlignment.Center;
            // 
            // F3tB_OrY1
            // 
            this.F3tB_OrY1.Enabled = false;
            this.F3tB_OrY1.ImeMode = ImeMode.Disable;
            this.F3tB_OrY1.Location = new Point(127, 69);
            this.F3tB_OrY1.Name = "F3tB_OrY1";
            this.F3tB_OrY1.Size = new Size(55, 19);
            this.F3tB_OrY1.TabIndex = 9;
            this.F3tB_OrY1.Text = "0";
            this.F3tB_OrY1.TextAlign = HorizontalAlignment.Center;
            // 
            // F3tB_OrX1
            // 
            this.F3tB_OrX1.ImeMode = ImeMode.Disable;
            this.F3tB_OrX1.Location = new Point(67, 69);
            this.F3tB_OrX1.Name = "F3tB_OrX1";
            this.F3tB_OrX1.Size = new Size(55, 19);
            this.F3tB_OrX1.TabIndex = 10;
            this.F3tB_OrX1.Text = "300";
            this.F3tB_OrX1.TextAlign = HorizontalAlignment.Center;
            // 
            // F3tB_OrH1
            // 
            this.F3tB_OrH1.Enabled = false;
            this.F3tB_OrH1.ImeMode = ImeMode.Disable;
            this.F3tB_OrH1.Location = new Point(12, 69);
            this.F3tB_OrH1.Name = "F3tB_OrH1";
            this.F3tB_OrH1.Size = new Size(45, 19);
            this.F3tB_OrH1.TabIndex = 11;
            this.F3tB_OrH1.Text = "1";
            this.F3tB_OrH1.TextAlign = HorizontalAlignment.Center;
            // 
            // Tab03
            // 
            this.Tab03.Controls.Add(this.F3labelOffsetInfo);
            this.Tab03.Controls.Add(this.F3labelOffsetName);
            this.Tab03.Controls.Add(this.F3_TB_ODname12);
            this.Tab03.Controls.Add(this.F3_TB_ODname11);
            this.Tab03.Controls.Add(this.F3_TB_ODname10);
            this.Tab03.Controls.Add(this.F3_TB_OD12C);
            this.Tab03.Controls.Add(this.F3_TB_OD11C);
            this.Tab03.Controls.Add(this.F3_TB_OD10C);
            this.Tab03.Controls.Add(this.F3_TB_ODname09);
            this.Tab03.Controls.Add(this.F3_TB_OD09C);
            this.Tab03.Controls.Add(this.F3_TB_ODname08);
            this.Tab03.Controls.Add(this.F3_TB_OD08C);
            this.Tab03.Controls.Add(this.F3_TB_ODname07);
            this.Tab03.Controls.Add(this.F3_TB_OD07C);
            this.Tab03.Controls.Add(this.F3_TB_ODname06);
            this.Tab03.Controls.Add(this.F3_TB_OD06C);
            this.Tab03.Controls.Add(this.F3_TB_ODname05);
            this.Tab03.Controls.Add(this.F3_TB_OD12B);
            this.Tab03.Controls.Add(this.F3_TB_OD11B);
            this.Tab03.Controls.Add(this.F3_TB_OD10B);
            this.Tab03.Controls.Add(this.F3_TB_OD05C);
            this.Tab03.Controls.Add(this.F3_TB_OD09B);
            this.Tab03.Controls.Add(this.F3_TB_ODname04);
            this.Tab03.Controls.Add(this.F3_TB_OD08B);
            this.Tab03.Controls.Add(this.F3_TB_OD04C);
            this.Tab03.Controls.Add(this.F3_TB_OD07B);
            this.Tab03.Controls.Add(this.F3_TB_ODname03);
            this.Tab03.Controls.Add(this.F3_TB_OD06B);
            this.Tab03.Controls.Add(this.F3_TB_OD03C);
            this.Tab03.Controls.Add(this.F3_TB_OD12A);
            this.Tab03.Controls.Add(this.F3_TB_OD11A);
            this.Tab03.Controls.Add(this.F3_TB_OD10A);
            this.Tab03.Controls.Add(this.F3_TB_OD05B);
            this.Tab03.Controls.Add(this.F3_TB_OD09A);
            this.Tab03.Controls.Add(this.F3_TB_ODname02);
            this.Tab03.Controls.Add(this.F3_TB_OD08A);
            this.Tab03.Controls.Add(this.F3_TB_OD04B);
            this.Tab03.Controls.Add(this.F3_TB_OD07A);
            this.Tab03.Controls.Add(this.F3_TB_OD02C);
            this.Tab03.Controls.Add(this.F3_TB_OD06A);
            this.Tab03.Controls.Add(this.F3_TB_OD03B);
            this.Tab03.Controls.Add(this.F3_TB_OD05A);
            this.Tab03.Controls.Add(this.F3_TB_ODname01);
            this.Tab03.Controls.Add(this.F3_TB_OD04A);
            this.Tab03.Controls.Add(this.F3_TB_OD02B);
            this.Tab03.Controls.Add(this.F3_TB_OD03A);
            this.Tab03.Controls.Add(this.F3_TB_OD01C);
            this.Tab03.Controls.Add(this.F3_TB_OD02A);
            this.Tab03.Controls.Add(this.F3_TB_OD01B);
            this.Tab03.Controls.Add(this.F3_TB_OD01A);
            this.Tab03.Location = new Point(4, 22);
            this.Tab03.Name = "Tab03";
            this.Tab03.Size = new Size(252, 311);
            this.Tab03.TabIndex = 2;
            this.Tab03.Text = "径補正";
            this.Tab03.UseVisualStyleBackColor = true;
            // 
            // F3labelOffsetInfo
            // 
            this.F3labelOffsetInfo.AutoSize = true;
            this.F3labelOffsetInfo.Location = new Point(15, 271);
            this.F3labelOffsetInfo.Name = "F3labelOffsetInfo";
            this.F3labelOffsetInfo.Size = new Size(225, 36);
            this.F3labelOffsetInfo.TabIndex = 57;
            this.F3labelOffsetInfo.Text = "ノーズR （Rx 、Rz ）、 仮想刃先番号（Rnum）\r\n仮想刃先番号（Rnum） が 優先\r\nRnum ＝ 0 の場合、Rx 、Rz から刃先を考慮";
            // 
            // F3labelOffsetName
            // 
            this.F3labelOffsetName.AutoSize = true;
            this.F3labelOffsetName.Location = new Point(11, 4);
            this.F3labelOffsetName.Name = "F3labelOffsetName";
            this.F3labelOffsetName.Size = new Size(225, 12);
            this.F3labelOffsetName.TabIndex = 56;
            this.F3labelOffsetName.Text = "補正番号   \u3000\u3000Rx  \u3000\u3000\u3000\u3000\u3000Rz \u3000\u3000  \u3000 Rnum";
            // 
            // F3_TB_ODname12
            // 
            this.F3_TB_ODname12.Enabled = false;
            this.F3_TB_ODname12.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname12.Location = new Point(13, 248);
            this.F3_TB_ODname12.Name = "F3_TB_ODname12";
            this.F3_TB_ODname12.Size = new Size(45, 19);
            this.F3_TB_ODname12.TabIndex = 44;
            this.F3_TB_ODname12.Text = "12";
            this.F3_TB_ODname12.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname11
            // 
            this.F3_TB_ODname11.Enabled = false;
            this.F3_TB_ODname11.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname11.Location = new Point(13, 227);
            this.F3_TB_ODname11.Name = "F3_TB_ODname11";
            this.F3_TB_ODname11.Size = new Size(45, 19);
            this.F3_TB_ODname11.TabIndex = 45;
            this.F3_TB_ODname11.Text = "11";
            this.F3_TB_ODname11.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname10
            // 
            this.F3_TB_ODname10.Enabled = false;
            this.F3_TB_ODname10.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname10.Location = new Point(13, 206);
            this.F3_TB_ODname10.Name = "F3_TB_ODname10";
            this.F3_TB_ODname10.Size = new Size(45, 19);
            this.F3_TB_ODname10.TabIndex = 46;
            this.F3_TB_ODname10.Text = "10";
            this.F3_TB_ODname10.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD12C
            // 
            this.F3_TB_OD12C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD12C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD12C.Location = new Point(199, 248);
            this.F3_TB_OD12C.Name = "F3_TB_OD12C";
            this.F3_TB_OD12C.Size = new Size(40, 19);
            this.F3_TB_OD12C.TabIndex = 33;
            this.F3_TB_OD12C.Text = "3";
            this.F3_TB_OD12C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD11C
            // 
            this.F3_TB_OD11C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD11C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD11C.Location = new Point(199, 227);
            this.F3_TB_OD11C.Name = "F3_TB_OD11C";
            this.F3_TB_OD11C.Size = new Size(40, 19);
            this.F3_TB_OD11C.TabIndex = 34;
            this.F3_TB_OD11C.Text = "3";
            this.F3_TB_OD11C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD10C
            // 
            this.F3_TB_OD10C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD10C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD10C.Location = new Point(199, 206);
            this.F3_TB_OD10C.Name = "F3_TB_OD10C";
            this.F3_TB_OD10C.Size = new Size(40, 19);
            this.F3_TB_OD10C.TabIndex = 35;
            this.F3_TB_OD10C.Text = "3";
            this.F3_TB_OD10C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname09
            // 
            this.F3_TB_ODname09.Enabled = false;
            this.F3_TB_ODname09.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname09.Location = new Point(13, 185);
            this.F3_TB_ODname09.Name = "F3_TB_ODname09";
            this.F3_TB_ODname09.Size = new Size(45, 19);
            this.F3_TB_ODname09.TabIndex = 50;
            this.F3_TB_ODname09.Text = "09";
            this.F3_TB_ODname09.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD09C
            // 
            this.F3_TB_OD09C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD09C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD09C.Location = new Point(199, 185);
            this.F3_TB_OD09C.Name = "F3_TB_OD09C";
            this.F3_TB_OD09C.Size = new Size(40, 19);
            this.F3_TB_OD09C.TabIndex = 36;
            this.F3_TB_OD09C.Text = "3";
            this.F3_TB_OD09C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname08
            // 
            this.F3_TB_ODname08.Enabled = false;
            this.F3_TB_ODname08.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname08.Location = new Point(13, 164);
            this.F3_TB_ODname08.Name = "F3_TB_ODname08";
            this.F3_TB_ODname08.Size = new Size(45, 19);
            this.F3_TB_ODname08.TabIndex = 51;
            this.F3_TB_ODname08.Text = "08";
            this.F3_TB_ODname08.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD08C
            // 
            this.F3_TB_OD08C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD08C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD08C.Location = new Point(199, 164);
            this.F3_TB_OD08C.Name = "F3_TB_OD08C";
            this.F3_TB_OD08C.Size = new Size(40, 19);
            this.F3_TB_OD08C.TabIndex = 39;
            this.F3_TB_OD08C.Text = "3";
            this.F3_TB_OD08C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname07
            // 
            this.F3_TB_ODname07.Enabled = false;
            this.F3_TB_ODname07.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname07.Location = new Point(13, 143);
            this.F3_TB_ODname07.Name = "F3_TB_ODname07";
            this.F3_TB_ODname07.Size = new Size(45, 19);
            this.F3_TB_ODname07.TabIndex = 53;
            this.F3_TB_ODname07.Text = "07";
            this.F3_TB_ODname07.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD07C
            // 
            this.F3_TB_OD07C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD07C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD07C.Location = new Point(199, 143);
            this.F3_TB_OD07C.Name = "F3_TB_OD07C";
            this.F3_TB_OD07C.Size = new Size(40, 19);
            this.F3_TB_OD07C.TabIndex = 37;
            this.F3_TB_OD07C.Text = "3";
            this.F3_TB_OD07C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname06
            // 
            this.F3_TB_ODname06.Enabled = false;
            this.F3_TB_ODname06.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname06.Location = new Point(13, 122);
            this.F3_TB_ODname06.Name = "F3_TB_ODname06";
            this.F3_TB_ODname06.Size = new Size(45, 19);
            this.F3_TB_ODname06.TabIndex = 49;
            this.F3_TB_ODname06.Text = "06";
            this.F3_TB_ODname06.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD06C
            // 
            this.F3_TB_OD06C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD06C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD06C.Location = new Point(199, 122);
            this.F3_TB_OD06C.Name = "F3_TB_OD06C";
            this.F3_TB_OD06C.Size = new Size(40, 19);
            this.F3_TB_OD06C.TabIndex = 38;
            this.F3_TB_OD06C.Text = "3";
            this.F3_TB_OD06C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname05
            // 
            this.F3_TB_ODname05.Enabled = false;
            this.F3_TB_ODname05.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname05.Location = new Point(13, 101);
            this.F3_TB_ODname05.Name = "F3_TB_ODname05";
            this.F3_TB_ODname05.Size = new Size(45, 19);
            this.F3_TB_ODname05.TabIndex = 55;
            this.F3_TB_ODname05.Text = "05";
            this.F3_TB_ODname05.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD12B
            // 
            this.F3_TB_OD12B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD12B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD12B.Location = new Point(128, 248);
            this.F3_TB_OD12B.Name = "F3_TB_OD12B";
            this.F3_TB_OD12B.Size = new Size(55, 19);
            this.F3_TB_OD12B.TabIndex = 41;
            this.F3_TB_OD12B.Text = "0.4";
            this.F3_TB_OD12B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD11B
            // 
            this.F3_TB_OD11B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD11B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD11B.Location = new Point(128, 227);
            this.F3_TB_OD11B.Name = "F3_TB_OD11B";
            this.F3_TB_OD11B.Size = new Size(55, 19);
            this.F3_TB_OD11B.TabIndex = 43;
            this.F3_TB_OD11B.Text = "0.4";
            this.F3_TB_OD11B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD10B
            // 
            this.F3_TB_OD10B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD10B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD10B.Location = new Point(128, 206);
            this.F3_TB_OD10B.Name = "F3_TB_OD10B";
            this.F3_TB_OD10B.Size = new Size(55, 19);
            this.F3_TB_OD10B.TabIndex = 40;
            this.F3_TB_OD10B.Text = "0.4";
            this.F3_TB_OD10B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD05C
            // 
            this.F3_TB_OD05C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD05C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD05C.Location = new Point(199, 101);
            this.F3_TB_OD05C.Name = "F3_TB_OD05C";
            this.F3_TB_OD05C.Size = new Size(40, 19);
            this.F3_TB_OD05C.TabIndex = 42;
            this.F3_TB_OD05C.Text = "3";
            this.F3_TB_OD05C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD09B
            // 
            this.F3_TB_OD09B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD09B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD09B.Location = new Point(128, 185);
            this.F3_TB_OD09B.Name = "F3_TB_OD09B";
            this.F3_TB_OD09B.Size = new Size(55, 19);
            this.F3_TB_OD09B.TabIndex = 32;
            this.F3_TB_OD09B.Text = "0.4";
            this.F3_TB_OD09B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname04
            // 
            this.F3_TB_ODname04.Enabled = false;
            this.F3_TB_ODname04.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname04.Location = new Point(13, 80);
            this.F3_TB_ODname04.Name = "F3_TB_ODname04";
            this.F3_TB_ODname04.Size = new Size(45, 19);
            this.F3_TB_ODname04.TabIndex = 52;
            this.F3_TB_ODname04.Text = "04";
            this.F3_TB_ODname04.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD08B
            // 
            this.F3_TB_OD08B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD08B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD08B.Location = new Point(128, 164);
            this.F3_TB_OD08B.Name = "F3_TB_OD08B";
            this.F3_TB_OD08B.Size = new Size(55, 19);
            this.F3_TB_OD08B.TabIndex = 30;
            this.F3_TB_OD08B.Text = "0.4";
            this.F3_TB_OD08B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD04C
            // 
            this.F3_TB_OD04C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD04C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD04C.Location = new Point(199, 80);
            this.F3_TB_OD04C.Name = "F3_TB_OD04C";
            this.F3_TB_OD04C.Size = new Size(40, 19);
            this.F3_TB_OD04C.TabIndex = 8;
            this.F3_TB_OD04C.Text = "3";
            this.F3_TB_OD04C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD07B
            // 
            this.F3_TB_OD07B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD07B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD07B.Location = new Point(128, 143);
            this.F3_TB_OD07B.Name = "F3_TB_OD07B";
            this.F3_TB_OD07B.Size = new Size(55, 19);
            this.F3_TB_OD07B.TabIndex = 9;
            this.F3_TB_OD07B.Text = "0.4";
            this.F3_TB_OD07B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname03
            // 
            this.F3_TB_ODname03.Enabled = false;
            this.F3_TB_ODname03.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname03.Location = new Point(13, 59);
            this.F3_TB_ODname03.Name = "F3_TB_ODname03";
            this.F3_TB_ODname03.Size = new Size(45, 19);
            this.F3_TB_ODname03.TabIndex = 48;
            this.F3_TB_ODname03.Text = "03";
            this.F3_TB_ODname03.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD06B
            // 
            this.F3_TB_OD06B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD06B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD06B.Location = new Point(128, 122);
            this.F3_TB_OD06B.Name = "F3_TB_OD06B";
            this.F3_TB_OD06B.Size = new Size(55, 19);
            this.F3_TB_OD06B.TabIndex = 10;
            this.F3_TB_OD06B.Text = "0.4";
            this.F3_TB_OD06B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD03C
            // 
            this.F3_TB_OD03C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD03C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD03C.Location = new Point(199, 59);
            this.F3_TB_OD03C.Name = "F3_TB_OD03C";
            this.F3_TB_OD03C.Size = new Size(40, 19);
            this.F3_TB_OD03C.TabIndex = 11;
            this.F3_TB_OD03C.Text = "3";
            this.F3_TB_OD03C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD12A
            // 
            this.F3_TB_OD12A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD12A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD12A.Location = new Point(66, 248);
            this.F3_TB_OD12A.Name = "F3_TB_OD12A";
            this.F3_TB_OD12A.Size = new Size(55, 19);
            this.F3_TB_OD12A.TabIndex = 12;
            this.F3_TB_OD12A.Text = "0.4";
            this.F3_TB_OD12A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD11A
            // 
            this.F3_TB_OD11A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD11A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD11A.Location = new Point(66, 227);
            this.F3_TB_OD11A.Name = "F3_TB_OD11A";
            this.F3_TB_OD11A.Size = new Size(55, 19);
            this.F3_TB_OD11A.TabIndex = 13;
            this.F3_TB_OD11A.Text = "0.4";
            this.F3_TB_OD11A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD10A
            // 
            this.F3_TB_OD10A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD10A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD10A.Location = new Point(66, 206);
            this.F3_TB_OD10A.Name = "F3_TB_OD10A";
            this.F3_TB_OD10A.Size = new Size(55, 19);
            this.F3_TB_OD10A.TabIndex = 14;
            this.F3_TB_OD10A.Text = "0.4";
            this.F3_TB_OD10A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD05B
            // 
            this.F3_TB_OD05B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD05B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD05B.Location = new Point(128, 101);
            this.F3_TB_OD05B.Name = "F3_TB_OD05B";
            this.F3_TB_OD05B.Size = new Size(55, 19);
            this.F3_TB_OD05B.TabIndex = 15;
            this.F3_TB_OD05B.Text = "0.4";
            this.F3_TB_OD05B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD09A
            // 
            this.F3_TB_OD09A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD09A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD09A.Location = new Point(66, 185);
            this.F3_TB_OD09A.Name = "F3_TB_OD09A";
            this.F3_TB_OD09A.Size = new Size(55, 19);
            this.F3_TB_OD09A.TabIndex = 16;
            this.F3_TB_OD09A.Text = "0.4";
            this.F3_TB_OD09A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname02
            // 
            this.F3_TB_ODname02.Enabled = false;
            this.F3_TB_ODname02.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname02.Location = new Point(13, 38);
            this.F3_TB_ODname02.Name = "F3_TB_ODname02";
            this.F3_TB_ODname02.Size = new Size(45, 19);
            this.F3_TB_ODname02.TabIndex = 54;
            this.F3_TB_ODname02.Text = "02";
            this.F3_TB_ODname02.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD08A
            // 
            this.F3_TB_OD08A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD08A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD08A.Location = new Point(66, 164);
            this.F3_TB_OD08A.Name = "F3_TB_OD08A";
            this.F3_TB_OD08A.Size = new Size(55, 19);
            this.F3_TB_OD08A.TabIndex = 17;
            this.F3_TB_OD08A.Text = "0.4";
            this.F3_TB_OD08A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD04B
            // 
            this.F3_TB_OD04B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD04B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD04B.Location = new Point(128, 80);
            this.F3_TB_OD04B.Name = "F3_TB_OD04B";
            this.F3_TB_OD04B.Size = new Size(55, 19);
            this.F3_TB_OD04B.TabIndex = 19;
            this.F3_TB_OD04B.Text = "0.4";
            this.F3_TB_OD04B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD07A
            // 
            this.F3_TB_OD07A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD07A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD07A.Location = new Point(66, 143);
            this.F3_TB_OD07A.Name = "F3_TB_OD07A";
            this.F3_TB_OD07A.Size = new Size(55, 19);
            this.F3_TB_OD07A.TabIndex = 29;
            this.F3_TB_OD07A.Text = "0.4";
            this.F3_TB_OD07A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD02C
            // 
            this.F3_TB_OD02C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD02C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD02C.Location = new Point(199, 38);
            this.F3_TB_OD02C.Name = "F3_TB_OD02C";
            this.F3_TB_OD02C.Size = new Size(40, 19);
            this.F3_TB_OD02C.TabIndex = 20;
            this.F3_TB_OD02C.Text = "3";
            this.F3_TB_OD02C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD06A
            // 
            this.F3_TB_OD06A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD06A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD06A.Location = new Point(66, 122);
            this.F3_TB_OD06A.Name = "F3_TB_OD06A";
            this.F3_TB_OD06A.Size = new Size(55, 19);
            this.F3_TB_OD06A.TabIndex = 21;
            this.F3_TB_OD06A.Text = "0.4";
            this.F3_TB_OD06A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD03B
            // 
            this.F3_TB_OD03B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD03B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD03B.Location = new Point(128, 59);
            this.F3_TB_OD03B.Name = "F3_TB_OD03B";
            this.F3_TB_OD03B.Size = new Size(55, 19);
            this.F3_TB_OD03B.TabIndex = 22;
            this.F3_TB_OD03B.Text = "0.4";
            this.F3_TB_OD03B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD05A
            // 
            this.F3_TB_OD05A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD05A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD05A.Location = new Point(66, 101);
            this.F3_TB_OD05A.Name = "F3_TB_OD05A";
            this.F3_TB_OD05A.Size = new Size(55, 19);
            this.F3_TB_OD05A.TabIndex = 23;
            this.F3_TB_OD05A.Text = "0.4";
            this.F3_TB_OD05A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_ODname01
            // 
            this.F3_TB_ODname01.Enabled = false;
            this.F3_TB_ODname01.ImeMode = ImeMode.Disable;
            this.F3_TB_ODname01.Location = new Point(13, 17);
            this.F3_TB_ODname01.Name = "F3_TB_ODname01";
            this.F3_TB_ODname01.Size = new Size(45, 19);
            this.F3_TB_ODname01.TabIndex = 47;
            this.F3_TB_ODname01.Text = "01";
            this.F3_TB_ODname01.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD04A
            // 
            this.F3_TB_OD04A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD04A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD04A.Location = new Point(66, 80);
            this.F3_TB_OD04A.Name = "F3_TB_OD04A";
            this.F3_TB_OD04A.Size = new Size(55, 19);
            this.F3_TB_OD04A.TabIndex = 24;
            this.F3_TB_OD04A.Text = "0.4";
            this.F3_TB_OD04A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD02B
            // 
            this.F3_TB_OD02B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD02B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD02B.Location = new Point(128, 38);
            this.F3_TB_OD02B.Name = "F3_TB_OD02B";
            this.F3_TB_OD02B.Size = new Size(55, 19);
            this.F3_TB_OD02B.TabIndex = 25;
            this.F3_TB_OD02B.Text = "0.4";
            this.F3_TB_OD02B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD03A
            // 
            this.F3_TB_OD03A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD03A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD03A.Location = new Point(66, 59);
            this.F3_TB_OD03A.Name = "F3_TB_OD03A";
            this.F3_TB_OD03A.Size = new Size(55, 19);
            this.F3_TB_OD03A.TabIndex = 26;
            this.F3_TB_OD03A.Text = "0.4";
            this.F3_TB_OD03A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD01C
            // 
            this.F3_TB_OD01C.ForeColor = Color.FromArgb(128, 64, 0);
            this.F3_TB_OD01C.ImeMode = ImeMode.Disable;
            this.F3_TB_OD01C.Location = new Point(199, 17);
            this.F3_TB_OD01C.Name = "F3_TB_OD01C";
            this.F3_TB_OD01C.Size = new Size(40, 19);
            this.F3_TB_OD01C.TabIndex = 27;
            this.F3_TB_OD01C.Text = "3";
            this.F3_TB_OD01C.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD02A
            // 
            this.F3_TB_OD02A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD02A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD02A.Location = new Point(66, 38);
            this.F3_TB_OD02A.Name = "F3_TB_OD02A";
            this.F3_TB_OD02A.Size = new Size(55, 19);
            this.F3_TB_OD02A.TabIndex = 28;
            this.F3_TB_OD02A.Text = "0.4";
            this.F3_TB_OD02A.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD01B
            // 
            this.F3_TB_OD01B.ForeColor = Color.FromArgb(192, 0, 0);
            this.F3_TB_OD01B.ImeMode = ImeMode.Disable;
            this.F3_TB_OD01B.Location = new Point(128, 17);
            this.F3_TB_OD01B.Name = "F3_TB_OD01B";
            this.F3_TB_OD01B.Size = new Size(55, 19);
            this.F3_TB_OD01B.TabIndex = 18;
            this.F3_TB_OD01B.Text = "0.4";
            this.F3_TB_OD01B.TextAlign = HorizontalAlignment.Center;
            // 
            // F3_TB_OD01A
            // 
            this.F3_TB_OD01A.ForeColor = Color.FromArgb(0, 0, 64);
            this.F3_TB_OD01A.ImeMode = ImeMode.Disable;
            this.F3_TB_OD01A.Location = new Point(66, 17);
            this.F3_TB_OD01A.Name = "F3_TB_OD01A";
            this.F3_TB_OD01A.Size = new Size(55, 19);
            this.F3_TB_OD01A.TabIndex = 31;
            this.F3_TB_OD01A.Text = "0.4";
            this.F3_TB_OD01A.TextAlign = HorizontalAlignment.Center;
            // 
            // Tab05
            // 
            this.Tab05.AllowDrop = true;
            this.Tab05.Controls.Add(this.label23);
            this.Tab05.Controls.Add(this.F3_reset);
            this.Tab05.Controls.Add(this.F3_DxfOriginName);
            this.Tab05.Controls.Add(this.F3DxfShift);
            this.Tab05.Controls.Add(this.F3_DxfName);
            this.Tab05.Controls.Add(this.F3DxfErase);
            this.Tab05.Controls.Add(this.F3DxfOpen);
            this.Tab05.Controls.Add(this.label31);
            this.Tab05.Location = new Point(4, 22);
            this.Tab05.Name = "Tab05";
            this.Tab05.Size = new Size(252, 311);
            this.Tab05.TabIndex = 4;
            this.Tab05.Text = "図面";
            this.Tab05.UseVisualStyleBackColor = true;
            this.Tab05.DragDrop += new DragEventHandler(this.Tab05_DragDrop);
            this.Tab05.DragEnter += new DragEventHandler(this.Tab05_DragEnter);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = Color.OrangeRed;
            this.label23.Location = new Point(6, 277);
            this.label23.Name = "label23";
            this.label23.Size = new Size(129, 24);
            this.label23.TabIndex = 42;
            this.label23.Text = "※ 画面へ反映は、\r\n描画の更新時になります。";
            // 
            // F3_reset
            // 
            this.F3_reset.Location = new Point(156, 279);
            this.F3_reset.Name = "F3_reset";
            this.F3_reset.Size = new Size(79, 20);
            this.F3_reset.TabIndex = 41;
            this.F3_reset.Text = "設定 リセット";
            this.F3_reset.UseVisualStyleBackColor = true;
            this.F3_reset.Click += new EventHandler(this.F3_reset_Click);
            // 
            // F3_DxfOriginName
            // 
            this.F3_DxfOriginName.Controls.Add(this.F3_OriginLayerXY);
            this.F3_DxfOriginName.Controls.Add(this.F3_OriginLayerName);
            this.F3_DxfOriginName.Controls.Add(this.label27);
            this.F3_DxfOriginName.Controls.Add(this.label28);
            this.F3_DxfOriginName.Location = new Point(6, 78);
            this.F3_DxfOriginName.Name = "F3_DxfOriginName";
            this.F3_DxfOriginName.Size = new Size(240, 82);
            this.F3_DxfOriginName.TabIndex = 40;
            this.F3_DxfOriginName.TabStop = false;
            this.F3_DxfOriginName.Text = "原点レイヤ名 の 円の中心 を基準とします";
            // 
            // F3_OriginLayerXY
            // 
            this.F3_OriginLayerXY.AutoSize = true;
            this.F3_OriginLayerXY.ForeColor = Color.LightGray;
            this.F3_OriginLayerXY.Location = new Point(6, 63);
            this.F3_OriginLayerXY.Name = "F3_OriginLayerXY";
            this.F3_OriginLayerXY.Size = new Size(141, 12);
            this.F3_OriginLayerXY.TabIndex = 1;
            this.F3_OriginLayerXY.Text = "基準位置 ：\u3000X 0.0     Y 0.0";
            // 
            // F3_OriginLayerName
            // 
            this.F3_OriginLayerName.Location = new Point(85, 37);
            this.F3_OriginLayerName.Name = "F3_OriginLayerName";
            this.F3_OriginLayerName.Size = new Size(144, 19);
            this.F3_OriginLayerName.TabIndex = 0;
            this.F3_OriginLayerName.Text = "ORIGIN";
            this.F3_OriginLayerName.TextAlign = HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = Color.OrangeRed;
            this.label27.Location = new Point(5, 20);
            this.label27.Name = "label27";
            this.label27.Size = new Size(230, 12);
            this.label27.TabIndex = 2;
            this.label27.Text = "※ 数字のみ の 原点レイヤ名 は 未対応です。\r\n";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(8, 41);
            this.label28.Name = "label28";
            this.label28.Size = new Size(69, 12);
            this.label28.TabIndex = 2;
            this.label28.Text = "原点レイヤ名";
            // 
            // F3DxfShift
            // 
            this.F3DxfShift.Controls.Add(this.F3radioG19);
            this.F3DxfShift.Controls.Add(this.F3radioG18);
            this.F3DxfShift.Controls.Add(this.F3radioG17);
            this.F3DxfShift.Controls.Add(this.F3DxfShiftButton);
            this.F3DxfShift.Controls.Add(this.F3_Dxf_X);
            this.F3DxfShift.Controls.Add(this.label26);
            this.F3DxfShift.Controls.Add(this.F3_Dxf_Z);
            this.F3DxfShift.Controls.Add(this.F3MovelLabelZ);
            this.F3DxfShift.Controls.Add(this.F3MovelLabelX);
            this.F3DxfShift.Controls.Add(this.F3_Dxf_Y);
            this.F3DxfShift.Controls.Add(this.F3MovelLabelY);
            this.F3DxfShift.Location = new Point(6, 167);
            this.F3DxfShift.Name = "F3DxfShift";
            this.F3DxfShift.Size = new Size(240, 106);
            this.F3DxfShift.TabIndex = 39;
            this.F3DxfShift.TabStop = false;
            this.F3DxfShift.Text = "図面データ の 表示位置 を移動します";
            // 
            // F3radioG19
            // 
            this.F3radioG19.AutoSize = true;
            this.F3radioG19.ForeColor = Color.LightGray;
            this.F3radioG19.Location = new Point(158, 67);
            this.F3radioG19.Name = "F3radioG19";
            this.F3radioG19.Size = new Size(67, 16);
            this.F3radioG19.TabIndex = 21;
            this.F3radioG19.Text = "G19 Y-Z";
            this.F3radioG19.UseVisualStyleBackColor = true;
            this.F3radioG19.CheckedChanged += new EventHandler(this.F3radioG17_CheckedChanged);
            // 
            // F3radioG18
            // 
            this.F3radioG18.AutoSize = true;
            this.F3radioG18.Checked = true;
            this.F3radioG18.ForeColor = Color.Blue;
            this.F3radioG18.Location = new Point(85, 67);
            this.F3radioG18.Name = "F3radioG18";
            this.F3radioG18.Size = new Size(67, 16);
            this.F3radioG18.TabIndex = 20;
            this.F3radioG18.TabStop = true;
            this.F3radioG18.Text = "G18 Z-X";
            this.F3radioG18.UseVisualStyleBackColor = true;
            this.F3radioG18.CheckedChanged += new EventHandler(this.F3radioG17_CheckedChanged);
            // 
            // F3radioG17
            // 
            this.F3radioG17.AutoSize = true;
            this.F3radioG17.ForeColor = Color.LightGray;
            this.F3radioG17.Location = new Point(12, 67);
            this.F3radioG17.Name = "F3radioG17";
            this.F3radioG17.Size = new Size(67, 16);
            this.F3radioG17.TabIndex = 19;
            this.F3radioG17.Text = "G17 X-Y";
            this.F3radioG17.UseVisualStyleBackColor = true;
            this.F3radioG17.CheckedChanged += new EventHandler(this.F3radioG17_CheckedChanged);
            // 
            // F3DxfShiftButton
            // 
            this.F3DxfShiftButton.BackColor = Color.GreenYellow;
            this.F3DxfShiftButton.Location = new Point(150, 41);
            this.F3DxfShiftButton.Name = "F3DxfShiftButton";
            this.F3DxfShiftButton.Size = new Size(79, 20);
            this.F3DxfShiftButton.TabIndex = 12;
            this.F3DxfShiftButton.Text = "設定";
            this.F3DxfShiftButton.UseVisualStyleBackColor = false;
            this.F3DxfShiftButton.Visible = false;
            this.F3DxfShiftButton.Click += new EventHandler(this.F3DxfShiftButton_Click);
            // 
            // F3_Dxf_X
            // 
            this.F3_Dxf_X.ImeMode = ImeMode.Disable;
            this.F3_Dxf_X.Location = new Point(26, 18);
            this.F3_Dxf_X.Name = "F3_Dxf_X";
            this.F3_Dxf_X.Size = new Size(60, 19);
            this.F3_Dxf_X.TabIndex = 9;
            this.F3_Dxf_X.Text = "0.0";
            this.F3_Dxf_X.TextAlign = HorizontalAlignment.Center;
            this.F3_Dxf_X.TextChanged += new EventHandler(this.F3_Dxf_X_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = Color.Blue;
            this.label26.Location = new Point(16, 88);
            this.label26.Name = "label26";
            this.label26.Size = new Size(210, 12);
            this.label26.TabIndex = 18;
            this.label26.Text = "※ 図面データを投影する平面を変更します";
            // 
            // F3_Dxf_Z
            // 
            this.F3_Dxf_Z.ImeMode = ImeMode.Disable;
            this.F3_Dxf_Z.Location = new Point(26, 42);
            this.F3_Dxf_Z.Name = "F3_Dxf_Z";
            this.F3_Dxf_Z.Size = new Size(60, 19);
            this.F3_Dxf_Z.TabIndex = 10;
            this.F3_Dxf_Z.Text = "0.0";
            this.F3_Dxf_Z.TextAlign = HorizontalAlignment.Center;
            this.F3_Dxf_Z.TextChanged += new EventHandler(this.F3_Dxf_X_TextChanged);
            // 
            // F3MovelLabelZ
            // 
            this.F3MovelLabelZ.AutoSize = true;
            this.F3MovelLabelZ.Location = new Point(10, 46);
            this.F3MovelLabelZ.Name = "F3MovelLabelZ";
            this.F3MovelLabelZ.Size = new Size(12, 12);
            this.F3MovelLabelZ.TabIndex = 8;
            this.F3MovelLabelZ.Text = "Y";
            // 
            // F3MovelLabelX
            // 
            this.F3MovelLabelX.AutoSize = true;
            this.F3MovelLabelX.Location = new Point(10, 21);
            this.F3MovelLabelX.Name = "F3MovelLabelX";
            this.F3MovelLabelX.Size = new Size(12, 12);
            this.F3MovelLabelX.TabIndex = 7;
            this.F3MovelLabelX.Text = "Z";
            // 
            // F3_Dxf_Y
            // 
            this.F3_Dxf_Y.ImeMode = ImeMode.Disable;
            this.F3_Dxf_Y.Location = new Point(107, 17);
            this.F3_Dxf_Y.Name = "F3_Dxf_Y";
            this.F3_Dxf_Y.Size = new Size(60, 19);
            this.F3_Dxf_Y.TabIndex = 11;
            this.F3_Dxf_Y.Text = "0.0";
            this.F3_Dxf_Y.TextAlign = HorizontalAlignment.Center;
            this.F3_Dxf_Y.TextChanged += new EventHandler(this.F3_Dxf_X_TextChanged);
            // 
            // F3MovelLabelY
            // 
            this.F3MovelLabelY.AutoSize = true;
            this.F3MovelLabelY.Location = new Point(92, 21);
            this.F3MovelLabelY.Name = "F3MovelLabelY";
            this.F3MovelLabelY.Size = new Size(12, 12);
            this.F3MovelLabelY.TabIndex = 6;
            this.F3MovelLabelY.Text = "X";
            // 
            // F3_DxfName
            // 
            this.F3_DxfName.AutoSize = true;
            this.F3_DxfName.Location = new Point(11, 30);
            this.F3_DxfName.Name = "F3_DxfName";
            this.F3_DxfName.Size = new Size(146, 12);
            this.F3_DxfName.TabIndex = 38;
            this.F3_DxfName.Text = "*.dxf (ドラッグ＆ドロップ対応）";
            // 
            // F3DxfErase
            // 
            this.F3DxfErase.Location = new Point(13, 50);
            this.F3DxfErase.Name = "F3DxfErase";
            this.F3DxfErase.Size = new Size(79, 20);
            this.F3DxfErase.TabIndex = 36;
            this.F3DxfErase.Text = "↑ 消去";
            this.F3DxfErase.UseVisualStyleBackColor = true;
            this.F3DxfErase.Visible = false;
            this.F3DxfErase.Click += new EventHandler(this.F3DxfErase_Click);
            // 
            // F3DxfOpen
            // 
            this.F3DxfOpen.Location = new Point(156, 50);
            this.F3DxfOpen.Name = "F3DxfOpen";
            this.F3DxfOpen.Size = new Size(79, 20);
            this.F3DxfOpen.TabIndex = 37;
            this.F3DxfOpen.Text = "ファイルを開く";
            this.F3DxfOpen.UseVisualStyleBackColor = true;
            this.F3DxfOpen.Click += new EventHandler(this.F3DxfOpen_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(31, 7);
            this.label31.Name = "label31";
            this.label31.Size = new Size(178, 12);
            this.label31.TabIndex = 35;
            this.label31.Text = "図面データ (*dxf) を 桃色線で表示";
            // 
            // Tab07
            // 
            this.Tab07.Controls.Add(this.groupBoxPlaneON);
            this.Tab07.Controls.Add(this.F3PlaneON);
            this.Tab07.Controls.Add(this.F3StlShift);
            this.Tab07.Controls.Add(this.label34);
            this.Tab07.Controls.Add(this.label33);
            this.Tab07.Controls.Add(this.F3StlClearButton);
            this.Tab07.Controls.Add(this.F3SurfaceON);
            this.Tab07.Location = new Point(4, 22);
            this.Tab07.Name = "Tab07";
            this.Tab07.Size = new Size(252, 311);
            this.Tab07.TabIndex = 6;
            this.Tab07.Text = "STL";
            this.Tab07.UseVisualStyleBackColor = true;
            // 
            // groupBoxPlaneON
            // 
            this.groupBoxPlaneON.Controls.Add(this.F3_Stl_PD);
            this.groupBoxPlaneON.Controls.Add(this.F3_Stl_PC);
            this.groupBoxPlaneON.Controls.Add(this.F3_Stl_PB);
            this.groupBoxPlaneON.Controls.Add(this.F3_Stl_PA);
            this.groupBoxPlaneON.Controls.Add(this.label39);
            this.groupBoxPlaneON.Controls.Add(this.label38);
            this.groupBoxPlaneON.Controls.Add(this.label37);
            this.groupBoxPlaneON.Controls.Add(this.label36);
            this.groupBoxPlaneON.Controls.Add(this.label35);
            this.groupBoxPlaneON.Location = new Point(14, 179);
            this.groupBoxPlaneON.Name = "groupBoxPlaneON";
            this.groupBoxPlaneON.Size = new Size(223, 80);
            this.groupBoxPlaneON.TabIndex = 53;
            this.groupBoxPlaneON.TabStop = false;
            this.groupBoxPlaneON.Text = "切断面 Ax + By + Cz + D = 0";
            this.F3toolTip.SetToolTip(this.groupBoxPlaneON, "Z0以下表示\u30000\u30000\u3000-1\u30000\r\nZ0以上表示\u30000\u30000\u30001\u30000\r\nZ5以上表示\u30000\u30000\u30001\u3000-5");
            // 
            // F3_Stl_PD
            // 
            this.F3_Stl_PD.ImeMode = ImeMode.Disable;
            this.F3_Stl_PD.Location = new Point(168, 55);
            this.F3_Stl_PD.Name = "F3_Stl_PD";
            this.F3_Stl_PD.Size = new Size(36, 19);
            this.F3_Stl_PD.TabIndex = 43;
            this.F3_Stl_PD.Text = "0";
            this.F3_Stl_PD.TextAlign = HorizontalAlignment.Center;
            this.F3_Stl_PD.TextChanged += new EventHandler(this.F3_Stl_PA_TextChanged);
            // 
            // F3_Stl_PC
            // 
            this.F3_Stl_PC.ImeMode = ImeMode.Disable;
            this.F3_Stl_PC.Location = new Point(115, 55);
            this.F3_Stl_PC.Name = "F3_Stl_PC";
            this.F3_Stl_PC.Size = new Size(36, 19);
            this.F3_Stl_PC.TabIndex = 42;
            this.F3_Stl_PC.Text = "0";
            this.F3_Stl_PC.TextAlign = HorizontalAlignment.Center;
            this.F3_Stl_PC.TextChanged += new EventHandler(this.F3_Stl_PA_TextChanged);
            // 
            // F3_Stl_PB
            // 
            this.F3_Stl_PB.ImeMode = ImeMode.Disable;
            this.F3_Stl_PB.Location = new Point(62, 55);
            this.F3_Stl_PB.Name = "F3_Stl_PB";
            this.F3_Stl_PB.Size = new Size(36, 19);
            this.F3_Stl_PB.TabIndex = 41;
            this.F3_Stl_PB.Text = "-1";
            this.F3_Stl_PB.TextAlign = HorizontalAlignment.Center;
            this.F3_Stl_PB.TextChanged += new EventHandler(this.F3_Stl_PA_TextChanged);
            // 
            // F3_Stl_PA
            // 
            this.F3_Stl_PA.ImeMode = ImeMode.Disable;
            this.F3_Stl_PA.Location = new Point(9, 55);
            this.F3_Stl_PA.Name = "F3_Stl_PA";
            this.F3_Stl_PA.Size = new Size(36, 19);
            this.F3_Stl_PA.TabIndex = 40;
            this.F3_Stl_PA.Text = "0";
            this.F3_Stl_PA.TextAlign = HorizontalAlignment.Center;
            this.F3_Stl_PA.TextChanged += new EventHandler(this.F3_Stl_PA_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(113, 37);
            this.label39.Name = "label39";
            this.label39.Size = new Size(32, 12);
            this.label39.TabIndex = 5;
            this.label39.Text = "C (Z)";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(152, 37);
            this.label38.Name = "label38";
            this.label38.Size = new Size(67, 12);
            this.label38.TabIndex = 4;
            this.label38.Text = "D (オフセット)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(66, 37);
            this.label37.Name = "label37";
            this.label37.Size = new Size(32, 12);
            this.label37.TabIndex = 3;
            this.label37.Text = "B (Y)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(4, 37);
            this.label36.Name = "label36";
            this.label36.Size = new Size(56, 12);
            this.label36.TabIndex = 2;
            this.label36.Text = "A (X方向)";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(7, 15);
            this.label35.Name = "label35";
            this.label35.Size = new Size(209, 12);
            this.label35.TabIndex = 1;
            this.label35.Text = "0x + 0y + 1z + 0 = 0 → Z = 0  の切断面";
            // 
            // F3PlaneON
            // 
            this.F3PlaneON.AutoSize = true;
            this.F3PlaneON.Location = new Point(23, 157);
            this.F3PlaneON.Name = "F3PlaneON";
            this.F3PlaneON.Size = new Size(72, 16);
            this.F3PlaneON.TabIndex = 54;
            this.F3PlaneON.Text = "切断表示";
            this.F3toolTip.SetToolTip(this.F3PlaneON, "全表示⇔切断表示");
            this.F3PlaneON.UseVisualStyleBackColor = true;
            this.F3PlaneON.CheckedChanged += new EventHandler(this.F3PlaneON_CheckedChanged);
            // 
            // F3StlShift
            // 
            this.F3StlShift.Controls.Add(this.F3_Stl_Za);
            this.F3StlShift.Controls.Add(this.label41);
            this.F3StlShift.Controls.Add(this.F3_Stl_Ya);
            this.F3StlShift.Controls.Add(this.F3_Stl_Xa);
            this.F3StlShift.Controls.Add(this.label42);
            this.F3StlShift.Controls.Add(this.label43);
            this.F3StlShift.Controls.Add(this.label40);
            this.F3StlShift.Controls.Add(this.F3_Stl_Zoom);
            this.F3StlShift.Controls.Add(this.F3CenteringON);
            this.F3StlShift.Controls.Add(this.F3_Stl_Z);
            this.F3StlShift.Controls.Add(this.label32);
            this.F3StlShift.Controls.Add(this.F3StlShiftButton);
            this.F3StlShift.Controls.Add(this.F3_Stl_Y);
            this.F3StlShift.Controls.Add(this.F3_Stl_X);
            this.F3StlShift.Controls.Add(this.label29);
            this.F3StlShift.Controls.Add(this.label30);
            this.F3StlShift.Location = new Point(15, 39);
            this.F3StlShift.Name = "F3StlShift";
            this.F3StlShift.Size = new Size(223, 112);
            this.F3StlShift.TabIndex = 52;
            this.F3StlShift.TabStop = false;
            this.F3StlShift.Text = "表示位置の移動";
            // 
            // F3_Stl_Za
            // 
            this.F3_Stl_Za.ImeMode = ImeMode.Disable;
            this.F3_Stl_Za.Location = new Point(174, 61);
            this.F3_Stl_Za.Name = "F3_Stl_Za";
            this.F3_Stl_Za.Size = new Size(45, 19);
            this.F3_Stl_Za.TabIndex = 64;
            this.F3_Stl_Za.Text = "0.0";
            this.F3_Stl_Za.TextAlign = HorizontalAlignment.Center;
            this.F3toolTip.SetToolTip(this.F3_Stl_Za, "Z角度（°）");
            this.F3_Stl_Za.TextChanged += new EventHandler(this.F3_Stl_X_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(99, 64);
            this.label41.Name = "label41";
            this.label41.Size = new Size(12, 12);
            this.label41.TabIndex = 60;
            this.label41.Text = "Y";
            // 
            // F3_Stl_Ya
            // 
            this.F3_Stl_Ya.ImeMode = ImeMode.Disable;
            this.F3_Stl_Ya.Location = new Point(113, 61);
            this.F3_Stl_Ya.Name = "F3_Stl_Ya";
            this.F3_Stl_Ya.Size = new Size(45, 19);
            this.F3_Stl_Ya.TabIndex = 65;
            this.F3_Stl_Ya.Text = "0.0";
            this.F3_Stl_Ya.TextAlign = HorizontalAlignment.Center;
            this.F3toolTip.SetToolTip(this.F3_Stl_Ya, "Y角度（°）");
            this.F3_Stl_Ya.TextChanged += new EventHandler(this.F3_Stl_X_TextChanged);
            // 
            // F3_Stl_Xa
            // 
            this.F3_Stl_Xa.ImeMode = ImeMode.Disable;
            this.F3_Stl_Xa.Location = new Point(52, 61);
            this.F3_Stl_Xa.Name = "F3_Stl_Xa";
            this.F3_Stl_Xa.Size = new Size(45, 19);
            this.F3_Stl_Xa.TabIndex = 63;
            this.F3_Stl_Xa.Text = "0.0";
            this.F3_Stl_Xa.TextAlign = HorizontalAlignment.Center;
            this.F3toolTip.SetToolTip(this.F3_Stl_Xa, "X角度（°）");
            this.F3_Stl_Xa.TextChanged += new EventHandler(this.F3_Stl_X_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(4, 64);
            this.label42.Name = "label42";
            this.label42.Size = new Size(46, 12);
            this.label42.TabIndex = 61;
            this.label42.Text = "回転： X";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(160, 64);
            this.label43.Name = "label43";
            this.label43.Size = new Size(12, 12);
            this.label43.TabIndex = 62;
            this.label43.Text = "Z";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(17, 91);
            this.label40.Name = "label40";
            this.label40.Size = new Size(29, 12);
            this.label40.TabIndex = 59;
            this.label40.Text = "倍率";
            // 
            // F3_Stl_Zoom
            // 
            this.F3_Stl_Zoom.ImeMode = ImeMode.Disable;
            this.F3_Stl_Zoom.Location = new Point(52, 87);
            this.F3_Stl_Zoom.Name = "F3_Stl_Zoom";
            this.F3_Stl_Zoom.Size = new Size(45, 19);
            this.F3_Stl_Zoom.TabIndex = 58;
            this.F3_Stl_Zoom.Text = "1.0";
            this.F3_Stl_Zoom.TextAlign = HorizontalAlignment.Center;
            this.F3toolTip.SetToolTip(this.F3_Stl_Zoom, "STLデータの表示倍率\r\n（データのまま：1）");
            this.F3_Stl_Zoom.TextChanged += new EventHandler(this.F3_Stl_X_TextChanged);
            // 
            // F3CenteringON
            // 
            this.F3CenteringON.AutoSize = true;
            this.F3CenteringON.Location = new Point(114, 12);
            this.F3CenteringON.Name = "F3CenteringON";
            this.F3CenteringON.Size = new Size(96, 16);
            this.F3CenteringON.TabIndex = 48;
            this.F3CenteringON.Text = "モデルを中心へ";
            this.F3toolTip.SetToolTip(this.F3CenteringON, "STLのデータの中心を原点にする\r\n⇔ データの値で表示する\r\n");
            this.F3CenteringON.UseVisualStyleBackColor = true;
            this.F3CenteringON.CheckedChanged += new EventHandler(this.F3CenteringON_CheckedChanged);
            // 
            // F3_Stl_Z
            // 
            this.F3_Stl_Z.ImeMode = ImeMode.Disable;
            this.F3_Stl_Z.Location = new Point(174, 33);
            this.F3_Stl_Z.Name = "F3_Stl_Z";
            this.F3_Stl_Z.Size = new Size(45, 19);
            this.F3_Stl_Z.TabIndex = 40;
            this.F3_Stl_Z.Text = "0.0";
            this.F3_Stl_Z.TextAlign = HorizontalAlignment.Center;
            this.F3toolTip.SetToolTip(this.F3_Stl_Z, "Z(ｍｍ)");
            this.F3_Stl_Z.TextChanged += new EventHandler(this.F3_Stl_X_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(99, 36);
            this.label32.Name = "label32";
            this.label32.Size = new Size(12, 12);
            this.label32.TabIndex = 36;
            this.label32.Text = "Y";
            // 
            // F3StlShiftButton
            // 
            this.F3StlShiftButton.BackColor = Color.GreenYellow;
            this.F3StlShiftButton.Location = new Point(129, 87);
            this.F3StlShiftButton.Name = "F3StlShiftButton";
            this.F3StlShiftButton.Size = new Size(79, 20);
            this.F3StlShiftButton.TabIndex = 42;
            this.F3StlShiftButton.Text = "設定";
            this.F3toolTip.SetToolTip(this.F3StlShiftButton, "表示位置の変更を設定\r\n※ボタンを押さないと更新されません");
            this.F3StlShiftButton.UseVisualStyleBackColor = false;
            this.F3StlShiftButton.Visible = false;
            this.F3StlShiftButton.Click += new EventHandler(this.F3StlShiftButton_Click);
            // 
            // F3_Stl_Y
            // 
            this.F3_Stl_Y.ImeMode = ImeMode.Disable;
            this.F3_Stl_Y.Location = new Point(113, 33);
            this.F3_Stl_Y.Name = "F3_Stl_Y";
            this.F3_Stl_Y.Size = new Size(45, 19);
            this.F3_Stl_Y.TabIndex = 41;
            this.F3_Stl_Y.Text = "0.0";
            this.F3_Stl_Y.TextAlign = HorizontalAlignment.Center;
            this.F3toolTip.SetToolTip(this.F3_Stl_Y, "Y(ｍｍ)");
            this.F3_Stl_Y.TextChanged += new EventHandler(this.F3_Stl_X_TextChanged);
            // 
            // F3_Stl_X
            // 
            this.F3_Stl_X.ImeMode = ImeMode.Disable;
            this.F3_Stl_X.Location = new Point(52, 33);
            this.F3_Stl_X.Name = "F3_Stl_X";
            this.F3_Stl_X.Size = new Size(45, 19);
            this.F3_Stl_X.TabIndex = 39;
            this.F3_Stl_X.Text = "0.0";
            this.F3_Stl_X.TextAlign = HorizontalAlignment.Center;
            this.F3toolTip.SetToolTip(this.F3_Stl_X, "X(ｍｍ)");
            this.F3_Stl_X.TextChanged += new EventHandler(this.F3_Stl_X_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(4, 36);
            this.label29.Name = "label29";
            this.label29.Size = new Size(46, 12);
            this.label29.TabIndex = 37;
            this.label29.Text = "移動： X";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(160, 36);
            this.label30.Name = "label30";
            this.label30.Size = new Size(12, 12);
            this.label30.TabIndex = 38;
            this.label30.Text = "Z";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(13, 268);
            this.label34.Name = "label34";
            this.label34.Size = new Size(219, 36);
            this.label34.TabIndex = 51;
            this.label34.Text = "※ STLファイルの表示方法\r\n\u3000・ メニュー の ファイル → 開く\r\n\u3000・ ファイル を 描画領域へ ドラッグ＆ドロップ ";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(22, 4);
            this.label33.Name = "label33";
            this.label33.Size = new Size(160, 12);
            this.label33.TabIndex = 50;
            this.label33.Text = "3Dデータ (*STL) を 白色で表示";
            // 
            // F3StlClearButton
            // 
            this.F3StlClearButton.Location = new Point(142, 18);
            this.F3StlClearButton.Name = "F3StlClearButton";
            this.F3StlClearButton.Size = new Size(79, 20);
            this.F3StlClearButton.TabIndex = 49;
            this.F3StlClearButton.Text = "STL 消去";
            this.F3toolTip.SetToolTip(this.F3StlClearButton, "描画データの消去");
            this.F3StlClearButton.UseVisualStyleBackColor = true;
            this.F3StlClearButton.Click += new EventHandler(this.F3StlClearButton_Click);
            // 
            // F3SurfaceON
            // 
            this.F3SurfaceON.AutoSize = true;
            this.F3SurfaceON.Location = new Point(23, 21);
            this.F3SurfaceON.Name = "F3SurfaceON";
            this.F3SurfaceON.Size = new Size(92, 16);
            this.F3SurfaceON.TabIndex = 48;
            this.F3SurfaceON.Text = "サーフェス表示";
            this.F3toolTip.SetToolTip(this.F3SurfaceON, "ワイヤフレーム ⇔サーフェス表示");
            this.F3SurfaceON.UseVisualStyleBackColor = true;
            this.F3SurfaceON.CheckedChanged += new EventHandler(this.F3SurfaceON_CheckedChanged);
            // 
            // Tab04
            // 
            this.Tab04.Controls.Add(this.F3labelInfo);
            this.Tab04.Location = new Point(4, 22);
            this.Tab04.Name = "Tab04";
            this.Tab04.Size = new Size(252, 311);
            this.Tab04.TabIndex = 3;
            this.Tab04.Text = "操作説明";
            this.Tab04.UseVisualStyleBackColor = true;
            // 
            // F3labelInfo
            // 
            this.F3labelInfo.AutoSize = true;
            this.F3labelInfo.Location = new Point(16, 13);
            this.F3labelInfo.Name = "F3labelInfo";
            this.F3labelInfo.Size = new Size(221, 288);
            this.F3labelInfo.TabIndex = 1;
            this.F3labelInfo.Text = resources.GetString("F3labelInfo.Text");
            // 
            // Tab06
            // 
            this.Tab06.Controls.Add(this.label25);
            this.Tab06.Controls.Add(this.F3DxMkReset);
            this.Tab06.Controls.Add(this.label24);
            this.Tab06.Controls.Add(this.groupBox35);
            this.Tab06.Controls.Add(this.groupBox34);
            this.Tab06.Controls.Add(this.F3DxMkSave);
            this.Tab06.Location = new Point(4, 22);
            this.Tab06.Name = "Tab06";
            this.Tab06.Size = new Size(252, 311);
            this.Tab06.TabIndex = 5;
            this.Tab06.Text = "DXF";
            this.Tab06.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = Color.OrangeRed;
            this.label25.Location = new Point(27, 259);
            this.label25.Name = "label25";
            this.label25.Size = new Size(95, 24);
            this.label25.TabIndex = 30;
            this.label25.Text = "※ G00 ～ G03 の\r\n\u3000\u3000移動のみ対応\r\n";
            // 
            // F3DxMkReset
            // 
            this.F3DxMkReset.Location = new Point(152, 284);
            this.F3DxMkReset.Name = "F3DxMkReset";
            this.F3DxMkReset.Size = new Size(89, 20);
            this.F3DxMkReset.TabIndex = 29;
            this.F3DxMkReset.Text = "設定 リセット";
            this.F3DxMkReset.UseVisualStyleBackColor = true;
            this.F3DxMkReset.Click += new EventHandler(this.F3DxMkReset_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(17, 7);
            this.label24.Name = "label24";
            this.label24.Size = new Size(222, 12);
            this.label24.TabIndex = 28;
            this.label24.Text = "Tester画面の描画軌跡 を 図面データに変換";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.F3DxMkL_XY);
            this.groupBox35.Controls.Add(this.F3DxMkL_Z);
            this.groupBox35.Controls.Add(this.F3DxMkG00Z_Layer);
            this.groupBox35.Controls.Add(this.F3DxMkG01Z_Layer);
            this.groupBox35.Controls.Add(this.F3DxMkCheckBox_Z_Layer);
            this.groupBox35.Controls.Add(this.F3DxMkCheckBox_G00_Layer);
            this.groupBox35.Controls.Add(this.label85);
            this.groupBox35.Controls.Add(this.F3DxMkG00XY_Layer);
            this.groupBox35.Controls.Add(this.label82);
            this.groupBox35.Controls.Add(this.F3DxMkG01XY_Layer);
            this.groupBox35.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox35.Location = new Point(6, 119);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new Size(243, 116);
            this.groupBox35.TabIndex = 27;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "レイヤ名と出力設定";
            // 
            // F3DxMkL_XY
            // 
            this.F3DxMkL_XY.AutoSize = true;
            this.F3DxMkL_XY.Location = new Point(78, 40);
            this.F3DxMkL_XY.Name = "F3DxMkL_XY";
            this.F3DxMkL_XY.Size = new Size(45, 12);
            this.F3DxMkL_XY.TabIndex = 16;
            this.F3DxMkL_XY.Text = "レイヤ名";
            // 
            // F3DxMkL_Z
            // 
            this.F3DxMkL_Z.AutoSize = true;
            this.F3DxMkL_Z.ForeColor = Color.LightGray;
            this.F3DxMkL_Z.Location = new Point(168, 40);
            this.F3DxMkL_Z.Name = "F3DxMkL_Z";
            this.F3DxMkL_Z.Size = new Size(45, 12);
            this.F3DxMkL_Z.TabIndex = 16;
            this.F3DxMkL_Z.Text = "レイヤ名";
            // 
            // F3DxMkG00Z_Layer
            // 
            this.F3DxMkG00Z_Layer.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkG00Z_Layer.ForeColor = Color.LightGray;
            this.F3DxMkG00Z_Layer.Location = new Point(147, 85);
            this.F3DxMkG00Z_Layer.Name = "F3DxMkG00Z_Layer";
            this.F3DxMkG00Z_Layer.Size = new Size(90, 19);
            this.F3DxMkG00Z_Layer.TabIndex = 12;
            this.F3DxMkG00Z_Layer.Text = "G00-Z";
            this.F3DxMkG00Z_Layer.TextAlign = HorizontalAlignment.Center;
            // 
            // F3DxMkG01Z_Layer
            // 
            this.F3DxMkG01Z_Layer.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkG01Z_Layer.ForeColor = Color.LightGray;
            this.F3DxMkG01Z_Layer.Location = new Point(147, 57);
            this.F3DxMkG01Z_Layer.Name = "F3DxMkG01Z_Layer";
            this.F3DxMkG01Z_Layer.Size = new Size(90, 19);
            this.F3DxMkG01Z_Layer.TabIndex = 12;
            this.F3DxMkG01Z_Layer.Text = "G01-Z";
            this.F3DxMkG01Z_Layer.TextAlign = HorizontalAlignment.Center;
            // 
            // F3DxMkCheckBox_Z_Layer
            // 
            this.F3DxMkCheckBox_Z_Layer.AutoSize = true;
            this.F3DxMkCheckBox_Z_Layer.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkCheckBox_Z_Layer.ForeColor = Color.LightGray;
            this.F3DxMkCheckBox_Z_Layer.Location = new Point(155, 22);
            this.F3DxMkCheckBox_Z_Layer.Name = "F3DxMkCheckBox_Z_Layer";
            this.F3DxMkCheckBox_Z_Layer.Size = new Size(76, 16);
            this.F3DxMkCheckBox_Z_Layer.TabIndex = 0;
            this.F3DxMkCheckBox_Z_Layer.Text = "Zのみ移動";
            this.F3DxMkCheckBox_Z_Layer.UseVisualStyleBackColor = true;
            this.F3DxMkCheckBox_Z_Layer.CheckedChanged += new EventHandler(this.F3DxMkCheckBox_Z_Layer_CheckedChanged);
            // 
            // F3DxMkCheckBox_G00_Layer
            // 
            this.F3DxMkCheckBox_G00_Layer.AutoSize = true;
            this.F3DxMkCheckBox_G00_Layer.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkCheckBox_G00_Layer.ForeColor = Color.LightGray;
            this.F3DxMkCheckBox_G00_Layer.Location = new Point(4, 88);
            this.F3DxMkCheckBox_G00_Layer.Name = "F3DxMkCheckBox_G00_Layer";
            this.F3DxMkCheckBox_G00_Layer.Size = new Size(47, 16);
            this.F3DxMkCheckBox_G00_Layer.TabIndex = 15;
            this.F3DxMkCheckBox_G00_Layer.Text = "G00\r\n";
            this.F3DxMkCheckBox_G00_Layer.UseVisualStyleBackColor = true;
            this.F3DxMkCheckBox_G00_Layer.CheckedChanged += new EventHandler(this.F3DxMkCheckBox_G00_Layer_CheckedChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label85.Location = new Point(76, 24);
            this.label85.Name = "label85";
            this.label85.Size = new Size(50, 12);
            this.label85.TabIndex = 13;
            this.label85.Text = "XYZ移動";
            // 
            // F3DxMkG00XY_Layer
            // 
            this.F3DxMkG00XY_Layer.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkG00XY_Layer.ForeColor = Color.LightGray;
            this.F3DxMkG00XY_Layer.Location = new Point(52, 85);
            this.F3DxMkG00XY_Layer.Name = "F3DxMkG00XY_Layer";
            this.F3DxMkG00XY_Layer.Size = new Size(90, 19);
            this.F3DxMkG00XY_Layer.TabIndex = 12;
            this.F3DxMkG00XY_Layer.Text = "G00-XYZ";
            this.F3DxMkG00XY_Layer.TextAlign = HorizontalAlignment.Center;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label82.ForeColor = Color.LimeGreen;
            this.label82.Location = new Point(21, 60);
            this.label82.Name = "label82";
            this.label82.Size = new Size(28, 12);
            this.label82.TabIndex = 13;
            this.label82.Text = "G01";
            // 
            // F3DxMkG01XY_Layer
            // 
            this.F3DxMkG01XY_Layer.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkG01XY_Layer.ForeColor = Color.LimeGreen;
            this.F3DxMkG01XY_Layer.Location = new Point(52, 57);
            this.F3DxMkG01XY_Layer.Name = "F3DxMkG01XY_Layer";
            this.F3DxMkG01XY_Layer.Size = new Size(90, 19);
            this.F3DxMkG01XY_Layer.TabIndex = 12;
            this.F3DxMkG01XY_Layer.Text = "G01-XYZ";
            this.F3DxMkG01XY_Layer.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.F3DxMkORIGIN_Layer);
            this.groupBox34.Controls.Add(this.F3DxMkLabelCircle);
            this.groupBox34.Controls.Add(this.F3DxMkcheckBox_ORIGIN_Layer);
            this.groupBox34.Controls.Add(this.F3DxMkORIGIN_circle);
            this.groupBox34.Location = new Point(3, 27);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new Size(246, 84);
            this.groupBox34.TabIndex = 26;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "原点設定";
            // 
            // F3DxMkORIGIN_Layer
            // 
            this.F3DxMkORIGIN_Layer.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkORIGIN_Layer.Location = new Point(100, 22);
            this.F3DxMkORIGIN_Layer.Name = "F3DxMkORIGIN_Layer";
            this.F3DxMkORIGIN_Layer.Size = new Size(139, 19);
            this.F3DxMkORIGIN_Layer.TabIndex = 12;
            this.F3DxMkORIGIN_Layer.Text = "ORIGIN";
            this.F3DxMkORIGIN_Layer.TextAlign = HorizontalAlignment.Center;
            // 
            // F3DxMkLabelCircle
            // 
            this.F3DxMkLabelCircle.AutoSize = true;
            this.F3DxMkLabelCircle.Location = new Point(24, 54);
            this.F3DxMkLabelCircle.Name = "F3DxMkLabelCircle";
            this.F3DxMkLabelCircle.Size = new Size(116, 12);
            this.F3DxMkLabelCircle.TabIndex = 14;
            this.F3DxMkLabelCircle.Text = "原点円の大きさ（直径）";
            // 
            // F3DxMkcheckBox_ORIGIN_Layer
            // 
            this.F3DxMkcheckBox_ORIGIN_Layer.AutoSize = true;
            this.F3DxMkcheckBox_ORIGIN_Layer.Checked = true;
            this.F3DxMkcheckBox_ORIGIN_Layer.CheckState = CheckState.Checked;
            this.F3DxMkcheckBox_ORIGIN_Layer.Location = new Point(9, 24);
            this.F3DxMkcheckBox_ORIGIN_Layer.Name = "F3DxMkcheckBox_ORIGIN_Layer";
            this.F3DxMkcheckBox_ORIGIN_Layer.Size = new Size(88, 16);
            this.F3DxMkcheckBox_ORIGIN_Layer.TabIndex = 0;
            this.F3DxMkcheckBox_ORIGIN_Layer.Text = "原点レイヤ名";
            this.F3DxMkcheckBox_ORIGIN_Layer.UseVisualStyleBackColor = true;
            this.F3DxMkcheckBox_ORIGIN_Layer.CheckedChanged += new EventHandler(this.F3DxMkcheckBox_ORIGIN_Layer_CheckedChanged);
            // 
            // F3DxMkORIGIN_circle
            // 
            this.F3DxMkORIGIN_circle.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.F3DxMkORIGIN_circle.ImeMode = ImeMode.Disable;
            this.F3DxMkORIGIN_circle.Location = new Point(149, 51);
            this.F3DxMkORIGIN_circle.Name = "F3DxMkORIGIN_circle";
            this.F3DxMkORIGIN_circle.Size = new Size(90, 19);
            this.F3DxMkORIGIN_circle.TabIndex = 11;
            this.F3DxMkORIGIN_circle.Text = "20";
            this.F3DxMkORIGIN_circle.TextAlign = HorizontalAlignment.Center;
            // 
            // F3DxMkSave
            // 
            this.F3DxMkSave.Location = new Point(153, 241);
            this.F3DxMkSave.Name = "F3DxMkSave";
            this.F3DxMkSave.Size = new Size(90, 38);
            this.F3DxMkSave.TabIndex = 25;
            this.F3DxMkSave.Text = "図面データ\r\n（*.dxf）保存";
            this.F3DxMkSave.UseVisualStyleBackColor = true;
            this.F3DxMkSave.Click += new EventHandler(this.F3DxMkSave_Click);
            // 
            // openFileDialog3
            // 
            this.openFileDialog3.FileName = "openFileDialog1";
            // 
            // F3toolTip
            // 
            this.F3toolTip.AutoPopDelay = 10000;
            this.F3toolTip.InitialDelay = 500;
            this.F3toolTip.ReshowDelay = 100;
            // 
            // F3CB_Axis
            // 
            this.F3CB_Axis.AutoSize = true;
            this.F3CB_Axis.Checked = true;
            this.F3CB_Axis.CheckState = CheckState.Checked;
            this.F3CB_Axis.Location = new Point(64, 15);
            this.F3CB_Axis.Name = "F3CB_Axis";
            this.F3CB_Axis.Size = new Size(57, 16);
            this.F3CB_Axis.TabIndex = 6;
            this.F3CB_Axis.Text = "XYZ軸";
            this.F3CB_Axis.UseVisualStyleBackColor = true;
            this.F3CB_Axis.CheckedChanged += new EventHandler(this.F3CB_Axis_CheckedChanged);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 361);
            this.Controls.Add(this.F3tabControl);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "設定（描画）";
            this.TopMost = true;
            this.Activated += new EventHandler(this.Form3_Activated);
            this.Deactivate += new EventHandler(this.Form3_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.Form3_FormClosing);
            this.Load += new EventHandler(this.Form3_Load);
            this.F3tabControl.ResumeLayout(false);
            this.Tab01.ResumeLayout(false);
            this.Tab01.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.F3tabControlStock.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.Tab02.ResumeLayout(false);
            this.Tab02.PerformLayout();
            this.Tab03.ResumeLayout(false);
            this.Tab03.PerformLayout();
            this.Tab05.ResumeLayout(false);
            this.Tab05.PerformLayout();
            this.F3_DxfOriginName.ResumeLayout(false);
            this.F3_DxfOriginName.PerformLayout();
            this.F3DxfShift.ResumeLayout(false);
            this.F3DxfShift.PerformLayout();
            this.Tab07.ResumeLayout(false);
            this.Tab07.PerformLayout();
            this.groupBoxPlaneON.ResumeLayout(false);
            this.groupBoxPlaneON.PerformLayout();
            this.F3StlShift.ResumeLayout(false);
            this.F3StlShift.PerformLayout();
            this.Tab04.ResumeLayout(false);
            this.Tab04.PerformLayout();
            this.Tab06.ResumeLayout(false);
            this.Tab06.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
