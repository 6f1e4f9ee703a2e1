namespace NC2T
{
    public partial class Form3 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NC2T.Form3));
            F3tabControl = new System.Windows.Forms.TabControl();
            Tab01 = new System.Windows.Forms.TabPage();
            groupBox3 = new System.Windows.Forms.GroupBox();
            Z5CheckBox = new System.Windows.Forms.CheckBox();
            F3_TB_ToolL = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            F3hScrollBarV = new System.Windows.Forms.HScrollBar();
            groupBox2 = new System.Windows.Forms.GroupBox();
            F3CB_MaxMin = new System.Windows.Forms.CheckBox();
            F3CB_ORIGN = new System.Windows.Forms.CheckBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            F3buttonRE = new System.Windows.Forms.Button();
            F3tabControlStock = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            StockBoxMaxZTextBox = new System.Windows.Forms.TextBox();
            labelMAX = new System.Windows.Forms.Label();
            StockBoxMaxYTextBox = new System.Windows.Forms.TextBox();
            F3labelNY = new System.Windows.Forms.Label();
            StockBoxMinZTextBox = new System.Windows.Forms.TextBox();
            F3labelNX = new System.Windows.Forms.Label();
            StockBoxMinYTextBox = new System.Windows.Forms.TextBox();
            F3labelPY = new System.Windows.Forms.Label();
            StockBoxMaxXTextBox = new System.Windows.Forms.TextBox();
            F3labelPX = new System.Windows.Forms.Label();
            F3labelPZ = new System.Windows.Forms.Label();
            labelMIN = new System.Windows.Forms.Label();
            StockBoxMinXTextBox = new System.Windows.Forms.TextBox();
            F3labelNZ = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            CylinderSizeZTextBox = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            CylinderSizeYTextBox = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            CylinderCenterZTextBox = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            CylinderCenterYTextBox = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            CylinderSizeXTextBox = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            CylinderCenterXTextBox = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            CustomSizeZTextBox = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            CustomSizeYTextBox = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            CustomMaxZTextBox = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            CustomMaxYTextBox = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            CustomSizeXTextBox = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            CustomMaxXTextBox = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            F3labelFit = new System.Windows.Forms.CheckBox();
            F3RB_Box = new System.Windows.Forms.RadioButton();
            NoneRadioButton = new System.Windows.Forms.RadioButton();
            F3RB_Ball = new System.Windows.Forms.RadioButton();
            F3RB_Cylinder = new System.Windows.Forms.RadioButton();
            Tab02 = new System.Windows.Forms.TabPage();
            label5 = new System.Windows.Forms.Label();
            F3labelOriginComment = new System.Windows.Forms.Label();
            OriginY6TextBox = new System.Windows.Forms.TextBox();
            OriginY5TextBox = new System.Windows.Forms.TextBox();
            OriginY3TextBox = new System.Windows.Forms.TextBox();
            OriginX6TextBox = new System.Windows.Forms.TextBox();
            OriginX5TextBox = new System.Windows.Forms.TextBox();
            OriginX3TextBox = new System.Windows.Forms.TextBox();
            OriginHeight6TextBox = new System.Windows.Forms.TextBox();
            OriginHeight5TextBox = new System.Windows.Forms.TextBox();
            OriginHeight3TextBox = new System.Windows.Forms.TextBox();
            OriginY4TextBox = new System.Windows.Forms.TextBox();
            OriginX4TextBox = new System.Windows.Forms.TextBox();
            OriginY2TextBox = new System.Windows.Forms.TextBox();
            OriginHeight4TextBox = new System.Windows.Forms.TextBox();
            OriginX2TextBox = new System.Windows.Forms.TextBox();
            OriginHeight2TextBox = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            F3labelOriginName = new System.Windows.Forms.Label();
            OriginY1TextBox = new System.Windows.Forms.TextBox();
            OriginX1TextBox = new System.Windows.Forms.TextBox();
            OriginHeight1TextBox = new System.Windows.Forms.TextBox();
            Tab03ME = new System.Windows.Forms.TabPage();
            F3labelOffsetInfo = new System.Windows.Forms.Label();
            F3labelOffsetName = new System.Windows.Forms.Label();
            F3_BoxH10 = new System.Windows.Forms.TextBox();
            F3_BoxH09 = new System.Windows.Forms.TextBox();
            F3_BoxH08 = new System.Windows.Forms.TextBox();
            F3_BoxH07 = new System.Windows.Forms.TextBox();
            F3_BoxH06 = new System.Windows.Forms.TextBox();
            F3_BoxH05 = new System.Windows.Forms.TextBox();
            F3_BoxH04 = new System.Windows.Forms.TextBox();
            F3_BoxH03 = new System.Windows.Forms.TextBox();
            F3_BoxH20 = new System.Windows.Forms.TextBox();
            F3_BoxH19 = new System.Windows.Forms.TextBox();
            F3_BoxH02 = new System.Windows.Forms.TextBox();
            F3_BoxH18 = new System.Windows.Forms.TextBox();
            F3_BoxH17 = new System.Windows.Forms.TextBox();
            F3_BoxH16 = new System.Windows.Forms.TextBox();
            F3_BoxH15 = new System.Windows.Forms.TextBox();
            F3_BoxH01 = new System.Windows.Forms.TextBox();
            F3_BoxH14 = new System.Windows.Forms.TextBox();
            F3_BoxH13 = new System.Windows.Forms.TextBox();
            F3_BoxH12 = new System.Windows.Forms.TextBox();
            F3_BoxH11 = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            Tab03MA = new System.Windows.Forms.TabPage();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            F3_TB_ODname10 = new System.Windows.Forms.TextBox();
            F3_TB_ODname09 = new System.Windows.Forms.TextBox();
            F3_TB_ODname08 = new System.Windows.Forms.TextBox();
            F3_TB_ODname07 = new System.Windows.Forms.TextBox();
            F3_TB_ODname06 = new System.Windows.Forms.TextBox();
            F3_TB_ODname05 = new System.Windows.Forms.TextBox();
            F3_TB_ODname04 = new System.Windows.Forms.TextBox();
            F3_TB_ODname03 = new System.Windows.Forms.TextBox();
            ObjectDiameter10TextBox = new System.Windows.Forms.TextBox();
            ObjectDiameter09TextBox = new System.Windows.Forms.TextBox();
            F3_TB_ODname02 = new System.Windows.Forms.TextBox();
            ObjectDiameter08TextBox = new System.Windows.Forms.TextBox();
            ObjectDiameter07TextBox = new System.Windows.Forms.TextBox();
            ObjectDiameter06TextBox = new System.Windows.Forms.TextBox();
            ObjectDiameter05TextBox = new System.Windows.Forms.TextBox();
            F3_TB_ODname01 = new System.Windows.Forms.TextBox();
            ObjectDiameter04TextBox = new System.Windows.Forms.TextBox();
            ObjectDiameter03TextBox = new System.Windows.Forms.TextBox();
            ObjectDiameter02TextBox = new System.Windows.Forms.TextBox();
            ObjectDiameter01TextBox = new System.Windows.Forms.TextBox();
            Tab07 = new System.Windows.Forms.TabPage();
            F3_BoxZ5 = new System.Windows.Forms.TextBox();
            F3_BoxZ2 = new System.Windows.Forms.TextBox();
            F3_BoxZ1 = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            Tab05 = new System.Windows.Forms.TabPage();
            label29 = new System.Windows.Forms.Label();
            F3_reset = new System.Windows.Forms.Button();
            F3_DxfOriginName = new System.Windows.Forms.GroupBox();
            F3_OriginLayerXY = new System.Windows.Forms.Label();
            F3_OriginLayerName = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            F3DxfShift = new System.Windows.Forms.GroupBox();
            label30 = new System.Windows.Forms.Label();
            F3radioG19 = new System.Windows.Forms.RadioButton();
            F3radioG18 = new System.Windows.Forms.RadioButton();
            F3radioG17 = new System.Windows.Forms.RadioButton();
            F3DxfShiftButton = new System.Windows.Forms.Button();
            DxfXBox = new System.Windows.Forms.TextBox();
            DxfZBox = new System.Windows.Forms.TextBox();
            F3MovelLabelZ = new System.Windows.Forms.Label();
            F3MovelLabelX = new System.Windows.Forms.Label();
            DxfYBox = new System.Windows.Forms.TextBox();
            F3MovelLabelY = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            F3_DxfName = new System.Windows.Forms.Label();
            F3DxfErase = new System.Windows.Forms.Button();
            F3DxfOpen = new System.Windows.Forms.Button();
            Tab08 = new System.Windows.Forms.TabPage();
            F3StlShift = new System.Windows.Forms.GroupBox();
            StlScaledZTextBox = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            StlScaledYTextBox = new System.Windows.Forms.TextBox();
            StlScaledXTextBox = new System.Windows.Forms.TextBox();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            F3_Stl_Zoom = new System.Windows.Forms.TextBox();
            F3CenteringON = new System.Windows.Forms.CheckBox();
            StlZTextBox = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            F3StlShiftButton = new System.Windows.Forms.Button();
            StlYTextBox = new System.Windows.Forms.TextBox();
            StlXTextBox = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            groupBoxPlaneON = new System.Windows.Forms.GroupBox();
            StlPlaneDTextBox = new System.Windows.Forms.TextBox();
            StlPlaneCTextBox = new System.Windows.Forms.TextBox();
            StlPlaneBTextBox = new System.Windows.Forms.TextBox();
            StlPlaneATextBox = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            F3PlaneON = new System.Windows.Forms.CheckBox();
            label39 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            F3StlClearButton = new System.Windows.Forms.Button();
            F3SurfaceON = new System.Windows.Forms.CheckBox();
            Tab04 = new System.Windows.Forms.TabPage();
            F3labelInfo = new System.Windows.Forms.Label();
            Tab06 = new System.Windows.Forms.TabPage();
            label25 = new System.Windows.Forms.Label();
            F3DxMkReset = new System.Windows.Forms.Button();
            label24 = new System.Windows.Forms.Label();
            groupBox35 = new System.Windows.Forms.GroupBox();
            DxfMarkLayerXYLabel = new System.Windows.Forms.Label();
            DxfMarkLayerZLabel = new System.Windows.Forms.Label();
            F3DxMkG00Z_Layer = new System.Windows.Forms.TextBox();
            F3DxMkG01Z_Layer = new System.Windows.Forms.TextBox();
            F3DxMkCheckBox_Z_Layer = new System.Windows.Forms.CheckBox();
            F3DxMkCheckBox_G00_Layer = new System.Windows.Forms.CheckBox();
            label85 = new System.Windows.Forms.Label();
            F3DxMkG00XY_Layer = new System.Windows.Forms.TextBox();
            label82 = new System.Windows.Forms.Label();
            F3DxMkG01XY_Layer = new System.Windows.Forms.TextBox();
            groupBox34 = new System.Windows.Forms.GroupBox();
            F3DxMkORIGIN_Layer = new System.Windows.Forms.TextBox();
            DxfMarkCircleLabel = new System.Windows.Forms.Label();
            F3DxMkcheckBox_ORIGIN_Layer = new System.Windows.Forms.CheckBox();
            F3DxMkORIGIN_circle = new System.Windows.Forms.TextBox();
            F3DxMkSave = new System.Windows.Forms.Button();
            saveFileDialog3 = new System.Windows.Forms.SaveFileDialog();
            openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            F3toolTip = new System.Windows.Forms.ToolTip(components);
            F3CB_Axis = new System.Windows.Forms.CheckBox();
            F3tabControl.SuspendLayout();
            Tab01.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            F3tabControlStock.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            Tab02.SuspendLayout();
            Tab03ME.SuspendLayout();
            Tab03MA.SuspendLayout();
            Tab07.SuspendLayout();
            Tab05.SuspendLayout();
            F3_DxfOriginName.SuspendLayout();
            F3DxfShift.SuspendLayout();
            Tab08.SuspendLayout();
            F3StlShift.SuspendLayout();
            groupBoxPlaneON.SuspendLayout();
            Tab04.SuspendLayout();
            Tab06.SuspendLayout();
            groupBox35.SuspendLayout();
            groupBox34.SuspendLayout();
            SuspendLayout();
            // 
            // F3tabControl
            // 
            F3tabControl.Controls.Add(Tab01);
            F3tabControl.Controls.Add(Tab02);
            F3tabControl.Controls.Add(Tab03ME);
            F3tabControl.Controls.Add(Tab03MA);
            F3tabControl.Controls.Add(Tab07);
            F3tabControl.Controls.Add(Tab05);
            F3tabControl.Controls.Add(Tab08);
            F3tabControl.Controls.Add(Tab04);
            F3tabControl.Controls.Add(Tab06);
            F3tabControl.Location = new System.Drawing.Point(12, 12);
            F3tabControl.Name = "F3tabControl";
            F3tabControl.SelectedIndex = 0;
            F3tabControl.Size = new System.Drawing.Size(260, 337);
            F3tabControl.TabIndex = 0;
            F3tabControl.SelectedIndexChanged += F3tabControl_SelectedIndexChanged;
            // 
            // Tab01
            // 
            Tab01.Controls.Add(groupBox3);
            Tab01.Controls.Add(F3_TB_ToolL);
            Tab01.Controls.Add(label6);
            Tab01.Controls.Add(label3);
            Tab01.Controls.Add(label2);
            Tab01.Controls.Add(label1);
            Tab01.Controls.Add(F3hScrollBarV);
            Tab01.Controls.Add(groupBox2);
            Tab01.Controls.Add(groupBox1);
            Tab01.Location = new System.Drawing.Point(4, 22);
            Tab01.Name = "Tab01";
            Tab01.Padding = new System.Windows.Forms.Padding(3);
            Tab01.Size = new System.Drawing.Size(252, 311);
            Tab01.TabIndex = 0;
            Tab01.Text = "描画";
            Tab01.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(Z5CheckBox);
            groupBox3.ForeColor = System.Drawing.Color.Navy;
            groupBox3.Location = new System.Drawing.Point(6, 230);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(240, 37);
            groupBox3.TabIndex = 6;
            groupBox3.TabStop = false;
            groupBox3.Text = "テーパ ・\u3000上下異形状";
            // 
            // Z5CheckBox
            // 
            Z5CheckBox.AutoSize = true;
            Z5CheckBox.Checked = true;
            Z5CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            Z5CheckBox.Location = new System.Drawing.Point(6, 18);
            Z5CheckBox.Name = "F3CB_Z5";
            Z5CheckBox.Size = new System.Drawing.Size(203, 16);
            Z5CheckBox.TabIndex = 4;
            Z5CheckBox.Text = "Z5軌跡 \u3000\u3000G00:青色\u3000G01-03：水色";
            Z5CheckBox.UseVisualStyleBackColor = true;
            Z5CheckBox.CheckedChanged += F3CB_Z5_CheckedChanged;
            // 
            // F3_TB_ToolL
            // 
            F3_TB_ToolL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ToolL.Location = new System.Drawing.Point(190, 206);
            F3_TB_ToolL.Name = "F3_TB_ToolL";
            F3_TB_ToolL.Size = new System.Drawing.Size(56, 19);
            F3_TB_ToolL.TabIndex = 5;
            F3_TB_ToolL.Text = "50";
            F3_TB_ToolL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3_TB_ToolL.KeyPress += TextBoxNumberKeyChecker;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 210);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(173, 12);
            label6.TabIndex = 4;
            label6.Text = "ワイヤ表示 ( 0 以下は非表示 → )";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(224, 290);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(17, 12);
            label3.TabIndex = 1;
            label3.Text = "遅";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 290);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(17, 12);
            label2.TabIndex = 1;
            label2.Text = "速";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 271);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(114, 12);
            label1.TabIndex = 1;
            label1.Text = "描画アニメーション速度";
            // 
            // F3hScrollBarV
            // 
            F3hScrollBarV.LargeChange = 1;
            F3hScrollBarV.Location = new System.Drawing.Point(38, 285);
            F3hScrollBarV.Maximum = 300;
            F3hScrollBarV.Minimum = 1;
            F3hScrollBarV.Name = "F3hScrollBarV";
            F3hScrollBarV.Size = new System.Drawing.Size(177, 21);
            F3hScrollBarV.TabIndex = 1;
            F3hScrollBarV.Value = 50;
            F3hScrollBarV.ValueChanged += F3hScrollBarV_ValueChanged;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(F3CB_Axis);
            groupBox2.Controls.Add(F3CB_MaxMin);
            groupBox2.Controls.Add(F3CB_ORIGN);
            groupBox2.Location = new System.Drawing.Point(6, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(240, 33);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Text = "表示/非表示";
            // 
            // F3CB_MaxMin
            // 
            F3CB_MaxMin.AutoSize = true;
            F3CB_MaxMin.Checked = true;
            F3CB_MaxMin.CheckState = System.Windows.Forms.CheckState.Checked;
            F3CB_MaxMin.ForeColor = System.Drawing.Color.LimeGreen;
            F3CB_MaxMin.Location = new System.Drawing.Point(132, 15);
            F3CB_MaxMin.Name = "F3CB_MaxMin";
            F3CB_MaxMin.Size = new System.Drawing.Size(102, 16);
            F3CB_MaxMin.TabIndex = 1;
            F3CB_MaxMin.Text = "最大値・最小値";
            F3CB_MaxMin.UseVisualStyleBackColor = true;
            F3CB_MaxMin.CheckedChanged += F3CB_MaxMin_CheckedChanged;
            // 
            // F3CB_ORIGN
            // 
            F3CB_ORIGN.AutoSize = true;
            F3CB_ORIGN.Checked = true;
            F3CB_ORIGN.CheckState = System.Windows.Forms.CheckState.Checked;
            F3CB_ORIGN.Location = new System.Drawing.Point(6, 15);
            F3CB_ORIGN.Name = "F3CB_ORIGN";
            F3CB_ORIGN.Size = new System.Drawing.Size(48, 16);
            F3CB_ORIGN.TabIndex = 4;
            F3CB_ORIGN.Text = "原点";
            F3CB_ORIGN.UseVisualStyleBackColor = true;
            F3CB_ORIGN.CheckedChanged += F3CB_ORIGN_CheckedChanged;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(F3buttonRE);
            groupBox1.Controls.Add(F3tabControlStock);
            groupBox1.Controls.Add(F3labelFit);
            groupBox1.Controls.Add(F3RB_Box);
            groupBox1.Controls.Add(NoneRadioButton);
            groupBox1.Controls.Add(F3RB_Ball);
            groupBox1.Controls.Add(F3RB_Cylinder);
            groupBox1.ForeColor = System.Drawing.Color.Magenta;
            groupBox1.Location = new System.Drawing.Point(6, 42);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(240, 161);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "領域枠";
            // 
            // F3buttonRE
            // 
            F3buttonRE.Location = new System.Drawing.Point(172, 10);
            F3buttonRE.Name = "F3buttonRE";
            F3buttonRE.Size = new System.Drawing.Size(59, 20);
            F3buttonRE.TabIndex = 1;
            F3buttonRE.Text = "リセット";
            F3buttonRE.UseVisualStyleBackColor = true;
            F3buttonRE.Click += F3buttonRE_Click;
            // 
            // F3tabControlStock
            // 
            F3tabControlStock.Controls.Add(tabPage1);
            F3tabControlStock.Controls.Add(tabPage2);
            F3tabControlStock.Controls.Add(tabPage3);
            F3tabControlStock.Location = new System.Drawing.Point(6, 52);
            F3tabControlStock.Name = "F3tabControlStock";
            F3tabControlStock.SelectedIndex = 0;
            F3tabControlStock.Size = new System.Drawing.Size(229, 107);
            F3tabControlStock.TabIndex = 2;
            F3tabControlStock.SelectedIndexChanged += F3tabControlStock_SelectedIndexChanged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(StockBoxMaxZTextBox);
            tabPage1.Controls.Add(labelMAX);
            tabPage1.Controls.Add(StockBoxMaxYTextBox);
            tabPage1.Controls.Add(F3labelNY);
            tabPage1.Controls.Add(StockBoxMinZTextBox);
            tabPage1.Controls.Add(F3labelNX);
            tabPage1.Controls.Add(StockBoxMinYTextBox);
            tabPage1.Controls.Add(F3labelPY);
            tabPage1.Controls.Add(StockBoxMaxXTextBox);
            tabPage1.Controls.Add(F3labelPX);
            tabPage1.Controls.Add(F3labelPZ);
            tabPage1.Controls.Add(labelMIN);
            tabPage1.Controls.Add(StockBoxMinXTextBox);
            tabPage1.Controls.Add(F3labelNZ);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(221, 81);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "領域";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // StockBoxMaxZTextBox
            // 
            StockBoxMaxZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StockBoxMaxZTextBox.Location = new System.Drawing.Point(164, 20);
            StockBoxMaxZTextBox.Name = "F3_TB_PZ";
            StockBoxMaxZTextBox.Size = new System.Drawing.Size(50, 19);
            StockBoxMaxZTextBox.TabIndex = 5;
            StockBoxMaxZTextBox.Text = "10";
            StockBoxMaxZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StockBoxMaxZTextBox.TextChanged += F3_TB_TextChanged;
            StockBoxMaxZTextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // labelMAX
            // 
            labelMAX.AutoSize = true;
            labelMAX.Location = new System.Drawing.Point(16, 6);
            labelMAX.Name = "labelMAX";
            labelMAX.Size = new System.Drawing.Size(41, 12);
            labelMAX.TabIndex = 0;
            labelMAX.Text = "最大値";
            // 
            // StockBoxMaxYTextBox
            // 
            StockBoxMaxYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StockBoxMaxYTextBox.Location = new System.Drawing.Point(91, 20);
            StockBoxMaxYTextBox.Name = "F3_TB_PY";
            StockBoxMaxYTextBox.Size = new System.Drawing.Size(50, 19);
            StockBoxMaxYTextBox.TabIndex = 5;
            StockBoxMaxYTextBox.Text = "50";
            StockBoxMaxYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StockBoxMaxYTextBox.TextChanged += F3_TB_TextChanged;
            StockBoxMaxYTextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // F3labelNY
            // 
            F3labelNY.AutoSize = true;
            F3labelNY.Location = new System.Drawing.Point(79, 59);
            F3labelNY.Name = "F3labelNY";
            F3labelNY.Size = new System.Drawing.Size(12, 12);
            F3labelNY.TabIndex = 0;
            F3labelNY.Text = "Y";
            // 
            // StockBoxMinZTextBox
            // 
            StockBoxMinZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StockBoxMinZTextBox.Location = new System.Drawing.Point(164, 56);
            StockBoxMinZTextBox.Name = "F3_TB_NZ";
            StockBoxMinZTextBox.Size = new System.Drawing.Size(50, 19);
            StockBoxMinZTextBox.TabIndex = 5;
            StockBoxMinZTextBox.Text = "0";
            StockBoxMinZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StockBoxMinZTextBox.TextChanged += F3_TB_TextChanged;
            StockBoxMinZTextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // F3labelNX
            // 
            F3labelNX.AutoSize = true;
            F3labelNX.Location = new System.Drawing.Point(7, 59);
            F3labelNX.Name = "F3labelNX";
            F3labelNX.Size = new System.Drawing.Size(12, 12);
            F3labelNX.TabIndex = 0;
            F3labelNX.Text = "X";
            // 
            // StockBoxMinYTextBox
            // 
            StockBoxMinYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StockBoxMinYTextBox.Location = new System.Drawing.Point(91, 56);
            StockBoxMinYTextBox.Name = "F3_TB_NY";
            StockBoxMinYTextBox.Size = new System.Drawing.Size(50, 19);
            StockBoxMinYTextBox.TabIndex = 5;
            StockBoxMinYTextBox.Text = "-50";
            StockBoxMinYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StockBoxMinYTextBox.TextChanged += F3_TB_TextChanged;
            StockBoxMinYTextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // F3labelPY
            // 
            F3labelPY.AutoSize = true;
            F3labelPY.Location = new System.Drawing.Point(78, 24);
            F3labelPY.Name = "F3labelPY";
            F3labelPY.Size = new System.Drawing.Size(12, 12);
            F3labelPY.TabIndex = 0;
            F3labelPY.Text = "Y";
            // 
            // StockBoxMaxXTextBox
            // 
            StockBoxMaxXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StockBoxMaxXTextBox.Location = new System.Drawing.Point(19, 20);
            StockBoxMaxXTextBox.Name = "F3_TB_PX";
            StockBoxMaxXTextBox.Size = new System.Drawing.Size(50, 19);
            StockBoxMaxXTextBox.TabIndex = 4;
            StockBoxMaxXTextBox.Text = "50";
            StockBoxMaxXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StockBoxMaxXTextBox.TextChanged += F3_TB_TextChanged;
            StockBoxMaxXTextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // F3labelPX
            // 
            F3labelPX.AutoSize = true;
            F3labelPX.Location = new System.Drawing.Point(6, 24);
            F3labelPX.Name = "F3labelPX";
            F3labelPX.Size = new System.Drawing.Size(12, 12);
            F3labelPX.TabIndex = 0;
            F3labelPX.Text = "X";
            // 
            // F3labelPZ
            // 
            F3labelPZ.AutoSize = true;
            F3labelPZ.Location = new System.Drawing.Point(152, 24);
            F3labelPZ.Name = "F3labelPZ";
            F3labelPZ.Size = new System.Drawing.Size(12, 12);
            F3labelPZ.TabIndex = 0;
            F3labelPZ.Text = "Z";
            // 
            // labelMIN
            // 
            labelMIN.AutoSize = true;
            labelMIN.Location = new System.Drawing.Point(16, 42);
            labelMIN.Name = "labelMIN";
            labelMIN.Size = new System.Drawing.Size(41, 12);
            labelMIN.TabIndex = 0;
            labelMIN.Text = "最小値";
            // 
            // StockBoxMinXTextBox
            // 
            StockBoxMinXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StockBoxMinXTextBox.Location = new System.Drawing.Point(19, 56);
            StockBoxMinXTextBox.Name = "F3_TB_NX";
            StockBoxMinXTextBox.Size = new System.Drawing.Size(50, 19);
            StockBoxMinXTextBox.TabIndex = 4;
            StockBoxMinXTextBox.Text = "-50";
            StockBoxMinXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StockBoxMinXTextBox.TextChanged += F3_TB_TextChanged;
            StockBoxMinXTextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // F3labelNZ
            // 
            F3labelNZ.AutoSize = true;
            F3labelNZ.Location = new System.Drawing.Point(153, 59);
            F3labelNZ.Name = "F3labelNZ";
            F3labelNZ.Size = new System.Drawing.Size(12, 12);
            F3labelNZ.TabIndex = 0;
            F3labelNZ.Text = "Z";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(CylinderSizeZTextBox);
            tabPage2.Controls.Add(label7);
            tabPage2.Controls.Add(CylinderSizeYTextBox);
            tabPage2.Controls.Add(label8);
            tabPage2.Controls.Add(CylinderCenterZTextBox);
            tabPage2.Controls.Add(label9);
            tabPage2.Controls.Add(CylinderCenterYTextBox);
            tabPage2.Controls.Add(label10);
            tabPage2.Controls.Add(CylinderSizeXTextBox);
            tabPage2.Controls.Add(label11);
            tabPage2.Controls.Add(label12);
            tabPage2.Controls.Add(label13);
            tabPage2.Controls.Add(CylinderCenterXTextBox);
            tabPage2.Controls.Add(label14);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(221, 81);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "サイズ-中心";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // CylinderSizeZTextBox
            // 
            CylinderSizeZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CylinderSizeZTextBox.Location = new System.Drawing.Point(164, 24);
            CylinderSizeZTextBox.Name = "F3_TB_SZ";
            CylinderSizeZTextBox.Size = new System.Drawing.Size(50, 19);
            CylinderSizeZTextBox.TabIndex = 16;
            CylinderSizeZTextBox.Text = "100";
            CylinderSizeZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CylinderSizeZTextBox.TextChanged += F3_TB_TextChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(16, 10);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 12);
            label7.TabIndex = 6;
            label7.Text = "サイズ";
            // 
            // CylinderSizeYTextBox
            // 
            CylinderSizeYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CylinderSizeYTextBox.Location = new System.Drawing.Point(91, 24);
            CylinderSizeYTextBox.Name = "F3_TB_SY";
            CylinderSizeYTextBox.Size = new System.Drawing.Size(50, 19);
            CylinderSizeYTextBox.TabIndex = 17;
            CylinderSizeYTextBox.Text = "100";
            CylinderSizeYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CylinderSizeYTextBox.TextChanged += F3_TB_TextChanged;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(79, 69);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(12, 12);
            label8.TabIndex = 7;
            label8.Text = "Y";
            // 
            // CylinderCenterZTextBox
            // 
            CylinderCenterZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CylinderCenterZTextBox.Location = new System.Drawing.Point(164, 66);
            CylinderCenterZTextBox.Name = "F3_TB_CZ";
            CylinderCenterZTextBox.Size = new System.Drawing.Size(50, 19);
            CylinderCenterZTextBox.TabIndex = 18;
            CylinderCenterZTextBox.Text = "0";
            CylinderCenterZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(7, 69);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(12, 12);
            label9.TabIndex = 8;
            label9.Text = "X";
            // 
            // CylinderCenterYTextBox
            // 
            CylinderCenterYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CylinderCenterYTextBox.Location = new System.Drawing.Point(91, 66);
            CylinderCenterYTextBox.Name = "F3_TB_CY";
            CylinderCenterYTextBox.Size = new System.Drawing.Size(50, 19);
            CylinderCenterYTextBox.TabIndex = 19;
            CylinderCenterYTextBox.Text = "0";
            CylinderCenterYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(78, 28);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(12, 12);
            label10.TabIndex = 9;
            label10.Text = "Y";
            // 
            // CylinderSizeXTextBox
            // 
            CylinderSizeXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CylinderSizeXTextBox.Location = new System.Drawing.Point(19, 24);
            CylinderSizeXTextBox.Name = "F3_TB_SX";
            CylinderSizeXTextBox.Size = new System.Drawing.Size(50, 19);
            CylinderSizeXTextBox.TabIndex = 14;
            CylinderSizeXTextBox.Text = "100";
            CylinderSizeXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CylinderSizeXTextBox.TextChanged += F3_TB_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(6, 28);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(12, 12);
            label11.TabIndex = 10;
            label11.Text = "X";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(152, 28);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(12, 12);
            label12.TabIndex = 11;
            label12.Text = "Z";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(16, 52);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(41, 12);
            label13.TabIndex = 12;
            label13.Text = "中心値";
            // 
            // CylinderCenterXTextBox
            // 
            CylinderCenterXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CylinderCenterXTextBox.Location = new System.Drawing.Point(19, 66);
            CylinderCenterXTextBox.Name = "F3_TB_CX";
            CylinderCenterXTextBox.Size = new System.Drawing.Size(50, 19);
            CylinderCenterXTextBox.TabIndex = 15;
            CylinderCenterXTextBox.Text = "0";
            CylinderCenterXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(153, 69);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(12, 12);
            label14.TabIndex = 13;
            label14.Text = "Z";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(CustomSizeZTextBox);
            tabPage3.Controls.Add(label15);
            tabPage3.Controls.Add(CustomSizeYTextBox);
            tabPage3.Controls.Add(label16);
            tabPage3.Controls.Add(CustomMaxZTextBox);
            tabPage3.Controls.Add(label17);
            tabPage3.Controls.Add(CustomMaxYTextBox);
            tabPage3.Controls.Add(label18);
            tabPage3.Controls.Add(CustomSizeXTextBox);
            tabPage3.Controls.Add(label19);
            tabPage3.Controls.Add(label20);
            tabPage3.Controls.Add(label21);
            tabPage3.Controls.Add(CustomMaxXTextBox);
            tabPage3.Controls.Add(label22);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(221, 81);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "サイズ-最大";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // CustomSizeZTextBox
            // 
            CustomSizeZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CustomSizeZTextBox.Location = new System.Drawing.Point(164, 24);
            CustomSizeZTextBox.Name = "F3_TB_SZ2";
            CustomSizeZTextBox.Size = new System.Drawing.Size(50, 19);
            CustomSizeZTextBox.TabIndex = 30;
            CustomSizeZTextBox.Text = "100";
            CustomSizeZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CustomSizeZTextBox.TextChanged += F3_TB_TextChanged;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(16, 10);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(34, 12);
            label15.TabIndex = 20;
            label15.Text = "サイズ";
            // 
            // CustomSizeYTextBox
            // 
            CustomSizeYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CustomSizeYTextBox.Location = new System.Drawing.Point(91, 24);
            CustomSizeYTextBox.Name = "F3_TB_SY2";
            CustomSizeYTextBox.Size = new System.Drawing.Size(50, 19);
            CustomSizeYTextBox.TabIndex = 31;
            CustomSizeYTextBox.Text = "100";
            CustomSizeYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CustomSizeYTextBox.TextChanged += F3_TB_TextChanged;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(79, 69);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(12, 12);
            label16.TabIndex = 21;
            label16.Text = "Y";
            // 
            // CustomMaxZTextBox
            // 
            CustomMaxZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CustomMaxZTextBox.Location = new System.Drawing.Point(164, 66);
            CustomMaxZTextBox.Name = "F3_TB_PZ2";
            CustomMaxZTextBox.Size = new System.Drawing.Size(50, 19);
            CustomMaxZTextBox.TabIndex = 32;
            CustomMaxZTextBox.Text = "50";
            CustomMaxZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(7, 69);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(12, 12);
            label17.TabIndex = 22;
            label17.Text = "X";
            // 
            // CustomMaxYTextBox
            // 
            CustomMaxYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CustomMaxYTextBox.Location = new System.Drawing.Point(91, 66);
            CustomMaxYTextBox.Name = "F3_TB_PY2";
            CustomMaxYTextBox.Size = new System.Drawing.Size(50, 19);
            CustomMaxYTextBox.TabIndex = 33;
            CustomMaxYTextBox.Text = "50";
            CustomMaxYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(78, 28);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(12, 12);
            label18.TabIndex = 23;
            label18.Text = "Y";
            // 
            // CustomSizeXTextBox
            // 
            CustomSizeXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CustomSizeXTextBox.Location = new System.Drawing.Point(19, 24);
            CustomSizeXTextBox.Name = "F3_TB_SX2";
            CustomSizeXTextBox.Size = new System.Drawing.Size(50, 19);
            CustomSizeXTextBox.TabIndex = 28;
            CustomSizeXTextBox.Text = "100";
            CustomSizeXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            CustomSizeXTextBox.TextChanged += F3_TB_TextChanged;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(6, 28);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(12, 12);
            label19.TabIndex = 24;
            label19.Text = "X";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(152, 28);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(12, 12);
            label20.TabIndex = 25;
            label20.Text = "Z";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(16, 52);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(41, 12);
            label21.TabIndex = 26;
            label21.Text = "最大値";
            // 
            // CustomMaxXTextBox
            // 
            CustomMaxXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            CustomMaxXTextBox.Location = new System.Drawing.Point(19, 66);
            CustomMaxXTextBox.Name = "F3_TB_PX2";
            CustomMaxXTextBox.Size = new System.Drawing.Size(50, 19);
            CustomMaxXTextBox.TabIndex = 29;
            CustomMaxXTextBox.Text = "50";
            CustomMaxXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(153, 69);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(12, 12);
            label22.TabIndex = 27;
            label22.Text = "Z";
            // 
            // F3labelFit
            // 
            F3labelFit.AutoSize = true;
            F3labelFit.ForeColor = System.Drawing.Color.Gray;
            F3labelFit.Location = new System.Drawing.Point(7, 15);
            F3labelFit.Name = "F3labelFit";
            F3labelFit.Size = new System.Drawing.Size(116, 16);
            F3labelFit.TabIndex = 1;
            F3labelFit.Text = "領域 - 最大・最小";
            F3labelFit.UseVisualStyleBackColor = true;
            F3labelFit.CheckedChanged += F3labelFit_CheckedChanged;
            // 
            // F3RB_Box
            // 
            F3RB_Box.AutoSize = true;
            F3RB_Box.Checked = true;
            F3RB_Box.Location = new System.Drawing.Point(55, 33);
            F3RB_Box.Name = "F3RB_Box";
            F3RB_Box.Size = new System.Drawing.Size(47, 16);
            F3RB_Box.TabIndex = 1;
            F3RB_Box.TabStop = true;
            F3RB_Box.Text = "矩形";
            F3RB_Box.UseVisualStyleBackColor = true;
            F3RB_Box.Click += F3RB_Box_Click;
            // 
            // NoneRadioButton
            // 
            NoneRadioButton.AutoSize = true;
            NoneRadioButton.Location = new System.Drawing.Point(6, 33);
            NoneRadioButton.Name = "F3RB_Non";
            NoneRadioButton.Size = new System.Drawing.Size(35, 16);
            NoneRadioButton.TabIndex = 1;
            NoneRadioButton.Text = "無";
            NoneRadioButton.UseVisualStyleBackColor = true;
            NoneRadioButton.Click += F3RB_Box_Click;
            // 
            // F3RB_Ball
            // 
            F3RB_Ball.AutoSize = true;
            F3RB_Ball.Location = new System.Drawing.Point(177, 33);
            F3RB_Ball.Name = "F3RB_Ball";
            F3RB_Ball.Size = new System.Drawing.Size(35, 16);
            F3RB_Ball.TabIndex = 1;
            F3RB_Ball.Text = "球";
            F3RB_Ball.UseVisualStyleBackColor = true;
            F3RB_Ball.Click += F3RB_Box_Click;
            // 
            // F3RB_Cylinder
            // 
            F3RB_Cylinder.AutoSize = true;
            F3RB_Cylinder.Location = new System.Drawing.Point(116, 33);
            F3RB_Cylinder.Name = "F3RB_Cylinder";
            F3RB_Cylinder.Size = new System.Drawing.Size(47, 16);
            F3RB_Cylinder.TabIndex = 1;
            F3RB_Cylinder.Text = "円筒";
            F3RB_Cylinder.UseVisualStyleBackColor = true;
            F3RB_Cylinder.Click += F3RB_Box_Click;
            // 
            // Tab02
            // 
            Tab02.Controls.Add(label5);
            Tab02.Controls.Add(F3labelOriginComment);
            Tab02.Controls.Add(OriginY6TextBox);
            Tab02.Controls.Add(OriginY5TextBox);
            Tab02.Controls.Add(OriginY3TextBox);
            Tab02.Controls.Add(OriginX6TextBox);
            Tab02.Controls.Add(OriginX5TextBox);
            Tab02.Controls.Add(OriginX3TextBox);
            Tab02.Controls.Add(OriginHeight6TextBox);
            Tab02.Controls.Add(OriginHeight5TextBox);
            Tab02.Controls.Add(OriginHeight3TextBox);
            Tab02.Controls.Add(OriginY4TextBox);
            Tab02.Controls.Add(OriginX4TextBox);
            Tab02.Controls.Add(OriginY2TextBox);
            Tab02.Controls.Add(OriginHeight4TextBox);
            Tab02.Controls.Add(OriginX2TextBox);
            Tab02.Controls.Add(OriginHeight2TextBox);
            Tab02.Controls.Add(label4);
            Tab02.Controls.Add(F3labelOriginName);
            Tab02.Controls.Add(OriginY1TextBox);
            Tab02.Controls.Add(OriginX1TextBox);
            Tab02.Controls.Add(OriginHeight1TextBox);
            Tab02.Location = new System.Drawing.Point(4, 22);
            Tab02.Name = "Tab02";
            Tab02.Padding = new System.Windows.Forms.Padding(3);
            Tab02.Size = new System.Drawing.Size(252, 311);
            Tab02.TabIndex = 1;
            Tab02.Text = "原点";
            Tab02.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(27, 15);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(205, 12);
            label5.TabIndex = 16;
            label5.Text = "G54～59の指令が無い場合の基準（G54）";
            // 
            // F3labelOriginComment
            // 
            F3labelOriginComment.AutoSize = true;
            F3labelOriginComment.Location = new System.Drawing.Point(201, 56);
            F3labelOriginComment.Name = "F3labelOriginComment";
            F3labelOriginComment.Size = new System.Drawing.Size(42, 12);
            F3labelOriginComment.TabIndex = 15;
            F3labelOriginComment.Text = "（Z：無）";
            // 
            // OriginY6TextBox
            // 
            OriginY6TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginY6TextBox.Location = new System.Drawing.Point(140, 198);
            OriginY6TextBox.Name = "F3tB_OrY6";
            OriginY6TextBox.Size = new System.Drawing.Size(55, 19);
            OriginY6TextBox.TabIndex = 12;
            OriginY6TextBox.Text = "0";
            OriginY6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginY6TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginY5TextBox
            // 
            OriginY5TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginY5TextBox.Location = new System.Drawing.Point(140, 169);
            OriginY5TextBox.Name = "F3tB_OrY5";
            OriginY5TextBox.Size = new System.Drawing.Size(55, 19);
            OriginY5TextBox.TabIndex = 12;
            OriginY5TextBox.Text = "-100";
            OriginY5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginY5TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginY3TextBox
            // 
            OriginY3TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginY3TextBox.Location = new System.Drawing.Point(140, 111);
            OriginY3TextBox.Name = "F3tB_OrY3";
            OriginY3TextBox.Size = new System.Drawing.Size(55, 19);
            OriginY3TextBox.TabIndex = 12;
            OriginY3TextBox.Text = "100";
            OriginY3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginY3TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginX6TextBox
            // 
            OriginX6TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginX6TextBox.Location = new System.Drawing.Point(80, 198);
            OriginX6TextBox.Name = "F3tB_OrX6";
            OriginX6TextBox.Size = new System.Drawing.Size(55, 19);
            OriginX6TextBox.TabIndex = 13;
            OriginX6TextBox.Text = "200";
            OriginX6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginX6TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginX5TextBox
            // 
            OriginX5TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginX5TextBox.Location = new System.Drawing.Point(80, 169);
            OriginX5TextBox.Name = "F3tB_OrX5";
            OriginX5TextBox.Size = new System.Drawing.Size(55, 19);
            OriginX5TextBox.TabIndex = 13;
            OriginX5TextBox.Text = "100";
            OriginX5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginX5TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginX3TextBox
            // 
            OriginX3TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginX3TextBox.Location = new System.Drawing.Point(80, 111);
            OriginX3TextBox.Name = "F3tB_OrX3";
            OriginX3TextBox.Size = new System.Drawing.Size(55, 19);
            OriginX3TextBox.TabIndex = 13;
            OriginX3TextBox.Text = "-100";
            OriginX3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginX3TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginHeight6TextBox
            // 
            OriginHeight6TextBox.Enabled = false;
            OriginHeight6TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginHeight6TextBox.Location = new System.Drawing.Point(25, 198);
            OriginHeight6TextBox.Name = "F3tB_OrH6";
            OriginHeight6TextBox.Size = new System.Drawing.Size(45, 19);
            OriginHeight6TextBox.TabIndex = 14;
            OriginHeight6TextBox.Text = "59";
            OriginHeight6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginHeight6TextBox.KeyPress += TextBoxNumberKeyChecker_PlusOnly;
            // 
            // OriginHeight5TextBox
            // 
            OriginHeight5TextBox.Enabled = false;
            OriginHeight5TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginHeight5TextBox.Location = new System.Drawing.Point(25, 169);
            OriginHeight5TextBox.Name = "F3tB_OrH5";
            OriginHeight5TextBox.Size = new System.Drawing.Size(45, 19);
            OriginHeight5TextBox.TabIndex = 14;
            OriginHeight5TextBox.Text = "58";
            OriginHeight5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginHeight5TextBox.KeyPress += TextBoxNumberKeyChecker_PlusOnly;
            // 
            // OriginHeight3TextBox
            // 
            OriginHeight3TextBox.Enabled = false;
            OriginHeight3TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginHeight3TextBox.Location = new System.Drawing.Point(25, 111);
            OriginHeight3TextBox.Name = "F3tB_OrH3";
            OriginHeight3TextBox.Size = new System.Drawing.Size(45, 19);
            OriginHeight3TextBox.TabIndex = 14;
            OriginHeight3TextBox.Text = "56";
            OriginHeight3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginHeight3TextBox.KeyPress += TextBoxNumberKeyChecker_PlusOnly;
            // 
            // OriginY4TextBox
            // 
            OriginY4TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginY4TextBox.Location = new System.Drawing.Point(140, 140);
            OriginY4TextBox.Name = "F3tB_OrY4";
            OriginY4TextBox.Size = new System.Drawing.Size(55, 19);
            OriginY4TextBox.TabIndex = 8;
            OriginY4TextBox.Text = "-100";
            OriginY4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginY4TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginX4TextBox
            // 
            OriginX4TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginX4TextBox.Location = new System.Drawing.Point(80, 140);
            OriginX4TextBox.Name = "F3tB_OrX4";
            OriginX4TextBox.Size = new System.Drawing.Size(55, 19);
            OriginX4TextBox.TabIndex = 9;
            OriginX4TextBox.Text = "-100";
            OriginX4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginX4TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginY2TextBox
            // 
            OriginY2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginY2TextBox.Location = new System.Drawing.Point(140, 82);
            OriginY2TextBox.Name = "F3tB_OrY2";
            OriginY2TextBox.Size = new System.Drawing.Size(55, 19);
            OriginY2TextBox.TabIndex = 8;
            OriginY2TextBox.Text = "100";
            OriginY2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginY2TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginHeight4TextBox
            // 
            OriginHeight4TextBox.Enabled = false;
            OriginHeight4TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginHeight4TextBox.Location = new System.Drawing.Point(25, 140);
            OriginHeight4TextBox.Name = "F3tB_OrH4";
            OriginHeight4TextBox.Size = new System.Drawing.Size(45, 19);
            OriginHeight4TextBox.TabIndex = 10;
            OriginHeight4TextBox.Text = "57";
            OriginHeight4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginHeight4TextBox.KeyPress += TextBoxNumberKeyChecker_PlusOnly;
            // 
            // OriginX2TextBox
            // 
            OriginX2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginX2TextBox.Location = new System.Drawing.Point(80, 82);
            OriginX2TextBox.Name = "F3tB_OrX2";
            OriginX2TextBox.Size = new System.Drawing.Size(55, 19);
            OriginX2TextBox.TabIndex = 9;
            OriginX2TextBox.Text = "100";
            OriginX2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginX2TextBox.KeyPress += TextBoxNumberKeyChecker;
            // 
            // OriginHeight2TextBox
            // 
            OriginHeight2TextBox.Enabled = false;
            OriginHeight2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginHeight2TextBox.Location = new System.Drawing.Point(25, 82);
            OriginHeight2TextBox.Name = "F3tB_OrH2";
            OriginHeight2TextBox.Size = new System.Drawing.Size(45, 19);
            OriginHeight2TextBox.TabIndex = 10;
            OriginHeight2TextBox.Text = "55";
            OriginHeight2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginHeight2TextBox.KeyPress += TextBoxNumberKeyChecker_PlusOnly;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 229);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(233, 72);
            label4.TabIndex = 6;
            label4.Text = "最初に指令された原点を基準として描画します。\r\n\r\n★2つ以上の原点指令がある場合\r\n\u3000\u3000初めの原点との差を描画に反映します。\r\n※NCくDでは、座標変更の次の行は、\r\n\u3000\u3000\u3000XYZの座標値が必要です。<(_\u3000_)>";
            // 
            // F3labelOriginName
            // 
            F3labelOriginName.AutoSize = true;
            F3labelOriginName.Location = new System.Drawing.Point(99, 38);
            F3labelOriginName.Name = "F3labelOriginName";
            F3labelOriginName.Size = new System.Drawing.Size(83, 12);
            F3labelOriginName.TabIndex = 6;
            F3labelOriginName.Text = " X             Y  ";
            // 
            // OriginY1TextBox
            // 
            OriginY1TextBox.Enabled = false;
            OriginY1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginY1TextBox.Location = new System.Drawing.Point(140, 53);
            OriginY1TextBox.Name = "F3tB_OrY1";
            OriginY1TextBox.Size = new System.Drawing.Size(55, 19);
            OriginY1TextBox.TabIndex = 5;
            OriginY1TextBox.Text = "0";
            OriginY1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OriginX1TextBox
            // 
            OriginX1TextBox.Enabled = false;
            OriginX1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginX1TextBox.Location = new System.Drawing.Point(80, 53);
            OriginX1TextBox.Name = "F3tB_OrX1";
            OriginX1TextBox.Size = new System.Drawing.Size(55, 19);
            OriginX1TextBox.TabIndex = 5;
            OriginX1TextBox.Text = "0";
            OriginX1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OriginHeight1TextBox
            // 
            OriginHeight1TextBox.Enabled = false;
            OriginHeight1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            OriginHeight1TextBox.Location = new System.Drawing.Point(25, 53);
            OriginHeight1TextBox.Name = "F3tB_OrH1";
            OriginHeight1TextBox.Size = new System.Drawing.Size(45, 19);
            OriginHeight1TextBox.TabIndex = 5;
            OriginHeight1TextBox.Text = "54";
            OriginHeight1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            OriginHeight1TextBox.KeyPress += TextBoxNumberKeyChecker_PlusOnly;
            // 
            // Tab03ME
            // 
            Tab03ME.Controls.Add(F3labelOffsetInfo);
            Tab03ME.Controls.Add(F3labelOffsetName);
            Tab03ME.Controls.Add(F3_BoxH10);
            Tab03ME.Controls.Add(F3_BoxH09);
            Tab03ME.Controls.Add(F3_BoxH08);
            Tab03ME.Controls.Add(F3_BoxH07);
            Tab03ME.Controls.Add(F3_BoxH06);
            Tab03ME.Controls.Add(F3_BoxH05);
            Tab03ME.Controls.Add(F3_BoxH04);
            Tab03ME.Controls.Add(F3_BoxH03);
            Tab03ME.Controls.Add(F3_BoxH20);
            Tab03ME.Controls.Add(F3_BoxH19);
            Tab03ME.Controls.Add(F3_BoxH02);
            Tab03ME.Controls.Add(F3_BoxH18);
            Tab03ME.Controls.Add(F3_BoxH17);
            Tab03ME.Controls.Add(F3_BoxH16);
            Tab03ME.Controls.Add(F3_BoxH15);
            Tab03ME.Controls.Add(F3_BoxH01);
            Tab03ME.Controls.Add(F3_BoxH14);
            Tab03ME.Controls.Add(F3_BoxH13);
            Tab03ME.Controls.Add(F3_BoxH12);
            Tab03ME.Controls.Add(F3_BoxH11);
            Tab03ME.Controls.Add(label23);
            Tab03ME.Location = new System.Drawing.Point(4, 22);
            Tab03ME.Name = "Tab03ME";
            Tab03ME.Size = new System.Drawing.Size(252, 311);
            Tab03ME.TabIndex = 2;
            Tab03ME.Text = "補正";
            Tab03ME.UseVisualStyleBackColor = true;
            // 
            // F3labelOffsetInfo
            // 
            F3labelOffsetInfo.AutoSize = true;
            F3labelOffsetInfo.ForeColor = System.Drawing.Color.DarkRed;
            F3labelOffsetInfo.Location = new System.Drawing.Point(15, 267);
            F3labelOffsetInfo.Name = "F3labelOffsetInfo";
            F3labelOffsetInfo.Size = new System.Drawing.Size(223, 36);
            F3labelOffsetInfo.TabIndex = 28;
            F3labelOffsetInfo.Text = "ワイヤ補正値 番号（H）H1 ～H900\r\n※ NCくDでは、表示設定を H1～H20 まで\r\n\u3000\u3000 H21 以降は、H20 の値として描画します。";
            // 
            // F3labelOffsetName
            // 
            F3labelOffsetName.AutoSize = true;
            F3labelOffsetName.ForeColor = System.Drawing.Color.DarkRed;
            F3labelOffsetName.Location = new System.Drawing.Point(40, 8);
            F3labelOffsetName.Name = "F3labelOffsetName";
            F3labelOffsetName.Size = new System.Drawing.Size(157, 12);
            F3labelOffsetName.TabIndex = 29;
            F3labelOffsetName.Text = "H    補正値\u3000      H    補正値";
            // 
            // F3_BoxH10
            // 
            F3_BoxH10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH10.Location = new System.Drawing.Point(56, 239);
            F3_BoxH10.Name = "F3_BoxH10";
            F3_BoxH10.Size = new System.Drawing.Size(55, 19);
            F3_BoxH10.TabIndex = 24;
            F3_BoxH10.Text = "0.127";
            F3_BoxH10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH09
            // 
            F3_BoxH09.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH09.Location = new System.Drawing.Point(56, 215);
            F3_BoxH09.Name = "F3_BoxH09";
            F3_BoxH09.Size = new System.Drawing.Size(55, 19);
            F3_BoxH09.TabIndex = 23;
            F3_BoxH09.Text = "0.127";
            F3_BoxH09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH08
            // 
            F3_BoxH08.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH08.Location = new System.Drawing.Point(56, 191);
            F3_BoxH08.Name = "F3_BoxH08";
            F3_BoxH08.Size = new System.Drawing.Size(55, 19);
            F3_BoxH08.TabIndex = 22;
            F3_BoxH08.Text = "0.127";
            F3_BoxH08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH07
            // 
            F3_BoxH07.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH07.Location = new System.Drawing.Point(56, 167);
            F3_BoxH07.Name = "F3_BoxH07";
            F3_BoxH07.Size = new System.Drawing.Size(55, 19);
            F3_BoxH07.TabIndex = 20;
            F3_BoxH07.Text = "0.127";
            F3_BoxH07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH06
            // 
            F3_BoxH06.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH06.Location = new System.Drawing.Point(56, 143);
            F3_BoxH06.Name = "F3_BoxH06";
            F3_BoxH06.Size = new System.Drawing.Size(55, 19);
            F3_BoxH06.TabIndex = 19;
            F3_BoxH06.Text = "0.127";
            F3_BoxH06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH05
            // 
            F3_BoxH05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH05.Location = new System.Drawing.Point(56, 119);
            F3_BoxH05.Name = "F3_BoxH05";
            F3_BoxH05.Size = new System.Drawing.Size(55, 19);
            F3_BoxH05.TabIndex = 18;
            F3_BoxH05.Text = "0.127";
            F3_BoxH05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH04
            // 
            F3_BoxH04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH04.Location = new System.Drawing.Point(56, 95);
            F3_BoxH04.Name = "F3_BoxH04";
            F3_BoxH04.Size = new System.Drawing.Size(55, 19);
            F3_BoxH04.TabIndex = 26;
            F3_BoxH04.Text = "0.127";
            F3_BoxH04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH03
            // 
            F3_BoxH03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH03.Location = new System.Drawing.Point(56, 71);
            F3_BoxH03.Name = "F3_BoxH03";
            F3_BoxH03.Size = new System.Drawing.Size(55, 19);
            F3_BoxH03.TabIndex = 27;
            F3_BoxH03.Text = "0.127";
            F3_BoxH03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH20
            // 
            F3_BoxH20.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH20.Location = new System.Drawing.Point(151, 239);
            F3_BoxH20.Name = "F3_BoxH20";
            F3_BoxH20.Size = new System.Drawing.Size(55, 19);
            F3_BoxH20.TabIndex = 14;
            F3_BoxH20.Text = "0.130";
            F3_BoxH20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH19
            // 
            F3_BoxH19.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH19.Location = new System.Drawing.Point(151, 215);
            F3_BoxH19.Name = "F3_BoxH19";
            F3_BoxH19.Size = new System.Drawing.Size(55, 19);
            F3_BoxH19.TabIndex = 8;
            F3_BoxH19.Text = "0.129";
            F3_BoxH19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH02
            // 
            F3_BoxH02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH02.Location = new System.Drawing.Point(56, 47);
            F3_BoxH02.Name = "F3_BoxH02";
            F3_BoxH02.Size = new System.Drawing.Size(55, 19);
            F3_BoxH02.TabIndex = 21;
            F3_BoxH02.Text = "0.127";
            F3_BoxH02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH18
            // 
            F3_BoxH18.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH18.Location = new System.Drawing.Point(151, 191);
            F3_BoxH18.Name = "F3_BoxH18";
            F3_BoxH18.Size = new System.Drawing.Size(55, 19);
            F3_BoxH18.TabIndex = 12;
            F3_BoxH18.Text = "0.128";
            F3_BoxH18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH17
            // 
            F3_BoxH17.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH17.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH17.Location = new System.Drawing.Point(151, 167);
            F3_BoxH17.Name = "F3_BoxH17";
            F3_BoxH17.Size = new System.Drawing.Size(55, 19);
            F3_BoxH17.TabIndex = 11;
            F3_BoxH17.Text = "0.127";
            F3_BoxH17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH16
            // 
            F3_BoxH16.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH16.Location = new System.Drawing.Point(151, 143);
            F3_BoxH16.Name = "F3_BoxH16";
            F3_BoxH16.Size = new System.Drawing.Size(55, 19);
            F3_BoxH16.TabIndex = 10;
            F3_BoxH16.Text = "0.126";
            F3_BoxH16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH15
            // 
            F3_BoxH15.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH15.Location = new System.Drawing.Point(151, 119);
            F3_BoxH15.Name = "F3_BoxH15";
            F3_BoxH15.Size = new System.Drawing.Size(55, 19);
            F3_BoxH15.TabIndex = 9;
            F3_BoxH15.Text = "0.125";
            F3_BoxH15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH01
            // 
            F3_BoxH01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH01.Location = new System.Drawing.Point(56, 23);
            F3_BoxH01.Name = "F3_BoxH01";
            F3_BoxH01.Size = new System.Drawing.Size(55, 19);
            F3_BoxH01.TabIndex = 25;
            F3_BoxH01.Text = "0.127";
            F3_BoxH01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH14
            // 
            F3_BoxH14.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH14.Location = new System.Drawing.Point(151, 95);
            F3_BoxH14.Name = "F3_BoxH14";
            F3_BoxH14.Size = new System.Drawing.Size(55, 19);
            F3_BoxH14.TabIndex = 15;
            F3_BoxH14.Text = "0.124";
            F3_BoxH14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH13
            // 
            F3_BoxH13.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH13.Location = new System.Drawing.Point(151, 71);
            F3_BoxH13.Name = "F3_BoxH13";
            F3_BoxH13.Size = new System.Drawing.Size(55, 19);
            F3_BoxH13.TabIndex = 16;
            F3_BoxH13.Text = "0.123";
            F3_BoxH13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH12
            // 
            F3_BoxH12.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH12.Location = new System.Drawing.Point(151, 47);
            F3_BoxH12.Name = "F3_BoxH12";
            F3_BoxH12.Size = new System.Drawing.Size(55, 19);
            F3_BoxH12.TabIndex = 17;
            F3_BoxH12.Text = "0.122";
            F3_BoxH12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxH11
            // 
            F3_BoxH11.ForeColor = System.Drawing.SystemColors.WindowText;
            F3_BoxH11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxH11.Location = new System.Drawing.Point(151, 23);
            F3_BoxH11.Name = "F3_BoxH11";
            F3_BoxH11.Size = new System.Drawing.Size(55, 19);
            F3_BoxH11.TabIndex = 13;
            F3_BoxH11.Text = "0.121";
            F3_BoxH11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ForeColor = System.Drawing.Color.DarkRed;
            label23.Location = new System.Drawing.Point(39, 27);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(109, 228);
            label23.TabIndex = 30;
            label23.Text = resources.GetString("label23.Text");
            // 
            // Tab03MA
            // 
            Tab03MA.Controls.Add(label34);
            Tab03MA.Controls.Add(label35);
            Tab03MA.Controls.Add(F3_TB_ODname10);
            Tab03MA.Controls.Add(F3_TB_ODname09);
            Tab03MA.Controls.Add(F3_TB_ODname08);
            Tab03MA.Controls.Add(F3_TB_ODname07);
            Tab03MA.Controls.Add(F3_TB_ODname06);
            Tab03MA.Controls.Add(F3_TB_ODname05);
            Tab03MA.Controls.Add(F3_TB_ODname04);
            Tab03MA.Controls.Add(F3_TB_ODname03);
            Tab03MA.Controls.Add(ObjectDiameter10TextBox);
            Tab03MA.Controls.Add(ObjectDiameter09TextBox);
            Tab03MA.Controls.Add(F3_TB_ODname02);
            Tab03MA.Controls.Add(ObjectDiameter08TextBox);
            Tab03MA.Controls.Add(ObjectDiameter07TextBox);
            Tab03MA.Controls.Add(ObjectDiameter06TextBox);
            Tab03MA.Controls.Add(ObjectDiameter05TextBox);
            Tab03MA.Controls.Add(F3_TB_ODname01);
            Tab03MA.Controls.Add(ObjectDiameter04TextBox);
            Tab03MA.Controls.Add(ObjectDiameter03TextBox);
            Tab03MA.Controls.Add(ObjectDiameter02TextBox);
            Tab03MA.Controls.Add(ObjectDiameter01TextBox);
            Tab03MA.Location = new System.Drawing.Point(4, 22);
            Tab03MA.Name = "Tab03MA";
            Tab03MA.Size = new System.Drawing.Size(252, 311);
            Tab03MA.TabIndex = 7;
            Tab03MA.Text = "補正";
            Tab03MA.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(31, 278);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(190, 24);
            label34.TabIndex = 29;
            label34.Text = "補正番号（D）と同じ命令がない場合は\r\n         D1の補正値が適応されます。";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(75, 9);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(97, 12);
            label35.TabIndex = 28;
            label35.Text = "D番号\u3000    補正値";
            // 
            // F3_TB_ODname10
            // 
            F3_TB_ODname10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname10.Location = new System.Drawing.Point(70, 250);
            F3_TB_ODname10.Name = "F3_TB_ODname10";
            F3_TB_ODname10.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname10.TabIndex = 26;
            F3_TB_ODname10.Text = "10";
            F3_TB_ODname10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3_TB_ODname10.Visible = false;
            // 
            // F3_TB_ODname09
            // 
            F3_TB_ODname09.Enabled = false;
            F3_TB_ODname09.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname09.Location = new System.Drawing.Point(70, 225);
            F3_TB_ODname09.Name = "F3_TB_ODname09";
            F3_TB_ODname09.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname09.TabIndex = 24;
            F3_TB_ODname09.Text = "9";
            F3_TB_ODname09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname08
            // 
            F3_TB_ODname08.Enabled = false;
            F3_TB_ODname08.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname08.Location = new System.Drawing.Point(70, 200);
            F3_TB_ODname08.Name = "F3_TB_ODname08";
            F3_TB_ODname08.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname08.TabIndex = 23;
            F3_TB_ODname08.Text = "8";
            F3_TB_ODname08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname07
            // 
            F3_TB_ODname07.Enabled = false;
            F3_TB_ODname07.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname07.Location = new System.Drawing.Point(70, 175);
            F3_TB_ODname07.Name = "F3_TB_ODname07";
            F3_TB_ODname07.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname07.TabIndex = 22;
            F3_TB_ODname07.Text = "7";
            F3_TB_ODname07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname06
            // 
            F3_TB_ODname06.Enabled = false;
            F3_TB_ODname06.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname06.Location = new System.Drawing.Point(70, 150);
            F3_TB_ODname06.Name = "F3_TB_ODname06";
            F3_TB_ODname06.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname06.TabIndex = 21;
            F3_TB_ODname06.Text = "6";
            F3_TB_ODname06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname05
            // 
            F3_TB_ODname05.Enabled = false;
            F3_TB_ODname05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname05.Location = new System.Drawing.Point(70, 125);
            F3_TB_ODname05.Name = "F3_TB_ODname05";
            F3_TB_ODname05.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname05.TabIndex = 19;
            F3_TB_ODname05.Text = "5";
            F3_TB_ODname05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname04
            // 
            F3_TB_ODname04.Enabled = false;
            F3_TB_ODname04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname04.Location = new System.Drawing.Point(70, 100);
            F3_TB_ODname04.Name = "F3_TB_ODname04";
            F3_TB_ODname04.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname04.TabIndex = 18;
            F3_TB_ODname04.Text = "4";
            F3_TB_ODname04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname03
            // 
            F3_TB_ODname03.Enabled = false;
            F3_TB_ODname03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname03.Location = new System.Drawing.Point(70, 75);
            F3_TB_ODname03.Name = "F3_TB_ODname03";
            F3_TB_ODname03.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname03.TabIndex = 27;
            F3_TB_ODname03.Text = "3";
            F3_TB_ODname03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter10TextBox
            // 
            ObjectDiameter10TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter10TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter10TextBox.Location = new System.Drawing.Point(126, 250);
            ObjectDiameter10TextBox.Name = "F3_TB_OD10A";
            ObjectDiameter10TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter10TextBox.TabIndex = 8;
            ObjectDiameter10TextBox.Text = "0.123";
            ObjectDiameter10TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ObjectDiameter10TextBox.Visible = false;
            // 
            // ObjectDiameter09TextBox
            // 
            ObjectDiameter09TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter09TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter09TextBox.Location = new System.Drawing.Point(126, 225);
            ObjectDiameter09TextBox.Name = "F3_TB_OD09A";
            ObjectDiameter09TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter09TextBox.TabIndex = 15;
            ObjectDiameter09TextBox.Text = "0.123";
            ObjectDiameter09TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname02
            // 
            F3_TB_ODname02.Enabled = false;
            F3_TB_ODname02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname02.Location = new System.Drawing.Point(70, 50);
            F3_TB_ODname02.Name = "F3_TB_ODname02";
            F3_TB_ODname02.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname02.TabIndex = 20;
            F3_TB_ODname02.Text = "2";
            F3_TB_ODname02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter08TextBox
            // 
            ObjectDiameter08TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter08TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter08TextBox.Location = new System.Drawing.Point(126, 200);
            ObjectDiameter08TextBox.Name = "F3_TB_OD08A";
            ObjectDiameter08TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter08TextBox.TabIndex = 14;
            ObjectDiameter08TextBox.Text = "0.123";
            ObjectDiameter08TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter07TextBox
            // 
            ObjectDiameter07TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter07TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter07TextBox.Location = new System.Drawing.Point(126, 175);
            ObjectDiameter07TextBox.Name = "F3_TB_OD07A";
            ObjectDiameter07TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter07TextBox.TabIndex = 13;
            ObjectDiameter07TextBox.Text = "0.123";
            ObjectDiameter07TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter06TextBox
            // 
            ObjectDiameter06TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter06TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter06TextBox.Location = new System.Drawing.Point(126, 150);
            ObjectDiameter06TextBox.Name = "F3_TB_OD06A";
            ObjectDiameter06TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter06TextBox.TabIndex = 12;
            ObjectDiameter06TextBox.Text = "0.123";
            ObjectDiameter06TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter05TextBox
            // 
            ObjectDiameter05TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter05TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter05TextBox.Location = new System.Drawing.Point(126, 125);
            ObjectDiameter05TextBox.Name = "F3_TB_OD05A";
            ObjectDiameter05TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter05TextBox.TabIndex = 11;
            ObjectDiameter05TextBox.Text = "0.123";
            ObjectDiameter05TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_TB_ODname01
            // 
            F3_TB_ODname01.Enabled = false;
            F3_TB_ODname01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_TB_ODname01.Location = new System.Drawing.Point(70, 25);
            F3_TB_ODname01.Name = "F3_TB_ODname01";
            F3_TB_ODname01.Size = new System.Drawing.Size(45, 19);
            F3_TB_ODname01.TabIndex = 25;
            F3_TB_ODname01.Text = "1";
            F3_TB_ODname01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter04TextBox
            // 
            ObjectDiameter04TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter04TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter04TextBox.Location = new System.Drawing.Point(126, 100);
            ObjectDiameter04TextBox.Name = "F3_TB_OD04A";
            ObjectDiameter04TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter04TextBox.TabIndex = 10;
            ObjectDiameter04TextBox.Text = "0.123";
            ObjectDiameter04TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter03TextBox
            // 
            ObjectDiameter03TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter03TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter03TextBox.Location = new System.Drawing.Point(126, 75);
            ObjectDiameter03TextBox.Name = "F3_TB_OD03A";
            ObjectDiameter03TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter03TextBox.TabIndex = 9;
            ObjectDiameter03TextBox.Text = "0.123";
            ObjectDiameter03TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter02TextBox
            // 
            ObjectDiameter02TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter02TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter02TextBox.Location = new System.Drawing.Point(126, 50);
            ObjectDiameter02TextBox.Name = "F3_TB_OD02A";
            ObjectDiameter02TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter02TextBox.TabIndex = 16;
            ObjectDiameter02TextBox.Text = "0.123";
            ObjectDiameter02TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ObjectDiameter01TextBox
            // 
            ObjectDiameter01TextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            ObjectDiameter01TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ObjectDiameter01TextBox.Location = new System.Drawing.Point(126, 25);
            ObjectDiameter01TextBox.Name = "F3_TB_OD01A";
            ObjectDiameter01TextBox.Size = new System.Drawing.Size(55, 19);
            ObjectDiameter01TextBox.TabIndex = 17;
            ObjectDiameter01TextBox.Text = "0.123";
            ObjectDiameter01TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Tab07
            // 
            Tab07.Controls.Add(F3_BoxZ5);
            Tab07.Controls.Add(F3_BoxZ2);
            Tab07.Controls.Add(F3_BoxZ1);
            Tab07.Controls.Add(label26);
            Tab07.Controls.Add(label32);
            Tab07.Controls.Add(label33);
            Tab07.Location = new System.Drawing.Point(4, 22);
            Tab07.Name = "Tab07";
            Tab07.Size = new System.Drawing.Size(252, 311);
            Tab07.TabIndex = 6;
            Tab07.Text = "諸元";
            Tab07.UseVisualStyleBackColor = true;
            // 
            // F3_BoxZ5
            // 
            F3_BoxZ5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxZ5.Location = new System.Drawing.Point(34, 59);
            F3_BoxZ5.Name = "F3_BoxZ5";
            F3_BoxZ5.Size = new System.Drawing.Size(55, 19);
            F3_BoxZ5.TabIndex = 10;
            F3_BoxZ5.Text = "10.0";
            F3_BoxZ5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxZ2
            // 
            F3_BoxZ2.Enabled = false;
            F3_BoxZ2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxZ2.Location = new System.Drawing.Point(34, 35);
            F3_BoxZ2.Name = "F3_BoxZ2";
            F3_BoxZ2.Size = new System.Drawing.Size(55, 19);
            F3_BoxZ2.TabIndex = 11;
            F3_BoxZ2.Text = "5.0";
            F3_BoxZ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3_BoxZ1
            // 
            F3_BoxZ1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_BoxZ1.Location = new System.Drawing.Point(34, 11);
            F3_BoxZ1.Name = "F3_BoxZ1";
            F3_BoxZ1.Size = new System.Drawing.Size(55, 19);
            F3_BoxZ1.TabIndex = 12;
            F3_BoxZ1.Text = "0";
            F3_BoxZ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ForeColor = System.Drawing.SystemColors.WindowText;
            label26.Location = new System.Drawing.Point(23, 108);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(214, 192);
            label26.TabIndex = 13;
            label26.Text = "※Z1≠Z5 \u3000であること\r\n\r\n---------------------------------\r\n\r\n描画軌跡 の 色分け\r\n\r\n\u3000Z1：プログラム寸法高さ\r\n\r\n\u3000\u3000\u3000G00：オレンジ 色 \u3000\u3000/ \u3000G01-03：緑色\r\n\r\n\u3000Z5：任意形状指定高さ\u3000（Z2：非表示）\r\n\r\n\u3000\u3000\u3000Ｇ00 ：青色\u3000\u3000\u3000/ \u3000Ｇ01-03 ：水色\r\n\r\n\r\n※径補正：G00：灰色\u3000\u3000/\u3000G01-03：黄色";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ForeColor = System.Drawing.Color.DarkRed;
            label32.Location = new System.Drawing.Point(13, 15);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(18, 60);
            label32.TabIndex = 14;
            label32.Text = "Z1\r\n\r\nZ2\r\n\r\nZ5";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ForeColor = System.Drawing.SystemColors.WindowText;
            label33.Location = new System.Drawing.Point(57, 14);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(183, 84);
            label33.TabIndex = 15;
            label33.Text = "        ：プログラム寸法高さ\r\n\r\n        ：速度指令高さ Z1とZ5の中間\r\n\r\n        ：任意形状指定高さ\r\n\r\n（Z3、Z4：上部、下部ガイド距離）\r\n";
            // 
            // Tab05
            // 
            Tab05.AllowDrop = true;
            Tab05.Controls.Add(label29);
            Tab05.Controls.Add(F3_reset);
            Tab05.Controls.Add(F3_DxfOriginName);
            Tab05.Controls.Add(F3DxfShift);
            Tab05.Controls.Add(label31);
            Tab05.Controls.Add(F3_DxfName);
            Tab05.Controls.Add(F3DxfErase);
            Tab05.Controls.Add(F3DxfOpen);
            Tab05.Location = new System.Drawing.Point(4, 22);
            Tab05.Name = "Tab05";
            Tab05.Size = new System.Drawing.Size(252, 311);
            Tab05.TabIndex = 4;
            Tab05.Text = "図面";
            Tab05.UseVisualStyleBackColor = true;
            Tab05.DragDrop += Tab05_DragDrop;
            Tab05.DragEnter += Tab05_DragEnter;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ForeColor = System.Drawing.Color.OrangeRed;
            label29.Location = new System.Drawing.Point(11, 190);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(129, 24);
            label29.TabIndex = 39;
            label29.Text = "※ 描画画面の反映は、\r\n描画の更新時になります。";
            // 
            // F3_reset
            // 
            F3_reset.Location = new System.Drawing.Point(161, 192);
            F3_reset.Name = "F3_reset";
            F3_reset.Size = new System.Drawing.Size(79, 20);
            F3_reset.TabIndex = 38;
            F3_reset.Text = "設定 リセット";
            F3_reset.UseVisualStyleBackColor = true;
            F3_reset.Click += F3_reset_Click;
            // 
            // F3_DxfOriginName
            // 
            F3_DxfOriginName.Controls.Add(F3_OriginLayerXY);
            F3_DxfOriginName.Controls.Add(F3_OriginLayerName);
            F3_DxfOriginName.Controls.Add(label27);
            F3_DxfOriginName.Controls.Add(label28);
            F3_DxfOriginName.Location = new System.Drawing.Point(8, 221);
            F3_DxfOriginName.Name = "F3_DxfOriginName";
            F3_DxfOriginName.Size = new System.Drawing.Size(240, 84);
            F3_DxfOriginName.TabIndex = 37;
            F3_DxfOriginName.TabStop = false;
            F3_DxfOriginName.Text = "原点レイヤ名 の 円の中心 を基準とします";
            F3_DxfOriginName.Visible = false;
            // 
            // F3_OriginLayerXY
            // 
            F3_OriginLayerXY.AutoSize = true;
            F3_OriginLayerXY.ForeColor = System.Drawing.Color.LightGray;
            F3_OriginLayerXY.Location = new System.Drawing.Point(10, 65);
            F3_OriginLayerXY.Name = "F3_OriginLayerXY";
            F3_OriginLayerXY.Size = new System.Drawing.Size(141, 12);
            F3_OriginLayerXY.TabIndex = 1;
            F3_OriginLayerXY.Text = "基準位置 ：\u3000X 0.0     Y 0.0";
            // 
            // F3_OriginLayerName
            // 
            F3_OriginLayerName.Location = new System.Drawing.Point(85, 39);
            F3_OriginLayerName.Name = "F3_OriginLayerName";
            F3_OriginLayerName.Size = new System.Drawing.Size(144, 19);
            F3_OriginLayerName.TabIndex = 0;
            F3_OriginLayerName.Text = "ORIGIN";
            F3_OriginLayerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ForeColor = System.Drawing.Color.OrangeRed;
            label27.Location = new System.Drawing.Point(5, 20);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(230, 12);
            label27.TabIndex = 2;
            label27.Text = "※ 数字のみ の 原点レイヤ名 は 未対応です。";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(10, 43);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(69, 12);
            label28.TabIndex = 2;
            label28.Text = "原点レイヤ名";
            // 
            // F3DxfShift
            // 
            F3DxfShift.Controls.Add(label30);
            F3DxfShift.Controls.Add(F3radioG19);
            F3DxfShift.Controls.Add(F3radioG18);
            F3DxfShift.Controls.Add(F3radioG17);
            F3DxfShift.Controls.Add(F3DxfShiftButton);
            F3DxfShift.Controls.Add(DxfXBox);
            F3DxfShift.Controls.Add(DxfZBox);
            F3DxfShift.Controls.Add(F3MovelLabelZ);
            F3DxfShift.Controls.Add(F3MovelLabelX);
            F3DxfShift.Controls.Add(DxfYBox);
            F3DxfShift.Controls.Add(F3MovelLabelY);
            F3DxfShift.Location = new System.Drawing.Point(8, 72);
            F3DxfShift.Name = "F3DxfShift";
            F3DxfShift.Size = new System.Drawing.Size(240, 113);
            F3DxfShift.TabIndex = 36;
            F3DxfShift.TabStop = false;
            F3DxfShift.Text = "図面データ の 表示位置 を移動します";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ForeColor = System.Drawing.Color.Blue;
            label30.Location = new System.Drawing.Point(17, 95);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(210, 12);
            label30.TabIndex = 19;
            label30.Text = "※ 図面データを投影する平面を変更します";
            // 
            // F3radioG19
            // 
            F3radioG19.AutoSize = true;
            F3radioG19.ForeColor = System.Drawing.Color.LightGray;
            F3radioG19.Location = new System.Drawing.Point(158, 73);
            F3radioG19.Name = "F3radioG19";
            F3radioG19.Size = new System.Drawing.Size(67, 16);
            F3radioG19.TabIndex = 15;
            F3radioG19.TabStop = true;
            F3radioG19.Text = "G19 Y-Z";
            F3radioG19.UseVisualStyleBackColor = true;
            F3radioG19.CheckedChanged += F3radioG17_CheckedChanged;
            // 
            // F3radioG18
            // 
            F3radioG18.AutoSize = true;
            F3radioG18.ForeColor = System.Drawing.Color.LightGray;
            F3radioG18.Location = new System.Drawing.Point(85, 73);
            F3radioG18.Name = "F3radioG18";
            F3radioG18.Size = new System.Drawing.Size(67, 16);
            F3radioG18.TabIndex = 14;
            F3radioG18.TabStop = true;
            F3radioG18.Text = "G18 Z-X";
            F3radioG18.UseVisualStyleBackColor = true;
            F3radioG18.CheckedChanged += F3radioG17_CheckedChanged;
            // 
            // F3radioG17
            // 
            F3radioG17.AutoSize = true;
            F3radioG17.Checked = true;
            F3radioG17.ForeColor = System.Drawing.Color.Blue;
            F3radioG17.Location = new System.Drawing.Point(12, 73);
            F3radioG17.Name = "F3radioG17";
            F3radioG17.Size = new System.Drawing.Size(67, 16);
            F3radioG17.TabIndex = 13;
            F3radioG17.TabStop = true;
            F3radioG17.Text = "G17 X-Y";
            F3radioG17.UseVisualStyleBackColor = true;
            F3radioG17.CheckedChanged += F3radioG17_CheckedChanged;
            // 
            // F3DxfShiftButton
            // 
            F3DxfShiftButton.BackColor = System.Drawing.Color.GreenYellow;
            F3DxfShiftButton.Location = new System.Drawing.Point(150, 47);
            F3DxfShiftButton.Name = "F3DxfShiftButton";
            F3DxfShiftButton.Size = new System.Drawing.Size(79, 20);
            F3DxfShiftButton.TabIndex = 12;
            F3DxfShiftButton.Text = "設定";
            F3DxfShiftButton.UseVisualStyleBackColor = false;
            F3DxfShiftButton.Visible = false;
            F3DxfShiftButton.Click += F3DxfShiftButton_Click;
            // 
            // DxfXBox
            // 
            DxfXBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            DxfXBox.Location = new System.Drawing.Point(26, 23);
            DxfXBox.Name = "F3_Dxf_X";
            DxfXBox.Size = new System.Drawing.Size(60, 19);
            DxfXBox.TabIndex = 9;
            DxfXBox.Text = "0.0";
            DxfXBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            DxfXBox.TextChanged += F3_Dxf_X_TextChanged;
            // 
            // DxfZBox
            // 
            DxfZBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            DxfZBox.Location = new System.Drawing.Point(26, 47);
            DxfZBox.Name = "F3_Dxf_Z";
            DxfZBox.Size = new System.Drawing.Size(60, 19);
            DxfZBox.TabIndex = 10;
            DxfZBox.Text = "0.0";
            DxfZBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            DxfZBox.TextChanged += F3_Dxf_X_TextChanged;
            // 
            // F3MovelLabelZ
            // 
            F3MovelLabelZ.AutoSize = true;
            F3MovelLabelZ.Location = new System.Drawing.Point(10, 51);
            F3MovelLabelZ.Name = "F3MovelLabelZ";
            F3MovelLabelZ.Size = new System.Drawing.Size(12, 12);
            F3MovelLabelZ.TabIndex = 8;
            F3MovelLabelZ.Text = "Z";
            // 
            // F3MovelLabelX
            // 
            F3MovelLabelX.AutoSize = true;
            F3MovelLabelX.Location = new System.Drawing.Point(10, 26);
            F3MovelLabelX.Name = "F3MovelLabelX";
            F3MovelLabelX.Size = new System.Drawing.Size(12, 12);
            F3MovelLabelX.TabIndex = 7;
            F3MovelLabelX.Text = "X";
            // 
            // DxfYBox
            // 
            DxfYBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            DxfYBox.Location = new System.Drawing.Point(116, 22);
            DxfYBox.Name = "F3_Dxf_Y";
            DxfYBox.Size = new System.Drawing.Size(60, 19);
            DxfYBox.TabIndex = 11;
            DxfYBox.Text = "0.0";
            DxfYBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            DxfYBox.TextChanged += F3_Dxf_X_TextChanged;
            // 
            // F3MovelLabelY
            // 
            F3MovelLabelY.AutoSize = true;
            F3MovelLabelY.Location = new System.Drawing.Point(101, 26);
            F3MovelLabelY.Name = "F3MovelLabelY";
            F3MovelLabelY.Size = new System.Drawing.Size(12, 12);
            F3MovelLabelY.TabIndex = 6;
            F3MovelLabelY.Text = "Y";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(31, 7);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(178, 12);
            label31.TabIndex = 35;
            label31.Text = "図面データ (*dxf) を 桃色線で表示";
            // 
            // F3_DxfName
            // 
            F3_DxfName.AutoSize = true;
            F3_DxfName.Location = new System.Drawing.Point(11, 27);
            F3_DxfName.Name = "F3_DxfName";
            F3_DxfName.Size = new System.Drawing.Size(146, 12);
            F3_DxfName.TabIndex = 34;
            F3_DxfName.Text = "*.dxf (ドラッグ＆ドロップ対応）";
            // 
            // F3DxfErase
            // 
            F3DxfErase.Location = new System.Drawing.Point(13, 47);
            F3DxfErase.Name = "F3DxfErase";
            F3DxfErase.Size = new System.Drawing.Size(79, 20);
            F3DxfErase.TabIndex = 32;
            F3DxfErase.Text = "↑ 消去";
            F3DxfErase.UseVisualStyleBackColor = true;
            F3DxfErase.Visible = false;
            F3DxfErase.Click += F3DxfErase_Click;
            // 
            // F3DxfOpen
            // 
            F3DxfOpen.Location = new System.Drawing.Point(156, 47);
            F3DxfOpen.Name = "F3DxfOpen";
            F3DxfOpen.Size = new System.Drawing.Size(79, 20);
            F3DxfOpen.TabIndex = 33;
            F3DxfOpen.Text = "ファイルを開く";
            F3DxfOpen.UseVisualStyleBackColor = true;
            F3DxfOpen.Click += F3DxfOpen_Click;
            // 
            // Tab08
            // 
            Tab08.Controls.Add(F3StlShift);
            Tab08.Controls.Add(groupBoxPlaneON);
            Tab08.Controls.Add(F3PlaneON);
            Tab08.Controls.Add(label39);
            Tab08.Controls.Add(label40);
            Tab08.Controls.Add(F3StlClearButton);
            Tab08.Controls.Add(F3SurfaceON);
            Tab08.Location = new System.Drawing.Point(4, 22);
            Tab08.Name = "Tab08";
            Tab08.Size = new System.Drawing.Size(252, 311);
            Tab08.TabIndex = 8;
            Tab08.Text = "STL";
            Tab08.UseVisualStyleBackColor = true;
            // 
            // F3StlShift
            // 
            F3StlShift.Controls.Add(StlScaledZTextBox);
            F3StlShift.Controls.Add(label47);
            F3StlShift.Controls.Add(StlScaledYTextBox);
            F3StlShift.Controls.Add(StlScaledXTextBox);
            F3StlShift.Controls.Add(label48);
            F3StlShift.Controls.Add(label49);
            F3StlShift.Controls.Add(label36);
            F3StlShift.Controls.Add(F3_Stl_Zoom);
            F3StlShift.Controls.Add(F3CenteringON);
            F3StlShift.Controls.Add(StlZTextBox);
            F3StlShift.Controls.Add(label37);
            F3StlShift.Controls.Add(F3StlShiftButton);
            F3StlShift.Controls.Add(StlYTextBox);
            F3StlShift.Controls.Add(StlXTextBox);
            F3StlShift.Controls.Add(label38);
            F3StlShift.Controls.Add(label46);
            F3StlShift.Location = new System.Drawing.Point(15, 40);
            F3StlShift.Name = "F3StlShift";
            F3StlShift.Size = new System.Drawing.Size(223, 108);
            F3StlShift.TabIndex = 55;
            F3StlShift.TabStop = false;
            F3StlShift.Text = "表示位置の移動";
            // 
            // StlScaledZTextBox
            // 
            StlScaledZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlScaledZTextBox.Location = new System.Drawing.Point(174, 58);
            StlScaledZTextBox.Name = "F3_Stl_Za";
            StlScaledZTextBox.Size = new System.Drawing.Size(45, 19);
            StlScaledZTextBox.TabIndex = 70;
            StlScaledZTextBox.Text = "0.0";
            StlScaledZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3toolTip.SetToolTip(StlScaledZTextBox, "Z角度（°）");
            StlScaledZTextBox.TextChanged += F3_Stl_X_TextChanged;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(99, 61);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(12, 12);
            label47.TabIndex = 66;
            label47.Text = "Y";
            // 
            // StlScaledYTextBox
            // 
            StlScaledYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlScaledYTextBox.Location = new System.Drawing.Point(113, 58);
            StlScaledYTextBox.Name = "F3_Stl_Ya";
            StlScaledYTextBox.Size = new System.Drawing.Size(45, 19);
            StlScaledYTextBox.TabIndex = 71;
            StlScaledYTextBox.Text = "0.0";
            StlScaledYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3toolTip.SetToolTip(StlScaledYTextBox, "Y角度（°）");
            StlScaledYTextBox.TextChanged += F3_Stl_X_TextChanged;
            // 
            // StlScaledXTextBox
            // 
            StlScaledXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlScaledXTextBox.Location = new System.Drawing.Point(52, 58);
            StlScaledXTextBox.Name = "F3_Stl_Xa";
            StlScaledXTextBox.Size = new System.Drawing.Size(45, 19);
            StlScaledXTextBox.TabIndex = 69;
            StlScaledXTextBox.Text = "0.0";
            StlScaledXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3toolTip.SetToolTip(StlScaledXTextBox, "X角度（°）");
            StlScaledXTextBox.TextChanged += F3_Stl_X_TextChanged;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(4, 61);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(46, 12);
            label48.TabIndex = 67;
            label48.Text = "回転： X";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(160, 61);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(12, 12);
            label49.TabIndex = 68;
            label49.Text = "Z";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(30, 87);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(29, 12);
            label36.TabIndex = 59;
            label36.Text = "倍率";
            // 
            // F3_Stl_Zoom
            // 
            F3_Stl_Zoom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3_Stl_Zoom.Location = new System.Drawing.Point(63, 83);
            F3_Stl_Zoom.Name = "F3_Stl_Zoom";
            F3_Stl_Zoom.Size = new System.Drawing.Size(45, 19);
            F3_Stl_Zoom.TabIndex = 58;
            F3_Stl_Zoom.Text = "1.0";
            F3_Stl_Zoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3toolTip.SetToolTip(F3_Stl_Zoom, "STLデータの表示倍率\r\n（データのまま：1）\r\n");
            F3_Stl_Zoom.TextChanged += F3_Stl_X_TextChanged;
            // 
            // F3CenteringON
            // 
            F3CenteringON.AutoSize = true;
            F3CenteringON.Location = new System.Drawing.Point(113, 11);
            F3CenteringON.Name = "F3CenteringON";
            F3CenteringON.Size = new System.Drawing.Size(96, 16);
            F3CenteringON.TabIndex = 48;
            F3CenteringON.Text = "モデルを中心へ";
            F3toolTip.SetToolTip(F3CenteringON, "STLのデータの中心を原点にする\r\n⇔ データの値で表示する\r\n");
            F3CenteringON.UseVisualStyleBackColor = true;
            // 
            // StlZTextBox
            // 
            StlZTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlZTextBox.Location = new System.Drawing.Point(174, 31);
            StlZTextBox.Name = "F3_Stl_Z";
            StlZTextBox.Size = new System.Drawing.Size(45, 19);
            StlZTextBox.TabIndex = 40;
            StlZTextBox.Text = "0.0";
            StlZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3toolTip.SetToolTip(StlZTextBox, "Z(ｍｍ)");
            StlZTextBox.TextChanged += F3_Stl_X_TextChanged;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(99, 35);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(12, 12);
            label37.TabIndex = 36;
            label37.Text = "Y";
            // 
            // F3StlShiftButton
            // 
            F3StlShiftButton.BackColor = System.Drawing.Color.GreenYellow;
            F3StlShiftButton.Location = new System.Drawing.Point(129, 83);
            F3StlShiftButton.Name = "F3StlShiftButton";
            F3StlShiftButton.Size = new System.Drawing.Size(79, 20);
            F3StlShiftButton.TabIndex = 42;
            F3StlShiftButton.Text = "設定";
            F3toolTip.SetToolTip(F3StlShiftButton, "表示位置の変更を設定\r\n※ボタンを押さないと更新されません");
            F3StlShiftButton.UseVisualStyleBackColor = false;
            F3StlShiftButton.Visible = false;
            F3StlShiftButton.Click += F3StlShiftButton_Click;
            // 
            // StlYTextBox
            // 
            StlYTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlYTextBox.Location = new System.Drawing.Point(113, 31);
            StlYTextBox.Name = "F3_Stl_Y";
            StlYTextBox.Size = new System.Drawing.Size(45, 19);
            StlYTextBox.TabIndex = 41;
            StlYTextBox.Text = "0.0";
            StlYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3toolTip.SetToolTip(StlYTextBox, "Y(ｍｍ)");
            StlYTextBox.TextChanged += F3_Stl_X_TextChanged;
            // 
            // StlXTextBox
            // 
            StlXTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlXTextBox.Location = new System.Drawing.Point(52, 32);
            StlXTextBox.Name = "F3_Stl_X";
            StlXTextBox.Size = new System.Drawing.Size(45, 19);
            StlXTextBox.TabIndex = 39;
            StlXTextBox.Text = "0.0";
            StlXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            F3toolTip.SetToolTip(StlXTextBox, "X(ｍｍ)");
            StlXTextBox.TextChanged += F3_Stl_X_TextChanged;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(4, 35);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(46, 12);
            label38.TabIndex = 37;
            label38.Text = "移動： X";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(160, 34);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(12, 12);
            label46.TabIndex = 38;
            label46.Text = "Z";
            // 
            // groupBoxPlaneON
            // 
            groupBoxPlaneON.Controls.Add(StlPlaneDTextBox);
            groupBoxPlaneON.Controls.Add(StlPlaneCTextBox);
            groupBoxPlaneON.Controls.Add(StlPlaneBTextBox);
            groupBoxPlaneON.Controls.Add(StlPlaneATextBox);
            groupBoxPlaneON.Controls.Add(label41);
            groupBoxPlaneON.Controls.Add(label42);
            groupBoxPlaneON.Controls.Add(label43);
            groupBoxPlaneON.Controls.Add(label44);
            groupBoxPlaneON.Controls.Add(label45);
            groupBoxPlaneON.Location = new System.Drawing.Point(15, 176);
            groupBoxPlaneON.Name = "groupBoxPlaneON";
            groupBoxPlaneON.Size = new System.Drawing.Size(223, 86);
            groupBoxPlaneON.TabIndex = 53;
            groupBoxPlaneON.TabStop = false;
            groupBoxPlaneON.Text = "切断面 Ax + By + Cz + D = 0";
            F3toolTip.SetToolTip(groupBoxPlaneON, "Z0以下表示\u30000\u30000\u3000-1\u30000\r\nZ0以上表示\u30000\u30000\u30001\u30000\r\nZ5以上表示\u30000\u30000\u30001\u3000-5");
            // 
            // StlPlaneDTextBox
            // 
            StlPlaneDTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlPlaneDTextBox.Location = new System.Drawing.Point(168, 61);
            StlPlaneDTextBox.Name = "F3_Stl_PD";
            StlPlaneDTextBox.Size = new System.Drawing.Size(36, 19);
            StlPlaneDTextBox.TabIndex = 43;
            StlPlaneDTextBox.Text = "0";
            StlPlaneDTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StlPlaneDTextBox.TextChanged += F3_Stl_PA_TextChanged;
            // 
            // StlPlaneCTextBox
            // 
            StlPlaneCTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlPlaneCTextBox.Location = new System.Drawing.Point(115, 61);
            StlPlaneCTextBox.Name = "F3_Stl_PC";
            StlPlaneCTextBox.Size = new System.Drawing.Size(36, 19);
            StlPlaneCTextBox.TabIndex = 42;
            StlPlaneCTextBox.Text = "-1";
            StlPlaneCTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StlPlaneCTextBox.TextChanged += F3_Stl_PA_TextChanged;
            // 
            // StlPlaneBTextBox
            // 
            StlPlaneBTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlPlaneBTextBox.Location = new System.Drawing.Point(62, 61);
            StlPlaneBTextBox.Name = "F3_Stl_PB";
            StlPlaneBTextBox.Size = new System.Drawing.Size(36, 19);
            StlPlaneBTextBox.TabIndex = 41;
            StlPlaneBTextBox.Text = "0";
            StlPlaneBTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StlPlaneBTextBox.TextChanged += F3_Stl_PA_TextChanged;
            // 
            // StlPlaneATextBox
            // 
            StlPlaneATextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            StlPlaneATextBox.Location = new System.Drawing.Point(9, 61);
            StlPlaneATextBox.Name = "F3_Stl_PA";
            StlPlaneATextBox.Size = new System.Drawing.Size(36, 19);
            StlPlaneATextBox.TabIndex = 40;
            StlPlaneATextBox.Text = "0";
            StlPlaneATextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StlPlaneATextBox.TextChanged += F3_Stl_PA_TextChanged;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(113, 43);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(32, 12);
            label41.TabIndex = 5;
            label41.Text = "C (Z)";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(152, 43);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(67, 12);
            label42.TabIndex = 4;
            label42.Text = "D (オフセット)";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(66, 43);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(32, 12);
            label43.TabIndex = 3;
            label43.Text = "B (Y)";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(4, 43);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(56, 12);
            label44.TabIndex = 2;
            label44.Text = "A (X方向)";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(7, 17);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(209, 12);
            label45.TabIndex = 1;
            label45.Text = "0x + 0y + 1z + 0 = 0 → Z = 0  の切断面";
            // 
            // F3PlaneON
            // 
            F3PlaneON.AutoSize = true;
            F3PlaneON.Location = new System.Drawing.Point(32, 154);
            F3PlaneON.Name = "F3PlaneON";
            F3PlaneON.Size = new System.Drawing.Size(72, 16);
            F3PlaneON.TabIndex = 54;
            F3PlaneON.Text = "切断表示";
            F3toolTip.SetToolTip(F3PlaneON, "全表示⇔切断表示");
            F3PlaneON.UseVisualStyleBackColor = true;
            F3PlaneON.CheckedChanged += F3PlaneON_CheckedChanged;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(16, 269);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(219, 36);
            label39.TabIndex = 51;
            label39.Text = "※ STLファイルの表示方法\r\n\u3000・ メニュー の ファイル → 開く\r\n\u3000・ ファイル を 描画領域へ ドラッグ＆ドロップ ";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(22, 5);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(160, 12);
            label40.TabIndex = 50;
            label40.Text = "3Dデータ (*STL) を 白色で表示";
            // 
            // F3StlClearButton
            // 
            F3StlClearButton.Location = new System.Drawing.Point(142, 19);
            F3StlClearButton.Name = "F3StlClearButton";
            F3StlClearButton.Size = new System.Drawing.Size(79, 20);
            F3StlClearButton.TabIndex = 49;
            F3StlClearButton.Text = "STL 消去";
            F3toolTip.SetToolTip(F3StlClearButton, "描画データの消去");
            F3StlClearButton.UseVisualStyleBackColor = true;
            F3StlClearButton.Click += F3StlClearButton_Click;
            // 
            // F3SurfaceON
            // 
            F3SurfaceON.AutoSize = true;
            F3SurfaceON.Location = new System.Drawing.Point(32, 22);
            F3SurfaceON.Name = "F3SurfaceON";
            F3SurfaceON.Size = new System.Drawing.Size(92, 16);
            F3SurfaceON.TabIndex = 48;
            F3SurfaceON.Text = "サーフェス表示";
            F3toolTip.SetToolTip(F3SurfaceON, "ワイヤフレーム ⇔サーフェス表示");
            F3SurfaceON.UseVisualStyleBackColor = true;
            F3SurfaceON.CheckedChanged += F3SurfaceON_CheckedChanged;
            // 
            // Tab04
            // 
            Tab04.Controls.Add(F3labelInfo);
            Tab04.Location = new System.Drawing.Point(4, 22);
            Tab04.Name = "Tab04";
            Tab04.Size = new System.Drawing.Size(252, 311);
            Tab04.TabIndex = 3;
            Tab04.Text = "操作説明";
            Tab04.UseVisualStyleBackColor = true;
            // 
            // F3labelInfo
            // 
            F3labelInfo.AutoSize = true;
            F3labelInfo.Location = new System.Drawing.Point(16, 13);
            F3labelInfo.Name = "F3labelInfo";
            F3labelInfo.Size = new System.Drawing.Size(221, 288);
            F3labelInfo.TabIndex = 1;
            F3labelInfo.Text = resources.GetString("F3labelInfo.Text");
            // 
            // Tab06
            // 
            Tab06.Controls.Add(label25);
            Tab06.Controls.Add(F3DxMkReset);
            Tab06.Controls.Add(label24);
            Tab06.Controls.Add(groupBox35);
            Tab06.Controls.Add(groupBox34);
            Tab06.Controls.Add(F3DxMkSave);
            Tab06.Location = new System.Drawing.Point(4, 22);
            Tab06.Name = "Tab06";
            Tab06.Size = new System.Drawing.Size(252, 311);
            Tab06.TabIndex = 5;
            Tab06.Text = "DXF";
            Tab06.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ForeColor = System.Drawing.Color.OrangeRed;
            label25.Location = new System.Drawing.Point(27, 259);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(95, 24);
            label25.TabIndex = 30;
            label25.Text = "※ G00 ～ G03 の\r\n\u3000\u3000移動のみ対応\r\n";
            // 
            // F3DxMkReset
            // 
            F3DxMkReset.Location = new System.Drawing.Point(152, 284);
            F3DxMkReset.Name = "F3DxMkReset";
            F3DxMkReset.Size = new System.Drawing.Size(89, 20);
            F3DxMkReset.TabIndex = 29;
            F3DxMkReset.Text = "設定 リセット";
            F3DxMkReset.UseVisualStyleBackColor = true;
            F3DxMkReset.Click += F3DxMkReset_Click;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(17, 7);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(222, 12);
            label24.TabIndex = 28;
            label24.Text = "Tester画面の描画軌跡 を 図面データに変換";
            // 
            // groupBox35
            // 
            groupBox35.Controls.Add(DxfMarkLayerXYLabel);
            groupBox35.Controls.Add(DxfMarkLayerZLabel);
            groupBox35.Controls.Add(F3DxMkG00Z_Layer);
            groupBox35.Controls.Add(F3DxMkG01Z_Layer);
            groupBox35.Controls.Add(F3DxMkCheckBox_Z_Layer);
            groupBox35.Controls.Add(F3DxMkCheckBox_G00_Layer);
            groupBox35.Controls.Add(label85);
            groupBox35.Controls.Add(F3DxMkG00XY_Layer);
            groupBox35.Controls.Add(label82);
            groupBox35.Controls.Add(F3DxMkG01XY_Layer);
            groupBox35.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            groupBox35.Location = new System.Drawing.Point(6, 119);
            groupBox35.Name = "groupBox35";
            groupBox35.Size = new System.Drawing.Size(243, 116);
            groupBox35.TabIndex = 27;
            groupBox35.TabStop = false;
            groupBox35.Text = "レイヤ名と出力設定";
            // 
            // DxfMarkLayerXYLabel
            // 
            DxfMarkLayerXYLabel.AutoSize = true;
            DxfMarkLayerXYLabel.Location = new System.Drawing.Point(78, 40);
            DxfMarkLayerXYLabel.Name = "F3DxMkL_XY";
            DxfMarkLayerXYLabel.Size = new System.Drawing.Size(45, 12);
            DxfMarkLayerXYLabel.TabIndex = 16;
            DxfMarkLayerXYLabel.Text = "レイヤ名";
            // 
            // DxfMarkLayerZLabel
            // 
            DxfMarkLayerZLabel.AutoSize = true;
            DxfMarkLayerZLabel.ForeColor = System.Drawing.Color.LightGray;
            DxfMarkLayerZLabel.Location = new System.Drawing.Point(168, 40);
            DxfMarkLayerZLabel.Name = "F3DxMkL_Z";
            DxfMarkLayerZLabel.Size = new System.Drawing.Size(45, 12);
            DxfMarkLayerZLabel.TabIndex = 16;
            DxfMarkLayerZLabel.Text = "レイヤ名";
            // 
            // F3DxMkG00Z_Layer
            // 
            F3DxMkG00Z_Layer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkG00Z_Layer.ForeColor = System.Drawing.Color.LightGray;
            F3DxMkG00Z_Layer.Location = new System.Drawing.Point(147, 85);
            F3DxMkG00Z_Layer.Name = "F3DxMkG00Z_Layer";
            F3DxMkG00Z_Layer.Size = new System.Drawing.Size(90, 19);
            F3DxMkG00Z_Layer.TabIndex = 12;
            F3DxMkG00Z_Layer.Text = "G00-Z";
            F3DxMkG00Z_Layer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3DxMkG01Z_Layer
            // 
            F3DxMkG01Z_Layer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkG01Z_Layer.ForeColor = System.Drawing.Color.LightGray;
            F3DxMkG01Z_Layer.Location = new System.Drawing.Point(147, 57);
            F3DxMkG01Z_Layer.Name = "F3DxMkG01Z_Layer";
            F3DxMkG01Z_Layer.Size = new System.Drawing.Size(90, 19);
            F3DxMkG01Z_Layer.TabIndex = 12;
            F3DxMkG01Z_Layer.Text = "G01-Z";
            F3DxMkG01Z_Layer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3DxMkCheckBox_Z_Layer
            // 
            F3DxMkCheckBox_Z_Layer.AutoSize = true;
            F3DxMkCheckBox_Z_Layer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkCheckBox_Z_Layer.ForeColor = System.Drawing.Color.LightGray;
            F3DxMkCheckBox_Z_Layer.Location = new System.Drawing.Point(155, 22);
            F3DxMkCheckBox_Z_Layer.Name = "F3DxMkCheckBox_Z_Layer";
            F3DxMkCheckBox_Z_Layer.Size = new System.Drawing.Size(76, 16);
            F3DxMkCheckBox_Z_Layer.TabIndex = 0;
            F3DxMkCheckBox_Z_Layer.Text = "Zのみ移動";
            F3DxMkCheckBox_Z_Layer.UseVisualStyleBackColor = true;
            F3DxMkCheckBox_Z_Layer.CheckedChanged += F3DxMkCheckBox_Z_Layer_CheckedChanged;
            // 
            // F3DxMkCheckBox_G00_Layer
            // 
            F3DxMkCheckBox_G00_Layer.AutoSize = true;
            F3DxMkCheckBox_G00_Layer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkCheckBox_G00_Layer.ForeColor = System.Drawing.Color.LightGray;
            F3DxMkCheckBox_G00_Layer.Location = new System.Drawing.Point(4, 88);
            F3DxMkCheckBox_G00_Layer.Name = "F3DxMkCheckBox_G00_Layer";
            F3DxMkCheckBox_G00_Layer.Size = new System.Drawing.Size(47, 16);
            F3DxMkCheckBox_G00_Layer.TabIndex = 15;
            F3DxMkCheckBox_G00_Layer.Text = "G00\r\n";
            F3DxMkCheckBox_G00_Layer.UseVisualStyleBackColor = true;
            F3DxMkCheckBox_G00_Layer.CheckedChanged += F3DxMkCheckBox_G00_Layer_CheckedChanged;
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label85.Location = new System.Drawing.Point(76, 24);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(50, 12);
            label85.TabIndex = 13;
            label85.Text = "XYZ移動";
            // 
            // F3DxMkG00XY_Layer
            // 
            F3DxMkG00XY_Layer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkG00XY_Layer.ForeColor = System.Drawing.Color.LightGray;
            F3DxMkG00XY_Layer.Location = new System.Drawing.Point(52, 85);
            F3DxMkG00XY_Layer.Name = "F3DxMkG00XY_Layer";
            F3DxMkG00XY_Layer.Size = new System.Drawing.Size(90, 19);
            F3DxMkG00XY_Layer.TabIndex = 12;
            F3DxMkG00XY_Layer.Text = "G00-XYZ";
            F3DxMkG00XY_Layer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            label82.ForeColor = System.Drawing.Color.LimeGreen;
            label82.Location = new System.Drawing.Point(21, 60);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(28, 12);
            label82.TabIndex = 13;
            label82.Text = "G01";
            // 
            // F3DxMkG01XY_Layer
            // 
            F3DxMkG01XY_Layer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkG01XY_Layer.ForeColor = System.Drawing.Color.LimeGreen;
            F3DxMkG01XY_Layer.Location = new System.Drawing.Point(52, 57);
            F3DxMkG01XY_Layer.Name = "F3DxMkG01XY_Layer";
            F3DxMkG01XY_Layer.Size = new System.Drawing.Size(90, 19);
            F3DxMkG01XY_Layer.TabIndex = 12;
            F3DxMkG01XY_Layer.Text = "G01-XYZ";
            F3DxMkG01XY_Layer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox34
            // 
            groupBox34.Controls.Add(F3DxMkORIGIN_Layer);
            groupBox34.Controls.Add(DxfMarkCircleLabel);
            groupBox34.Controls.Add(F3DxMkcheckBox_ORIGIN_Layer);
            groupBox34.Controls.Add(F3DxMkORIGIN_circle);
            groupBox34.Location = new System.Drawing.Point(3, 27);
            groupBox34.Name = "groupBox34";
            groupBox34.Size = new System.Drawing.Size(246, 84);
            groupBox34.TabIndex = 26;
            groupBox34.TabStop = false;
            groupBox34.Text = "原点設定";
            // 
            // F3DxMkORIGIN_Layer
            // 
            F3DxMkORIGIN_Layer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkORIGIN_Layer.Location = new System.Drawing.Point(100, 22);
            F3DxMkORIGIN_Layer.Name = "F3DxMkORIGIN_Layer";
            F3DxMkORIGIN_Layer.Size = new System.Drawing.Size(139, 19);
            F3DxMkORIGIN_Layer.TabIndex = 12;
            F3DxMkORIGIN_Layer.Text = "ORIGIN";
            F3DxMkORIGIN_Layer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DxfMarkCircleLabel
            // 
            DxfMarkCircleLabel.AutoSize = true;
            DxfMarkCircleLabel.Location = new System.Drawing.Point(24, 54);
            DxfMarkCircleLabel.Name = "F3DxMkLabelCircle";
            DxfMarkCircleLabel.Size = new System.Drawing.Size(116, 12);
            DxfMarkCircleLabel.TabIndex = 14;
            DxfMarkCircleLabel.Text = "原点円の大きさ（直径）";
            // 
            // F3DxMkcheckBox_ORIGIN_Layer
            // 
            F3DxMkcheckBox_ORIGIN_Layer.AutoSize = true;
            F3DxMkcheckBox_ORIGIN_Layer.Checked = true;
            F3DxMkcheckBox_ORIGIN_Layer.CheckState = System.Windows.Forms.CheckState.Checked;
            F3DxMkcheckBox_ORIGIN_Layer.Location = new System.Drawing.Point(9, 24);
            F3DxMkcheckBox_ORIGIN_Layer.Name = "F3DxMkcheckBox_ORIGIN_Layer";
            F3DxMkcheckBox_ORIGIN_Layer.Size = new System.Drawing.Size(88, 16);
            F3DxMkcheckBox_ORIGIN_Layer.TabIndex = 0;
            F3DxMkcheckBox_ORIGIN_Layer.Text = "原点レイヤ名";
            F3DxMkcheckBox_ORIGIN_Layer.UseVisualStyleBackColor = true;
            F3DxMkcheckBox_ORIGIN_Layer.CheckedChanged += F3DxMkcheckBox_ORIGIN_Layer_CheckedChanged;
            // 
            // F3DxMkORIGIN_circle
            // 
            F3DxMkORIGIN_circle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            F3DxMkORIGIN_circle.ImeMode = System.Windows.Forms.ImeMode.Disable;
            F3DxMkORIGIN_circle.Location = new System.Drawing.Point(149, 51);
            F3DxMkORIGIN_circle.Name = "F3DxMkORIGIN_circle";
            F3DxMkORIGIN_circle.Size = new System.Drawing.Size(90, 19);
            F3DxMkORIGIN_circle.TabIndex = 11;
            F3DxMkORIGIN_circle.Text = "20";
            F3DxMkORIGIN_circle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F3DxMkSave
            // 
            F3DxMkSave.Location = new System.Drawing.Point(153, 241);
            F3DxMkSave.Name = "F3DxMkSave";
            F3DxMkSave.Size = new System.Drawing.Size(90, 38);
            F3DxMkSave.TabIndex = 25;
            F3DxMkSave.Text = "図面データ\r\n（*.dxf）保存";
            F3DxMkSave.UseVisualStyleBackColor = true;
            F3DxMkSave.Click += F3DxMkSave_Click;
            // 
            // openFileDialog3
            // 
            openFileDialog3.FileName = "openFileDialog1";
            // 
            // F3toolTip
            // 
            F3toolTip.AutoPopDelay = 10000;
            F3toolTip.InitialDelay = 500;
            F3toolTip.ReshowDelay = 100;
            // 
            // F3CB_Axis
            // 
            F3CB_Axis.AutoSize = true;
            F3CB_Axis.Checked = true;
            F3CB_Axis.CheckState = System.Windows.Forms.CheckState.Checked;
            F3CB_Axis.Location = new System.Drawing.Point(64, 15);
            F3CB_Axis.Name = "F3CB_Axis";
            F3CB_Axis.Size = new System.Drawing.Size(57, 16);
            F3CB_Axis.TabIndex = 6;
            F3CB_Axis.Text = "XYZ軸";
            F3CB_Axis.UseVisualStyleBackColor = true;
            F3CB_Axis.CheckedChanged += F3CB_Axis_CheckedChanged;
            // 
            // Form3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 361);
            Controls.Add(F3tabControl);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form3";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "設定（描画）";
            TopMost = true;
            Activated += Form3_Activated;
            Deactivate += Form3_Deactivate;
            FormClosing += Form3_FormClosing;
            Load += Form3_Load;
            F3tabControl.ResumeLayout(false);
            Tab01.ResumeLayout(false);
            Tab01.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            F3tabControlStock.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            Tab02.ResumeLayout(false);
            Tab02.PerformLayout();
            Tab03ME.ResumeLayout(false);
            Tab03ME.PerformLayout();
            Tab03MA.ResumeLayout(false);
            Tab03MA.PerformLayout();
            Tab07.ResumeLayout(false);
            Tab07.PerformLayout();
            Tab05.ResumeLayout(false);
            Tab05.PerformLayout();
            F3_DxfOriginName.ResumeLayout(false);
            F3_DxfOriginName.PerformLayout();
            F3DxfShift.ResumeLayout(false);
            F3DxfShift.PerformLayout();
            Tab08.ResumeLayout(false);
            Tab08.PerformLayout();
            F3StlShift.ResumeLayout(false);
            F3StlShift.PerformLayout();
            groupBoxPlaneON.ResumeLayout(false);
            groupBoxPlaneON.PerformLayout();
            Tab04.ResumeLayout(false);
            Tab04.PerformLayout();
            Tab06.ResumeLayout(false);
            Tab06.PerformLayout();
            groupBox35.ResumeLayout(false);
            groupBox35.PerformLayout();
            groupBox34.ResumeLayout(false);
            groupBox34.PerformLayout();
            ResumeLayout(false);
        }
    }
}
