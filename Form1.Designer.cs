namespace NC2T
{
    partial class Form1
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.glControl1 = new OpenTK.GLControl();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前を付けて保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.F2labelXYZ = new System.Windows.Forms.Label();
            this.F2labelMagentaXYZmin = new System.Windows.Forms.Label();
            this.F2labelMagentaXYZmax = new System.Windows.Forms.Label();
            this.F2labelOFFSET = new System.Windows.Forms.Label();
            this.F2labelToolNum = new System.Windows.Forms.Label();
            this.F2labelZ = new System.Windows.Forms.Label();
            this.F2labelY = new System.Windows.Forms.Label();
            this.F2labelX = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォントToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.テキスト背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.メモToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.置換ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nC説明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.F1tOfset = new System.Windows.Forms.TextBox();
            this.F1timer = new System.Windows.Forms.Timer(this.components);
            this.F1tSXY = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.radioButtonY = new System.Windows.Forms.RadioButton();
            this.radioButtonX = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonMIN = new System.Windows.Forms.RadioButton();
            this.radioButtonMAX = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonOne = new System.Windows.Forms.RadioButton();
            this.radioButtonTwo = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.F1tNextTolerance = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.NC解釈 = new System.Windows.Forms.ToolStripMenuItem();
            this.描画ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.F1PlayButton = new System.Windows.Forms.Button();
            this.F1StopLabel = new System.Windows.Forms.Label();
            this.全解析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.コメントToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コメントを解除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.すべて選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nC言語ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.描画操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nCくDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.設定の初期化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nCくDreadmetxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.F1toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.F1tSPL = new System.Windows.Forms.TextBox();
            this.F1tELL = new System.Windows.Forms.TextBox();
            this.F1FormMoveT = new System.Windows.Forms.Timer(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.F1radioB_Is = new System.Windows.Forms.RadioButton();
            this.F1radioB_Ps = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.F1radioB_T = new System.Windows.Forms.RadioButton();
            this.F1textAL = new System.Windows.Forms.TextBox();
            this.buttonOL = new System.Windows.Forms.Button();
            this.F1comboBox1 = new System.Windows.Forms.ComboBox();
            this.F1tTextW = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonOLe = new System.Windows.Forms.Button();
            this.buttonOLs = new System.Windows.Forms.Button();
            this.F1radioB_IsS = new System.Windows.Forms.RadioButton();
            this.checkBoxBezier = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxBezierV = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonErase = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelText2 = new System.Windows.Forms.Label();
            this.F1StopLabel2 = new System.Windows.Forms.Label();
            this.F1PlayButton2 = new System.Windows.Forms.Button();
            this.checkBoxAR = new System.Windows.Forms.CheckBox();
            this.F1radioB_SCP = new System.Windows.Forms.RadioButton();
            this.F1radioB_HC = new System.Windows.Forms.RadioButton();
            this.F1radioB_Text = new System.Windows.Forms.RadioButton();
            this.labelCAM_Cir2 = new System.Windows.Forms.Label();
            this.textBoxCAM_Cir = new System.Windows.Forms.TextBox();
            this.labelCAM_Cir1 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButtonCSm = new System.Windows.Forms.RadioButton();
            this.radioButtonOri = new System.Windows.Forms.RadioButton();
            this.radioButtonFr = new System.Windows.Forms.RadioButton();
            this.checkBoxReturn = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButtonFirst = new System.Windows.Forms.RadioButton();
            this.radioButtonSecond = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.radioButtonG41 = new System.Windows.Forms.RadioButton();
            this.radioButtonG42 = new System.Windows.Forms.RadioButton();
            this.textBoxOffsetN = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBoxD = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxCAM_CirH = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxQ2 = new System.Windows.Forms.TextBox();
            this.textBoxZ3 = new System.Windows.Forms.TextBox();
            this.textBoxF2 = new System.Windows.Forms.TextBox();
            this.textBoxZ2 = new System.Windows.Forms.TextBox();
            this.textBoxF1 = new System.Windows.Forms.TextBox();
            this.textBoxZ1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.checkBoxG84 = new System.Windows.Forms.CheckBox();
            this.checkBoxG83 = new System.Windows.Forms.CheckBox();
            this.checkBoxG81 = new System.Windows.Forms.CheckBox();
            this.textBoxT3 = new System.Windows.Forms.TextBox();
            this.textBoxT2 = new System.Windows.Forms.TextBox();
            this.textBoxT1 = new System.Windows.Forms.TextBox();
            this.textBoxS3 = new System.Windows.Forms.TextBox();
            this.textBoxS2 = new System.Windows.Forms.TextBox();
            this.textBoxS1 = new System.Windows.Forms.TextBox();
            this.textBoxF3 = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radioButtonCSmH = new System.Windows.Forms.RadioButton();
            this.radioButtonOriH = new System.Windows.Forms.RadioButton();
            this.radioButtonFrH = new System.Windows.Forms.RadioButton();
            this.textBoxR3 = new System.Windows.Forms.TextBox();
            this.textBoxR2 = new System.Windows.Forms.TextBox();
            this.textBoxR1 = new System.Windows.Forms.TextBox();
            this.textBoxG3 = new System.Windows.Forms.TextBox();
            this.textBoxG2 = new System.Windows.Forms.TextBox();
            this.textBoxG1 = new System.Windows.Forms.TextBox();
            this.labelG3 = new System.Windows.Forms.Label();
            this.labelG2 = new System.Windows.Forms.Label();
            this.labelG1 = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.F1radioB_Set = new System.Windows.Forms.RadioButton();
            this.labelP3 = new System.Windows.Forms.Label();
            this.textBoxP3 = new System.Windows.Forms.TextBox();
            this.labelP1 = new System.Windows.Forms.Label();
            this.textBoxP1 = new System.Windows.Forms.TextBox();
            this.buttonMakeGear = new System.Windows.Forms.Button();
            this.textBoxGm = new System.Windows.Forms.TextBox();
            this.tabControl0 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.labelGm = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxGx = new System.Windows.Forms.TextBox();
            this.textBoxGz = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxRootA = new System.Windows.Forms.TextBox();
            this.textBoxTipA = new System.Windows.Forms.TextBox();
            this.labelGSX = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxGSX = new System.Windows.Forms.TextBox();
            this.textBoxChaRoot = new System.Windows.Forms.TextBox();
            this.textBoxChaTip = new System.Windows.Forms.TextBox();
            this.labelGSY = new System.Windows.Forms.Label();
            this.textBoxGSY = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelGSD = new System.Windows.Forms.Label();
            this.textBoxGSD = new System.Windows.Forms.TextBox();
            this.checkBoxGS = new System.Windows.Forms.CheckBox();
            this.labelGCP = new System.Windows.Forms.Label();
            this.labelGRD = new System.Windows.Forms.Label();
            this.labelGTD = new System.Windows.Forms.Label();
            this.labelGPD = new System.Windows.Forms.Label();
            this.textBoxGCD = new System.Windows.Forms.TextBox();
            this.checkBoxGC = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxSeg = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxFirDeg = new System.Windows.Forms.TextBox();
            this.labelFirDeg = new System.Windows.Forms.Label();
            this.checkBoxGA = new System.Windows.Forms.CheckBox();
            this.F1radioB_Ca = new System.Windows.Forms.RadioButton();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelCa_Cir2 = new System.Windows.Forms.Label();
            this.textBoxCa_Cir = new System.Windows.Forms.TextBox();
            this.labelCa_Cir1 = new System.Windows.Forms.Label();
            this.radioButtonCa_Cir = new System.Windows.Forms.RadioButton();
            this.radioButtonCa_Cen = new System.Windows.Forms.RadioButton();
            this.radioButtonCa_Near = new System.Windows.Forms.RadioButton();
            this.checkBoxOffset = new System.Windows.Forms.CheckBox();
            this.groupBoxOffset = new System.Windows.Forms.GroupBox();
            this.checkBoxE = new System.Windows.Forms.CheckBox();
            this.radioButtonOpen = new System.Windows.Forms.RadioButton();
            this.textBoxCaOffset = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.radioButtonClose = new System.Windows.Forms.RadioButton();
            this.checkBoxFOnly = new System.Windows.Forms.CheckBox();
            this.textBoxCAM_CirH0 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.送信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SendButton = new System.Windows.Forms.Button();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.resiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButtonG40 = new System.Windows.Forms.RadioButton();
            this.checkBoxTD = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.checkBoxDownStrat = new System.Windows.Forms.CheckBox();
            this.groupBoxStart = new System.Windows.Forms.GroupBox();
            this.tBDownStertY1 = new System.Windows.Forms.TextBox();
            this.tBDownStertX1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButtonA = new System.Windows.Forms.RadioButton();
            this.F1tSA = new System.Windows.Forms.TextBox();
            this.labelAT = new System.Windows.Forms.Label();
            this.F1tTextA = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.F1tTextS = new System.Windows.Forms.TextBox();
            this.F1tTextH = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxAlign = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.F1tTextHB = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.checkBoxTR = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tBDownStertY11 = new System.Windows.Forms.TextBox();
            this.tBDownStertX11 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tBDownStertY10 = new System.Windows.Forms.TextBox();
            this.tBDownStertX10 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tBDownStertY9 = new System.Windows.Forms.TextBox();
            this.tBDownStertX9 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.tBDownStertY8 = new System.Windows.Forms.TextBox();
            this.tBDownStertX8 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.tBDownStertY7 = new System.Windows.Forms.TextBox();
            this.tBDownStertX7 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.tBDownStertY6 = new System.Windows.Forms.TextBox();
            this.tBDownStertX6 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tBDownStertY5 = new System.Windows.Forms.TextBox();
            this.tBDownStertX5 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.tBDownStertY4 = new System.Windows.Forms.TextBox();
            this.tBDownStertX4 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tBDownStertY3 = new System.Windows.Forms.TextBox();
            this.tBDownStertX3 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tBDownStertY2 = new System.Windows.Forms.TextBox();
            this.tBDownStertX2 = new System.Windows.Forms.TextBox();
            this.checkBoxDxfClean = new System.Windows.Forms.CheckBox();
            this.checkBoxE_Cr = new System.Windows.Forms.CheckBox();
            this.buttonG4142 = new System.Windows.Forms.Button();
            this.groupBoxG4142 = new System.Windows.Forms.GroupBox();
            this.F1tOfsetC = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.labelCursorPositionX = new System.Windows.Forms.Label();
            this.labelCursorPositionY = new System.Windows.Forms.Label();
            this.labelCursorPositionZ = new System.Windows.Forms.Label();
            this.F1radioB_PsI = new System.Windows.Forms.RadioButton();
            this.sampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSliceXY = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.labelSTLMaxMinZ = new System.Windows.Forms.Label();
            this.textBoxSTL_ZCut = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.buttonSTLViwe = new System.Windows.Forms.Button();
            this.checkBoxSTLViwe = new System.Windows.Forms.CheckBox();
            this.groupBoxStlBox = new System.Windows.Forms.GroupBox();
            this.tBstlYP = new System.Windows.Forms.TextBox();
            this.tBstlXP = new System.Windows.Forms.TextBox();
            this.tBstlYN = new System.Windows.Forms.TextBox();
            this.tBstlXN = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.radioButtonSTLPlus = new System.Windows.Forms.RadioButton();
            this.radioButtonSTL2Point = new System.Windows.Forms.RadioButton();
            this.checkBoxSTLBox = new System.Windows.Forms.CheckBox();
            this.labelSTLMaxMinY = new System.Windows.Forms.Label();
            this.labelSTLMaxMinX = new System.Windows.Forms.Label();
            this.checkBoxSTLBoxCW = new System.Windows.Forms.CheckBox();
            this.F1tSnapV = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.cBoxClipper2 = new System.Windows.Forms.CheckBox();
            this.tMergCoSeg2 = new System.Windows.Forms.TextBox();
            this.tMergCoSeg1 = new System.Windows.Forms.TextBox();
            this.tReSeg = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cMergCoAr = new System.Windows.Forms.CheckBox();
            this.cReArFrLi = new System.Windows.Forms.CheckBox();
            this.cMergCoLi = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tReArFrLi2 = new System.Windows.Forms.TextBox();
            this.tReArFrLi1 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.rBCorner = new System.Windows.Forms.RadioButton();
            this.rBCornerC = new System.Windows.Forms.RadioButton();
            this.rBCornerR = new System.Windows.Forms.RadioButton();
            this.F1cBSnapV = new System.Windows.Forms.CheckBox();
            this.F1tMovTY = new System.Windows.Forms.TextBox();
            this.F1tMovTX = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.通信設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxG4142.SuspendLayout();
            this.tabControl0.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBoxStart.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBoxStlBox.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxOffset.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.編集ToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.nCくDToolStripMenuItem,
            this.送信ToolStripMenuItem,
            this.resiveToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 11;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くToolStripMenuItem,
            this.上書き保存ToolStripMenuItem,
            this.名前を付けて保存ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.DropDown = this.contextMenuStrip1;
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            this.編集ToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.編集ToolStripMenuItem.Text = "編集(&E)";
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フォントToolStripMenuItem,
            this.テキスト背景ToolStripMenuItem,
            this.置換ToolStripMenuItem,
            this.メモToolStripMenuItem});
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.表示ToolStripMenuItem.Text = "表示(&V)";
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.描画ToolStripMenuItem,
            this.NC解釈,
            this.通信設定ToolStripMenuItem,
            this.設定の初期化ToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.設定ToolStripMenuItem.Text = "設定(&S)";
            // 
            // nCくDToolStripMenuItem
            // 
            this.nCくDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nC説明ToolStripMenuItem,
            this.nC言語ToolStripMenuItem,
            this.描画操作ToolStripMenuItem,
            this.nCくDreadmetxtToolStripMenuItem,
            this.sampleToolStripMenuItem});
            this.nCくDToolStripMenuItem.Name = "nCくDToolStripMenuItem";
            this.nCくDToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.nCくDToolStripMenuItem.Text = "NCくD(&H)";
            // 
            // 送信ToolStripMenuItem
            // 
            this.送信ToolStripMenuItem.Name = "送信ToolStripMenuItem";
            this.送信ToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.送信ToolStripMenuItem.Text = "送信";
            this.送信ToolStripMenuItem.Click += new System.EventHandler(this.送信ToolStripMenuItem_Click);
            // 
            // resiveToolStripMenuItem
            // 
            this.resiveToolStripMenuItem.Name = "resiveToolStripMenuItem";
            this.resiveToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.resiveToolStripMenuItem.Text = "受信";
            this.resiveToolStripMenuItem.Click += new System.EventHandler(this.resiveToolStripMenuItem_Click);
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.開くToolStripMenuItem.Text = "開く(&O)...";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 上書き保存ToolStripMenuItem
            // 
            this.上書き保存ToolStripMenuItem.Enabled = false;
            this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
            this.上書き保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.上書き保存ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.上書き保存ToolStripMenuItem.Text = "上書き保存(&S)";
            this.上書き保存ToolStripMenuItem.Click += new System.EventHandler(this.上書き保存ToolStripMenuItem_Click);
            // 
            // 名前を付けて保存ToolStripMenuItem
            // 
            this.名前を付けて保存ToolStripMenuItem.Name = "名前を付けて保存ToolStripMenuItem";
            this.名前を付けて保存ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.名前を付けて保存ToolStripMenuItem.Text = "名前を付けて保存(&A)...";
            this.名前を付けて保存ToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // フォントToolStripMenuItem
            // 
            this.フォントToolStripMenuItem.Name = "フォントToolStripMenuItem";
            this.フォントToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.フォントToolStripMenuItem.Text = "フォント...";
            this.フォントToolStripMenuItem.Click += new System.EventHandler(this.フォントToolStripMenuItem_Click);
            // 
            // テキスト背景ToolStripMenuItem
            // 
            this.テキスト背景ToolStripMenuItem.Name = "テキスト背景ToolStripMenuItem";
            this.テキスト背景ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.テキスト背景ToolStripMenuItem.Text = "テキスト背景を黒";
            this.テキスト背景ToolStripMenuItem.Click += new System.EventHandler(this.テキスト背景ToolStripMenuItem_Click);
            // 
            // 置換ToolStripMenuItem
            // 
            this.置換ToolStripMenuItem.Name = "置換ToolStripMenuItem";
            this.置換ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.置換ToolStripMenuItem.Text = "検索と置換...";
            this.置換ToolStripMenuItem.Click += new System.EventHandler(this.置換ToolStripMenuItem_Click);
            // 
            // メモToolStripMenuItem
            // 
            this.メモToolStripMenuItem.Name = "メモToolStripMenuItem";
            this.メモToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.メモToolStripMenuItem.Text = "メモ帳";
            this.メモToolStripMenuItem.Click += new System.EventHandler(this.メモ帳ToolStripMenuItem1_Click);
            // 
            // 描画ToolStripMenuItem
            // 
            this.描画ToolStripMenuItem.Name = "描画ToolStripMenuItem";
            this.描画ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.描画ToolStripMenuItem.Text = "描画...";
            this.描画ToolStripMenuItem.Click += new System.EventHandler(this.描画ToolStripMenuItem_Click);
            // 
            // NC解釈
            // 
            this.NC解釈.Name = "NC解釈";
            this.NC解釈.Size = new System.Drawing.Size(220, 22);
            this.NC解釈.Text = "NC解釈...";
            this.NC解釈.Click += new System.EventHandler(this.NC解釈_Click);
            // 
            // 通信設定ToolStripMenuItem
            // 
            this.通信設定ToolStripMenuItem.Name = "通信設定ToolStripMenuItem";
            this.通信設定ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.通信設定ToolStripMenuItem.Text = "通信設定...";
            this.通信設定ToolStripMenuItem.Click += new System.EventHandler(this.通信設定ToolStripMenuItem_Click);
            // 
            // 設定の初期化ToolStripMenuItem
            // 
            this.設定の初期化ToolStripMenuItem.Name = "設定の初期化ToolStripMenuItem";
            this.設定の初期化ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.設定の初期化ToolStripMenuItem.Text = "設定の初期化";
            this.設定の初期化ToolStripMenuItem.Click += new System.EventHandler(this.設定の初期化ToolStripMenuItem_Click);
            // 
            // nC説明ToolStripMenuItem
            // 
            this.nC説明ToolStripMenuItem.Name = "nC説明ToolStripMenuItem";
            this.nC説明ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.nC説明ToolStripMenuItem.Text = "NC説明";
            this.nC説明ToolStripMenuItem.Click += new System.EventHandler(this.NC説明ToolStripMenuItem_Click);
            // 
            // nC言語ToolStripMenuItem
            // 
            this.nC言語ToolStripMenuItem.Name = "nC言語ToolStripMenuItem";
            this.nC言語ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.nC言語ToolStripMenuItem.Text = "NC言語";
            this.nC言語ToolStripMenuItem.Visible = false;
            // 
            // 描画操作ToolStripMenuItem
            // 
            this.描画操作ToolStripMenuItem.Name = "描画操作ToolStripMenuItem";
            this.描画操作ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.描画操作ToolStripMenuItem.Text = "描画操作";
            this.描画操作ToolStripMenuItem.Click += new System.EventHandler(this.描画操作ToolStripMenuItem_Click);
            // 
            // nCくDreadmetxtToolStripMenuItem
            // 
            this.nCくDreadmetxtToolStripMenuItem.Name = "nCくDreadmetxtToolStripMenuItem";
            this.nCくDreadmetxtToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.nCくDreadmetxtToolStripMenuItem.Text = "NCくD readme.txt";
            this.nCくDreadmetxtToolStripMenuItem.Visible = false;
            // 
            // sampleToolStripMenuItem
            // 
            this.sampleToolStripMenuItem.Name = "sampleToolStripMenuItem";
            this.sampleToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.sampleToolStripMenuItem.Text = "サンプル（起動フォルダ）";
            this.sampleToolStripMenuItem.Click += new System.EventHandler(this.sampleToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全解析ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.コメントToolStripMenuItem,
            this.コメントを解除ToolStripMenuItem,
            this.toolStripSeparator1,
            this.切り取りToolStripMenuItem,
            this.コピーToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.toolStripSeparator2,
            this.すべて選択ToolStripMenuItem,
            this.toolStripSeparator3,
            this.戻るToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 198);
            // 
            // 全解析ToolStripMenuItem
            // 
            this.全解析ToolStripMenuItem.Name = "全解析ToolStripMenuItem";
            this.全解析ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.全解析ToolStripMenuItem.Text = "全解析";
            this.全解析ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // コメントToolStripMenuItem
            // 
            this.コメントToolStripMenuItem.Name = "コメントToolStripMenuItem";
            this.コメントToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.コメントToolStripMenuItem.Text = "コメント ( )";
            this.コメントToolStripMenuItem.Click += new System.EventHandler(this.コメントToolStripMenuItem_Click);
            // 
            // コメントを解除ToolStripMenuItem
            // 
            this.コメントを解除ToolStripMenuItem.Name = "コメントを解除ToolStripMenuItem";
            this.コメントを解除ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.コメントを解除ToolStripMenuItem.Text = "コメントを解除";
            this.コメントを解除ToolStripMenuItem.Click += new System.EventHandler(this.コメントを解除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // 切り取りToolStripMenuItem
            // 
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.切り取りToolStripMenuItem.Text = "切り取り";
            this.切り取りToolStripMenuItem.Click += new System.EventHandler(this.切り取りToolStripMenuItem_Click);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.コピーToolStripMenuItem.Text = "コピー";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.貼り付けToolStripMenuItem.Text = "貼り付け";
            this.貼り付けToolStripMenuItem.Click += new System.EventHandler(this.貼り付けToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // すべて選択ToolStripMenuItem
            // 
            this.すべて選択ToolStripMenuItem.Name = "すべて選択ToolStripMenuItem";
            this.すべて選択ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
            this.すべて選択ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.すべて選択ToolStripMenuItem.Text = "すべて選択";
            this.すべて選択ToolStripMenuItem.Click += new System.EventHandler(this.すべて選択ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // 戻るToolStripMenuItem
            // 
            this.戻るToolStripMenuItem.Name = "戻るToolStripMenuItem";
            this.戻るToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.戻るToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.戻るToolStripMenuItem.Text = "元に戻す";
            this.戻るToolStripMenuItem.Click += new System.EventHandler(this.戻るToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxG4142);
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.tabControl0);
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel1.Controls.Add(this.tabControl2);
            this.splitContainer1.Panel1.Controls.Add(this.tabControl3);
            this.splitContainer1.Panel1.Controls.Add(this.tabControl4);
            this.splitContainer1.Panel1.Controls.Add(this.tabControl5);
            this.splitContainer1.Panel1.Controls.Add(this.panel6);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.SendButton);
            this.splitContainer1.Panel1.Controls.Add(this.button3);
            this.splitContainer1.Panel1.Controls.Add(this.buttonErase);
            this.splitContainer1.Panel1.Controls.Add(this.buttonOLe);
            this.splitContainer1.Panel1.Controls.Add(this.buttonOLs);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.F2labelX);
            this.splitContainer1.Panel2.Controls.Add(this.F2labelY);
            this.splitContainer1.Panel2.Controls.Add(this.F2labelZ);
            this.splitContainer1.Panel2.Controls.Add(this.F2labelToolNum);
            this.splitContainer1.Panel2.Controls.Add(this.F2labelOFFSET);
            this.splitContainer1.Panel2.Controls.Add(this.labelCursorPositionX);
            this.splitContainer1.Panel2.Controls.Add(this.labelCursorPositionY);
            this.splitContainer1.Panel2.Controls.Add(this.labelCursorPositionZ);
            this.splitContainer1.Panel2.Controls.Add(this.F2labelMagentaXYZmax);
            this.splitContainer1.Panel2.Controls.Add(this.F2labelMagentaXYZmin);
            this.splitContainer1.Panel2.Controls.Add(this.F2labelXYZ);
            this.splitContainer1.Panel2.Controls.Add(this.glControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1264, 709);
            this.splitContainer1.SplitterDistance = 450;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // groupBoxG4142
            // 
            this.groupBoxG4142.Controls.Add(this.label56);
            this.groupBoxG4142.Controls.Add(this.F1tOfsetC);
            this.groupBoxG4142.Controls.Add(this.buttonG4142);
            this.groupBoxG4142.Controls.Add(this.checkBoxE_Cr);
            this.groupBoxG4142.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxG4142.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxG4142.Location = new System.Drawing.Point(238, 613);
            this.groupBoxG4142.Name = "groupBoxG4142";
            this.groupBoxG4142.Size = new System.Drawing.Size(190, 74);
            this.groupBoxG4142.TabIndex = 15;
            this.groupBoxG4142.TabStop = false;
            this.groupBoxG4142.Text = "G41/G42 オフセット";
            this.groupBoxG4142.Visible = false;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 21);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(73, 12);
            this.label56.TabIndex = 0;
            this.label56.Text = "オフセット量";
            // 
            // F1tOfsetC
            // 
            this.F1tOfsetC.Location = new System.Drawing.Point(84, 18);
            this.F1tOfsetC.Name = "F1tOfsetC";
            this.F1tOfsetC.Size = new System.Drawing.Size(50, 19);
            this.F1tOfsetC.TabIndex = 1;
            this.F1tOfsetC.Text = "0.0";
            this.F1tOfsetC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tOfsetC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // buttonG4142
            // 
            this.buttonG4142.Location = new System.Drawing.Point(138, 14);
            this.buttonG4142.Name = "buttonG4142";
            this.buttonG4142.Size = new System.Drawing.Size(46, 26);
            this.buttonG4142.TabIndex = 2;
            this.buttonG4142.Text = "実行";
            this.buttonG4142.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.buttonG4142, "G41/G42 の補正経路をオフセットした NC に書き換える");
            this.buttonG4142.Click += new System.EventHandler(this.buttonG4142_Click);
            // 
            // checkBoxE_Cr
            // 
            this.checkBoxE_Cr.AutoSize = true;
            this.checkBoxE_Cr.Location = new System.Drawing.Point(10, 48);
            this.checkBoxE_Cr.Name = "checkBoxE_Cr";
            this.checkBoxE_Cr.Size = new System.Drawing.Size(90, 16);
            this.checkBoxE_Cr.TabIndex = 3;
            this.checkBoxE_Cr.Text = "角を延長する";
            this.checkBoxE_Cr.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.AllowDrop = true;
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.textBox1.ContextMenu = null;
            this.textBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.HideSelection = false;
            this.textBox1.Location = new System.Drawing.Point(3, 338);
            this.textBox1.MaxLength = 2147483647;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(444, 368);
            this.textBox1.TabIndex = 0;
            this.textBox1.WordWrap = false;
            this.textBox1.Click += new System.EventHandler(this.TextBox1_Click);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
            this.textBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox1_DragEnter);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox1_KeyUp);
            this.textBox1.MouseEnter += new System.EventHandler(this.textBox1_MouseEnter);
            this.textBox1.MouseLeave += new System.EventHandler(this.textBox1_MouseLeave);
            // 
            // tabControl0
            // 
            this.tabControl0.Controls.Add(this.tabPage7);
            this.tabControl0.Controls.Add(this.tabPage2);
            this.tabControl0.Location = new System.Drawing.Point(3, 73);
            this.tabControl0.Name = "tabControl0";
            this.tabControl0.SelectedIndex = 0;
            this.tabControl0.Size = new System.Drawing.Size(444, 262);
            this.tabControl0.TabIndex = 1;
            this.tabControl0.Visible = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label12);
            this.tabPage7.Controls.Add(this.F1tSXY);
            this.tabPage7.Controls.Add(this.label2);
            this.tabPage7.Controls.Add(this.F1tOfset);
            this.tabPage7.Controls.Add(this.label11);
            this.tabPage7.Controls.Add(this.F1tNextTolerance);
            this.tabPage7.Controls.Add(this.label14);
            this.tabPage7.Controls.Add(this.panel2);
            this.tabPage7.Controls.Add(this.groupBox1);
            this.tabPage7.Controls.Add(this.label13);
            this.tabPage7.Controls.Add(this.panel1);
            this.tabPage7.Controls.Add(this.F1tSA);
            this.tabPage7.Controls.Add(this.label9);
            this.tabPage7.Controls.Add(this.panel4);
            this.tabPage7.Controls.Add(this.label10);
            this.tabPage7.Controls.Add(this.panel5);
            this.tabPage7.Controls.Add(this.checkBoxDownStrat);
            this.tabPage7.Controls.Add(this.groupBoxStart);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(436, 236);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "走査線";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "走査線間隔";
            // 
            // F1tSXY
            // 
            this.F1tSXY.Location = new System.Drawing.Point(84, 8);
            this.F1tSXY.Name = "F1tSXY";
            this.F1tSXY.Size = new System.Drawing.Size(56, 19);
            this.F1tSXY.TabIndex = 1;
            this.F1tSXY.Text = "5.0";
            this.F1tSXY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.F1tSXY, "走査線の間隔 (mm)");
            this.F1tSXY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tSXY.MouseLeave += new System.EventHandler(this.F1tSXY_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "オフセット";
            // 
            // F1tOfset
            // 
            this.F1tOfset.Location = new System.Drawing.Point(84, 33);
            this.F1tOfset.Name = "F1tOfset";
            this.F1tOfset.Size = new System.Drawing.Size(56, 19);
            this.F1tOfset.TabIndex = 3;
            this.F1tOfset.Text = "0.0";
            this.F1tOfset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.F1tOfset, "輪郭からのオフセット量 (mm)");
            this.F1tOfset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tOfset.MouseLeave += new System.EventHandler(this.F1tSXY_MouseLeave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "次点許容差";
            // 
            // F1tNextTolerance
            // 
            this.F1tNextTolerance.Location = new System.Drawing.Point(84, 58);
            this.F1tNextTolerance.Name = "F1tNextTolerance";
            this.F1tNextTolerance.Size = new System.Drawing.Size(56, 19);
            this.F1tNextTolerance.TabIndex = 5;
            this.F1tNextTolerance.Text = "0.5";
            this.F1tNextTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.F1tNextTolerance, "次の走査線までこの距離以内なら直線で繋ぐ (mm)");
            this.F1tNextTolerance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tNextTolerance.MouseLeave += new System.EventHandler(this.F1tSXY_MouseLeave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "オフセット方向";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new System.Drawing.Point(4, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 22);
            this.panel2.TabIndex = 7;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(54, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "正方向";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(74, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(54, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "逆方向";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.F1tELL);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.F1tSPL);
            this.groupBox1.Location = new System.Drawing.Point(6, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 70);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "曲線の分割";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "楕円 分割数";
            // 
            // F1tELL
            // 
            this.F1tELL.Location = new System.Drawing.Point(98, 18);
            this.F1tELL.Name = "F1tELL";
            this.F1tELL.Size = new System.Drawing.Size(52, 19);
            this.F1tELL.TabIndex = 1;
            this.F1tELL.Text = "36";
            this.F1tELL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.F1tELL, "楕円の分割数 (36 ～ 360)");
            this.F1tELL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tELL.MouseLeave += new System.EventHandler(this.F1tSXY_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "スプライン mm";
            // 
            // F1tSPL
            // 
            this.F1tSPL.Location = new System.Drawing.Point(98, 43);
            this.F1tSPL.Name = "F1tSPL";
            this.F1tSPL.Size = new System.Drawing.Size(52, 19);
            this.F1tSPL.TabIndex = 3;
            this.F1tSPL.Text = "0.11";
            this.F1tSPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.F1tSPL, "スプラインの分割長さ (1.0 ～ 0.1 mm)");
            this.F1tSPL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tSPL.MouseLeave += new System.EventHandler(this.F1tSXY_MouseLeave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(180, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "走査線方向";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonY);
            this.panel1.Controls.Add(this.radioButtonX);
            this.panel1.Controls.Add(this.radioButtonA);
            this.panel1.Location = new System.Drawing.Point(178, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 22);
            this.panel1.TabIndex = 10;
            // 
            // radioButtonY
            // 
            this.radioButtonY.AutoSize = true;
            this.radioButtonY.Checked = true;
            this.radioButtonY.Location = new System.Drawing.Point(3, 3);
            this.radioButtonY.Name = "radioButtonY";
            this.radioButtonY.Size = new System.Drawing.Size(24, 16);
            this.radioButtonY.TabIndex = 0;
            this.radioButtonY.TabStop = true;
            this.radioButtonY.Text = "Y";
            this.radioButtonY.UseVisualStyleBackColor = true;
            this.radioButtonY.CheckedChanged += new System.EventHandler(this.radioButtonY_CheckedChanged);
            // 
            // radioButtonX
            // 
            this.radioButtonX.AutoSize = true;
            this.radioButtonX.Location = new System.Drawing.Point(40, 3);
            this.radioButtonX.Name = "radioButtonX";
            this.radioButtonX.Size = new System.Drawing.Size(24, 16);
            this.radioButtonX.TabIndex = 1;
            this.radioButtonX.TabStop = true;
            this.radioButtonX.Text = "X";
            this.radioButtonX.UseVisualStyleBackColor = true;
            this.radioButtonX.CheckedChanged += new System.EventHandler(this.radioButtonX_CheckedChanged);
            // 
            // radioButtonA
            // 
            this.radioButtonA.AutoSize = true;
            this.radioButtonA.Location = new System.Drawing.Point(77, 3);
            this.radioButtonA.Name = "radioButtonA";
            this.radioButtonA.Size = new System.Drawing.Size(42, 16);
            this.radioButtonA.TabIndex = 2;
            this.radioButtonA.TabStop = true;
            this.radioButtonA.Text = "角度";
            this.radioButtonA.UseVisualStyleBackColor = true;
            this.radioButtonA.CheckedChanged += new System.EventHandler(this.radioButtonA_CheckedChanged);
            // 
            // F1tSA
            // 
            this.F1tSA.Enabled = false;
            this.F1tSA.Location = new System.Drawing.Point(330, 25);
            this.F1tSA.Name = "F1tSA";
            this.F1tSA.Size = new System.Drawing.Size(44, 19);
            this.F1tSA.TabIndex = 11;
            this.F1tSA.Text = "0";
            this.F1tSA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.F1tSA, "走査線の角度 (度)");
            this.F1tSA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tSA.MouseLeave += new System.EventHandler(this.F1tSXY_MouseLeave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(180, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 12);
            this.label9.TabIndex = 12;
            this.label9.Text = "走査の開始側";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonMIN);
            this.panel4.Controls.Add(this.radioButtonMAX);
            this.panel4.Location = new System.Drawing.Point(178, 67);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(150, 22);
            this.panel4.TabIndex = 13;
            // 
            // radioButtonMIN
            // 
            this.radioButtonMIN.AutoSize = true;
            this.radioButtonMIN.Checked = true;
            this.radioButtonMIN.Location = new System.Drawing.Point(3, 3);
            this.radioButtonMIN.Name = "radioButtonMIN";
            this.radioButtonMIN.Size = new System.Drawing.Size(30, 16);
            this.radioButtonMIN.TabIndex = 0;
            this.radioButtonMIN.TabStop = true;
            this.radioButtonMIN.Text = "↑";
            this.radioButtonMIN.UseVisualStyleBackColor = true;
            this.radioButtonMIN.CheckedChanged += new System.EventHandler(this.radioButtonMIN_CheckedChanged);
            // 
            // radioButtonMAX
            // 
            this.radioButtonMAX.AutoSize = true;
            this.radioButtonMAX.Location = new System.Drawing.Point(60, 3);
            this.radioButtonMAX.Name = "radioButtonMAX";
            this.radioButtonMAX.Size = new System.Drawing.Size(30, 16);
            this.radioButtonMAX.TabIndex = 1;
            this.radioButtonMAX.TabStop = true;
            this.radioButtonMAX.Text = "↓";
            this.radioButtonMAX.UseVisualStyleBackColor = true;
            this.radioButtonMAX.CheckedChanged += new System.EventHandler(this.radioButtonMAX_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(180, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "走査の向き";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonOne);
            this.panel5.Controls.Add(this.radioButtonTwo);
            this.panel5.Location = new System.Drawing.Point(178, 110);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(150, 22);
            this.panel5.TabIndex = 15;
            // 
            // radioButtonOne
            // 
            this.radioButtonOne.AutoSize = true;
            this.radioButtonOne.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOne.Name = "radioButtonOne";
            this.radioButtonOne.Size = new System.Drawing.Size(54, 16);
            this.radioButtonOne.TabIndex = 0;
            this.radioButtonOne.TabStop = true;
            this.radioButtonOne.Text = "片方向";
            this.radioButtonOne.UseVisualStyleBackColor = true;
            this.radioButtonOne.CheckedChanged += new System.EventHandler(this.radioButtonOne_CheckedChanged);
            // 
            // radioButtonTwo
            // 
            this.radioButtonTwo.AutoSize = true;
            this.radioButtonTwo.Checked = true;
            this.radioButtonTwo.Location = new System.Drawing.Point(74, 3);
            this.radioButtonTwo.Name = "radioButtonTwo";
            this.radioButtonTwo.Size = new System.Drawing.Size(42, 16);
            this.radioButtonTwo.TabIndex = 1;
            this.radioButtonTwo.TabStop = true;
            this.radioButtonTwo.Text = "左右";
            this.radioButtonTwo.UseVisualStyleBackColor = true;
            this.radioButtonTwo.CheckedChanged += new System.EventHandler(this.radioButtonTwo_CheckedChanged);
            // 
            // checkBoxDownStrat
            // 
            this.checkBoxDownStrat.AutoSize = true;
            this.checkBoxDownStrat.Location = new System.Drawing.Point(182, 142);
            this.checkBoxDownStrat.Name = "checkBoxDownStrat";
            this.checkBoxDownStrat.Size = new System.Drawing.Size(102, 16);
            this.checkBoxDownStrat.TabIndex = 16;
            this.checkBoxDownStrat.Text = "降下位置を指定";
            this.checkBoxDownStrat.UseVisualStyleBackColor = true;
            this.checkBoxDownStrat.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // groupBoxStart
            // 
            this.groupBoxStart.Controls.Add(this.label21);
            this.groupBoxStart.Controls.Add(this.tBDownStertX1);
            this.groupBoxStart.Controls.Add(this.label32);
            this.groupBoxStart.Controls.Add(this.tBDownStertY1);
            this.groupBoxStart.Location = new System.Drawing.Point(178, 162);
            this.groupBoxStart.Name = "groupBoxStart";
            this.groupBoxStart.Size = new System.Drawing.Size(190, 48);
            this.groupBoxStart.TabIndex = 17;
            this.groupBoxStart.TabStop = false;
            this.groupBoxStart.Text = "降下位置（1番目）";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(7, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "X";
            // 
            // tBDownStertX1
            // 
            this.tBDownStertX1.Location = new System.Drawing.Point(22, 19);
            this.tBDownStertX1.Name = "tBDownStertX1";
            this.tBDownStertX1.Size = new System.Drawing.Size(60, 19);
            this.tBDownStertX1.TabIndex = 1;
            this.tBDownStertX1.Text = "0";
            this.tBDownStertX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(96, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(7, 12);
            this.label32.TabIndex = 2;
            this.label32.Text = "Y";
            // 
            // tBDownStertY1
            // 
            this.tBDownStertY1.Location = new System.Drawing.Point(110, 19);
            this.tBDownStertY1.Name = "tBDownStertY1";
            this.tBDownStertY1.Size = new System.Drawing.Size(60, 19);
            this.tBDownStertY1.TabIndex = 3;
            this.tBDownStertY1.Text = "0";
            this.tBDownStertY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.tBDownStertX2);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.tBDownStertY2);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.tBDownStertX3);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.tBDownStertY3);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.tBDownStertX4);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.tBDownStertY4);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.tBDownStertX5);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.tBDownStertY5);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.tBDownStertX6);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.tBDownStertY6);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.tBDownStertX7);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.tBDownStertY7);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.tBDownStertX8);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.tBDownStertY8);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.tBDownStertX9);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.tBDownStertY9);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.tBDownStertX10);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.tBDownStertY10);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.tBDownStertX11);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.tBDownStertY11);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(436, 236);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(13, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "X2";
            // 
            // tBDownStertX2
            // 
            this.tBDownStertX2.Location = new System.Drawing.Point(34, 12);
            this.tBDownStertX2.Name = "tBDownStertX2";
            this.tBDownStertX2.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX2.TabIndex = 1;
            this.tBDownStertX2.Text = "0";
            this.tBDownStertX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(116, 15);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(13, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "Y2";
            // 
            // tBDownStertY2
            // 
            this.tBDownStertY2.Location = new System.Drawing.Point(142, 12);
            this.tBDownStertY2.Name = "tBDownStertY2";
            this.tBDownStertY2.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY2.TabIndex = 3;
            this.tBDownStertY2.Text = "0";
            this.tBDownStertY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 42);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 12);
            this.label38.TabIndex = 4;
            this.label38.Text = "X3";
            // 
            // tBDownStertX3
            // 
            this.tBDownStertX3.Location = new System.Drawing.Point(34, 39);
            this.tBDownStertX3.Name = "tBDownStertX3";
            this.tBDownStertX3.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX3.TabIndex = 5;
            this.tBDownStertX3.Text = "0";
            this.tBDownStertX3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(116, 42);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(13, 12);
            this.label39.TabIndex = 6;
            this.label39.Text = "Y3";
            // 
            // tBDownStertY3
            // 
            this.tBDownStertY3.Location = new System.Drawing.Point(142, 39);
            this.tBDownStertY3.Name = "tBDownStertY3";
            this.tBDownStertY3.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY3.TabIndex = 7;
            this.tBDownStertY3.Text = "0";
            this.tBDownStertY3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 69);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(13, 12);
            this.label42.TabIndex = 8;
            this.label42.Text = "X4";
            // 
            // tBDownStertX4
            // 
            this.tBDownStertX4.Location = new System.Drawing.Point(34, 66);
            this.tBDownStertX4.Name = "tBDownStertX4";
            this.tBDownStertX4.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX4.TabIndex = 9;
            this.tBDownStertX4.Text = "0";
            this.tBDownStertX4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(116, 69);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(13, 12);
            this.label43.TabIndex = 10;
            this.label43.Text = "Y4";
            // 
            // tBDownStertY4
            // 
            this.tBDownStertY4.Location = new System.Drawing.Point(142, 66);
            this.tBDownStertY4.Name = "tBDownStertY4";
            this.tBDownStertY4.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY4.TabIndex = 11;
            this.tBDownStertY4.Text = "0";
            this.tBDownStertY4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 96);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(13, 12);
            this.label40.TabIndex = 12;
            this.label40.Text = "X5";
            // 
            // tBDownStertX5
            // 
            this.tBDownStertX5.Location = new System.Drawing.Point(34, 93);
            this.tBDownStertX5.Name = "tBDownStertX5";
            this.tBDownStertX5.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX5.TabIndex = 13;
            this.tBDownStertX5.Text = "0";
            this.tBDownStertX5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(116, 96);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(13, 12);
            this.label41.TabIndex = 14;
            this.label41.Text = "Y5";
            // 
            // tBDownStertY5
            // 
            this.tBDownStertY5.Location = new System.Drawing.Point(142, 93);
            this.tBDownStertY5.Name = "tBDownStertY5";
            this.tBDownStertY5.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY5.TabIndex = 15;
            this.tBDownStertY5.Text = "0";
            this.tBDownStertY5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 123);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(13, 12);
            this.label44.TabIndex = 16;
            this.label44.Text = "X6";
            // 
            // tBDownStertX6
            // 
            this.tBDownStertX6.Location = new System.Drawing.Point(34, 120);
            this.tBDownStertX6.Name = "tBDownStertX6";
            this.tBDownStertX6.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX6.TabIndex = 17;
            this.tBDownStertX6.Text = "0";
            this.tBDownStertX6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(116, 123);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(13, 12);
            this.label45.TabIndex = 18;
            this.label45.Text = "Y6";
            // 
            // tBDownStertY6
            // 
            this.tBDownStertY6.Location = new System.Drawing.Point(142, 120);
            this.tBDownStertY6.Name = "tBDownStertY6";
            this.tBDownStertY6.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY6.TabIndex = 19;
            this.tBDownStertY6.Text = "0";
            this.tBDownStertY6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(226, 15);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(13, 12);
            this.label54.TabIndex = 20;
            this.label54.Text = "X7";
            // 
            // tBDownStertX7
            // 
            this.tBDownStertX7.Location = new System.Drawing.Point(252, 12);
            this.tBDownStertX7.Name = "tBDownStertX7";
            this.tBDownStertX7.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX7.TabIndex = 21;
            this.tBDownStertX7.Text = "0";
            this.tBDownStertX7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(334, 15);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(13, 12);
            this.label55.TabIndex = 22;
            this.label55.Text = "Y7";
            // 
            // tBDownStertY7
            // 
            this.tBDownStertY7.Location = new System.Drawing.Point(360, 12);
            this.tBDownStertY7.Name = "tBDownStertY7";
            this.tBDownStertY7.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY7.TabIndex = 23;
            this.tBDownStertY7.Text = "0";
            this.tBDownStertY7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(226, 42);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(13, 12);
            this.label52.TabIndex = 24;
            this.label52.Text = "X8";
            // 
            // tBDownStertX8
            // 
            this.tBDownStertX8.Location = new System.Drawing.Point(252, 39);
            this.tBDownStertX8.Name = "tBDownStertX8";
            this.tBDownStertX8.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX8.TabIndex = 25;
            this.tBDownStertX8.Text = "0";
            this.tBDownStertX8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(334, 42);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(13, 12);
            this.label53.TabIndex = 26;
            this.label53.Text = "Y8";
            // 
            // tBDownStertY8
            // 
            this.tBDownStertY8.Location = new System.Drawing.Point(360, 39);
            this.tBDownStertY8.Name = "tBDownStertY8";
            this.tBDownStertY8.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY8.TabIndex = 27;
            this.tBDownStertY8.Text = "0";
            this.tBDownStertY8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(226, 69);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 12);
            this.label50.TabIndex = 28;
            this.label50.Text = "X9";
            // 
            // tBDownStertX9
            // 
            this.tBDownStertX9.Location = new System.Drawing.Point(252, 66);
            this.tBDownStertX9.Name = "tBDownStertX9";
            this.tBDownStertX9.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX9.TabIndex = 29;
            this.tBDownStertX9.Text = "0";
            this.tBDownStertX9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(334, 69);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(13, 12);
            this.label51.TabIndex = 30;
            this.label51.Text = "Y9";
            // 
            // tBDownStertY9
            // 
            this.tBDownStertY9.Location = new System.Drawing.Point(360, 66);
            this.tBDownStertY9.Name = "tBDownStertY9";
            this.tBDownStertY9.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY9.TabIndex = 31;
            this.tBDownStertY9.Text = "0";
            this.tBDownStertY9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(226, 96);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(19, 12);
            this.label48.TabIndex = 32;
            this.label48.Text = "X10";
            // 
            // tBDownStertX10
            // 
            this.tBDownStertX10.Location = new System.Drawing.Point(252, 93);
            this.tBDownStertX10.Name = "tBDownStertX10";
            this.tBDownStertX10.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX10.TabIndex = 33;
            this.tBDownStertX10.Text = "0";
            this.tBDownStertX10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(334, 96);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(19, 12);
            this.label49.TabIndex = 34;
            this.label49.Text = "Y10";
            // 
            // tBDownStertY10
            // 
            this.tBDownStertY10.Location = new System.Drawing.Point(360, 93);
            this.tBDownStertY10.Name = "tBDownStertY10";
            this.tBDownStertY10.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY10.TabIndex = 35;
            this.tBDownStertY10.Text = "0";
            this.tBDownStertY10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(226, 123);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(19, 12);
            this.label46.TabIndex = 36;
            this.label46.Text = "X11";
            // 
            // tBDownStertX11
            // 
            this.tBDownStertX11.Location = new System.Drawing.Point(252, 120);
            this.tBDownStertX11.Name = "tBDownStertX11";
            this.tBDownStertX11.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertX11.TabIndex = 37;
            this.tBDownStertX11.Text = "0";
            this.tBDownStertX11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertX11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(334, 123);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(19, 12);
            this.label47.TabIndex = 38;
            this.label47.Text = "Y11";
            // 
            // tBDownStertY11
            // 
            this.tBDownStertY11.Location = new System.Drawing.Point(360, 120);
            this.tBDownStertY11.Name = "tBDownStertY11";
            this.tBDownStertY11.Size = new System.Drawing.Size(70, 19);
            this.tBDownStertY11.TabIndex = 39;
            this.tBDownStertY11.Text = "0";
            this.tBDownStertY11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBDownStertY11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new System.Drawing.Point(3, 73);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(444, 262);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Visible = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.F1radioB_Text_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.labelGm);
            this.tabPage5.Controls.Add(this.textBoxGm);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.textBoxGz);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.textBoxGx);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.textBoxTipA);
            this.tabPage5.Controls.Add(this.label28);
            this.tabPage5.Controls.Add(this.textBoxRootA);
            this.tabPage5.Controls.Add(this.label30);
            this.tabPage5.Controls.Add(this.textBoxChaTip);
            this.tabPage5.Controls.Add(this.label31);
            this.tabPage5.Controls.Add(this.textBoxChaRoot);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.textBoxSeg);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.checkBoxGC);
            this.tabPage5.Controls.Add(this.textBoxGCD);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.labelGPD);
            this.tabPage5.Controls.Add(this.labelGCP);
            this.tabPage5.Controls.Add(this.labelGTD);
            this.tabPage5.Controls.Add(this.labelGRD);
            this.tabPage5.Controls.Add(this.buttonMakeGear);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(436, 236);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "歯車";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // labelGm
            // 
            this.labelGm.AutoSize = true;
            this.labelGm.Location = new System.Drawing.Point(6, 11);
            this.labelGm.Name = "labelGm";
            this.labelGm.Size = new System.Drawing.Size(61, 12);
            this.labelGm.TabIndex = 0;
            this.labelGm.Text = "モジュール";
            // 
            // textBoxGm
            // 
            this.textBoxGm.Location = new System.Drawing.Point(80, 8);
            this.textBoxGm.Name = "textBoxGm";
            this.textBoxGm.Size = new System.Drawing.Size(52, 19);
            this.textBoxGm.TabIndex = 1;
            this.textBoxGm.Text = "2.0";
            this.textBoxGm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxGm.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "歯数";
            // 
            // textBoxGz
            // 
            this.textBoxGz.Location = new System.Drawing.Point(80, 33);
            this.textBoxGz.Name = "textBoxGz";
            this.textBoxGz.Size = new System.Drawing.Size(52, 19);
            this.textBoxGz.TabIndex = 3;
            this.textBoxGz.Text = "20";
            this.textBoxGz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxGz.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "転位係数";
            // 
            // textBoxGx
            // 
            this.textBoxGx.Location = new System.Drawing.Point(80, 58);
            this.textBoxGx.Name = "textBoxGx";
            this.textBoxGx.Size = new System.Drawing.Size(52, 19);
            this.textBoxGx.TabIndex = 5;
            this.textBoxGx.Text = "0.0";
            this.textBoxGx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxGx.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "歯先径 補正";
            // 
            // textBoxTipA
            // 
            this.textBoxTipA.Location = new System.Drawing.Point(80, 83);
            this.textBoxTipA.Name = "textBoxTipA";
            this.textBoxTipA.Size = new System.Drawing.Size(52, 19);
            this.textBoxTipA.TabIndex = 7;
            this.textBoxTipA.Text = "0.0";
            this.textBoxTipA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxTipA, "歯先円の直径に加える値 (mm)");
            this.textBoxTipA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxTipA.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 111);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "歯底径 補正";
            // 
            // textBoxRootA
            // 
            this.textBoxRootA.Location = new System.Drawing.Point(80, 108);
            this.textBoxRootA.Name = "textBoxRootA";
            this.textBoxRootA.Size = new System.Drawing.Size(52, 19);
            this.textBoxRootA.TabIndex = 9;
            this.textBoxRootA.Text = "0.0";
            this.textBoxRootA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxRootA, "歯底円の直径に加える値 (mm)");
            this.textBoxRootA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxRootA.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 136);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 12);
            this.label30.TabIndex = 10;
            this.label30.Text = "歯先 C面";
            // 
            // textBoxChaTip
            // 
            this.textBoxChaTip.Location = new System.Drawing.Point(80, 133);
            this.textBoxChaTip.Name = "textBoxChaTip";
            this.textBoxChaTip.Size = new System.Drawing.Size(52, 19);
            this.textBoxChaTip.TabIndex = 11;
            this.textBoxChaTip.Text = "0.1";
            this.textBoxChaTip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxChaTip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxChaTip.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 161);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(49, 12);
            this.label31.TabIndex = 12;
            this.label31.Text = "歯底 C面";
            // 
            // textBoxChaRoot
            // 
            this.textBoxChaRoot.Location = new System.Drawing.Point(80, 158);
            this.textBoxChaRoot.Name = "textBoxChaRoot";
            this.textBoxChaRoot.Size = new System.Drawing.Size(52, 19);
            this.textBoxChaRoot.TabIndex = 13;
            this.textBoxChaRoot.Text = "0.2";
            this.textBoxChaRoot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxChaRoot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxChaRoot.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "分割数";
            // 
            // textBoxSeg
            // 
            this.textBoxSeg.Location = new System.Drawing.Point(80, 183);
            this.textBoxSeg.Name = "textBoxSeg";
            this.textBoxSeg.Size = new System.Drawing.Size(52, 19);
            this.textBoxSeg.TabIndex = 15;
            this.textBoxSeg.Text = "10";
            this.textBoxSeg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxSeg, "インボリュート曲線の分割数");
            this.textBoxSeg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxSeg.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxGS);
            this.groupBox2.Controls.Add(this.labelGSX);
            this.groupBox2.Controls.Add(this.textBoxGSX);
            this.groupBox2.Controls.Add(this.labelGSY);
            this.groupBox2.Controls.Add(this.textBoxGSY);
            this.groupBox2.Controls.Add(this.labelGSD);
            this.groupBox2.Controls.Add(this.textBoxGSD);
            this.groupBox2.Location = new System.Drawing.Point(144, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(168, 92);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // checkBoxGS
            // 
            this.checkBoxGS.AutoSize = true;
            this.checkBoxGS.Checked = true;
            this.checkBoxGS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGS.Location = new System.Drawing.Point(8, 16);
            this.checkBoxGS.Name = "checkBoxGS";
            this.checkBoxGS.Size = new System.Drawing.Size(78, 16);
            this.checkBoxGS.TabIndex = 0;
            this.checkBoxGS.Text = "スキャン円";
            this.checkBoxGS.UseVisualStyleBackColor = true;
            this.checkBoxGS.CheckedChanged += new System.EventHandler(this.checkBoxGS_CheckedChanged);
            // 
            // labelGSX
            // 
            this.labelGSX.AutoSize = true;
            this.labelGSX.Location = new System.Drawing.Point(8, 43);
            this.labelGSX.Name = "labelGSX";
            this.labelGSX.Size = new System.Drawing.Size(7, 12);
            this.labelGSX.TabIndex = 1;
            this.labelGSX.Text = "X";
            // 
            // textBoxGSX
            // 
            this.textBoxGSX.Location = new System.Drawing.Point(22, 40);
            this.textBoxGSX.Name = "textBoxGSX";
            this.textBoxGSX.Size = new System.Drawing.Size(56, 19);
            this.textBoxGSX.TabIndex = 2;
            this.textBoxGSX.Text = "45.0";
            this.textBoxGSX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGSX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxGSX.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // labelGSY
            // 
            this.labelGSY.AutoSize = true;
            this.labelGSY.Location = new System.Drawing.Point(86, 43);
            this.labelGSY.Name = "labelGSY";
            this.labelGSY.Size = new System.Drawing.Size(7, 12);
            this.labelGSY.TabIndex = 3;
            this.labelGSY.Text = "Y";
            // 
            // textBoxGSY
            // 
            this.textBoxGSY.Location = new System.Drawing.Point(100, 40);
            this.textBoxGSY.Name = "textBoxGSY";
            this.textBoxGSY.Size = new System.Drawing.Size(56, 19);
            this.textBoxGSY.TabIndex = 4;
            this.textBoxGSY.Text = "0.0";
            this.textBoxGSY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGSY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxGSY.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // labelGSD
            // 
            this.labelGSD.AutoSize = true;
            this.labelGSD.Location = new System.Drawing.Point(8, 68);
            this.labelGSD.Name = "labelGSD";
            this.labelGSD.Size = new System.Drawing.Size(13, 12);
            this.labelGSD.TabIndex = 5;
            this.labelGSD.Text = "径";
            // 
            // textBoxGSD
            // 
            this.textBoxGSD.Location = new System.Drawing.Point(32, 65);
            this.textBoxGSD.Name = "textBoxGSD";
            this.textBoxGSD.Size = new System.Drawing.Size(56, 19);
            this.textBoxGSD.TabIndex = 6;
            this.textBoxGSD.Text = "3.0";
            this.textBoxGSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGSD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxGSD.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // checkBoxGC
            // 
            this.checkBoxGC.AutoSize = true;
            this.checkBoxGC.Checked = true;
            this.checkBoxGC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGC.Location = new System.Drawing.Point(150, 106);
            this.checkBoxGC.Name = "checkBoxGC";
            this.checkBoxGC.Size = new System.Drawing.Size(72, 16);
            this.checkBoxGC.TabIndex = 17;
            this.checkBoxGC.Text = "原点円 径";
            this.checkBoxGC.UseVisualStyleBackColor = true;
            this.checkBoxGC.CheckedChanged += new System.EventHandler(this.checkBoxGC_CheckedChanged);
            // 
            // textBoxGCD
            // 
            this.textBoxGCD.Location = new System.Drawing.Point(246, 104);
            this.textBoxGCD.Name = "textBoxGCD";
            this.textBoxGCD.Size = new System.Drawing.Size(56, 19);
            this.textBoxGCD.TabIndex = 18;
            this.textBoxGCD.Text = "10.0";
            this.textBoxGCD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGCD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxGCD.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelFirDeg);
            this.groupBox3.Controls.Add(this.textBoxFirDeg);
            this.groupBox3.Controls.Add(this.checkBoxGA);
            this.groupBox3.Location = new System.Drawing.Point(144, 132);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(168, 70);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // labelFirDeg
            // 
            this.labelFirDeg.AutoSize = true;
            this.labelFirDeg.Location = new System.Drawing.Point(8, 21);
            this.labelFirDeg.Name = "labelFirDeg";
            this.labelFirDeg.Size = new System.Drawing.Size(49, 12);
            this.labelFirDeg.TabIndex = 0;
            this.labelFirDeg.Text = "開始角度";
            // 
            // textBoxFirDeg
            // 
            this.textBoxFirDeg.Location = new System.Drawing.Point(100, 18);
            this.textBoxFirDeg.Name = "textBoxFirDeg";
            this.textBoxFirDeg.Size = new System.Drawing.Size(56, 19);
            this.textBoxFirDeg.TabIndex = 1;
            this.textBoxFirDeg.Text = "0";
            this.textBoxFirDeg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFirDeg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxFirDeg.MouseLeave += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // checkBoxGA
            // 
            this.checkBoxGA.AutoSize = true;
            this.checkBoxGA.Checked = true;
            this.checkBoxGA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGA.Location = new System.Drawing.Point(10, 46);
            this.checkBoxGA.Name = "checkBoxGA";
            this.checkBoxGA.Size = new System.Drawing.Size(78, 16);
            this.checkBoxGA.TabIndex = 2;
            this.checkBoxGA.Text = "圧力角 20°";
            this.checkBoxGA.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.checkBoxGA, "チェックなしは 14.5°");
            this.checkBoxGA.CheckedChanged += new System.EventHandler(this.F1tGear_MouseLeave);
            // 
            // labelGPD
            // 
            this.labelGPD.AutoSize = true;
            this.labelGPD.Location = new System.Drawing.Point(324, 11);
            this.labelGPD.Name = "labelGPD";
            this.labelGPD.Size = new System.Drawing.Size(61, 12);
            this.labelGPD.TabIndex = 20;
            this.labelGPD.Text = "ピッチ円：";
            // 
            // labelGCP
            // 
            this.labelGCP.AutoSize = true;
            this.labelGCP.Location = new System.Drawing.Point(324, 31);
            this.labelGCP.Name = "labelGCP";
            this.labelGCP.Size = new System.Drawing.Size(61, 12);
            this.labelGCP.TabIndex = 21;
            this.labelGCP.Text = "円ピッチ：";
            // 
            // labelGTD
            // 
            this.labelGTD.AutoSize = true;
            this.labelGTD.Location = new System.Drawing.Point(324, 51);
            this.labelGTD.Name = "labelGTD";
            this.labelGTD.Size = new System.Drawing.Size(49, 12);
            this.labelGTD.TabIndex = 22;
            this.labelGTD.Text = "歯先円：";
            // 
            // labelGRD
            // 
            this.labelGRD.AutoSize = true;
            this.labelGRD.Location = new System.Drawing.Point(324, 71);
            this.labelGRD.Name = "labelGRD";
            this.labelGRD.Size = new System.Drawing.Size(49, 12);
            this.labelGRD.TabIndex = 23;
            this.labelGRD.Text = "歯底円：";
            // 
            // buttonMakeGear
            // 
            this.buttonMakeGear.Location = new System.Drawing.Point(326, 200);
            this.buttonMakeGear.Name = "buttonMakeGear";
            this.buttonMakeGear.Size = new System.Drawing.Size(104, 28);
            this.buttonMakeGear.TabIndex = 24;
            this.buttonMakeGear.Text = "歯車作成";
            this.buttonMakeGear.UseVisualStyleBackColor = true;
            this.buttonMakeGear.Click += new System.EventHandler(this.buttonMakeGear_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.F1textAL);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.F1comboBox1);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.label64);
            this.tabPage3.Controls.Add(this.F1tMovTX);
            this.tabPage3.Controls.Add(this.label59);
            this.tabPage3.Controls.Add(this.F1tMovTY);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.F1tTextS);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.F1tTextW);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.F1tTextH);
            this.tabPage3.Controls.Add(this.labelAT);
            this.tabPage3.Controls.Add(this.F1tTextA);
            this.tabPage3.Controls.Add(this.checkBoxTR);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.comboBoxAlign);
            this.tabPage3.Controls.Add(this.buttonOL);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(436, 236);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "文字";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // F1textAL
            // 
            this.F1textAL.Location = new System.Drawing.Point(6, 6);
            this.F1textAL.Multiline = true;
            this.F1textAL.Name = "F1textAL";
            this.F1textAL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.F1textAL.Size = new System.Drawing.Size(220, 70);
            this.F1textAL.TabIndex = 0;
            this.F1textAL.Text = "NC2T";
            this.F1toolTip1.SetToolTip(this.F1textAL, "輪郭にする文字列（改行で複数行）");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 87);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "フォント";
            // 
            // F1comboBox1
            // 
            this.F1comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F1comboBox1.FormattingEnabled = true;
            this.F1comboBox1.Location = new System.Drawing.Point(60, 84);
            this.F1comboBox1.Name = "F1comboBox1";
            this.F1comboBox1.Size = new System.Drawing.Size(166, 20);
            this.F1comboBox1.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxBezier);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.textBoxBezierV);
            this.groupBox5.Location = new System.Drawing.Point(6, 110);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(220, 46);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ベジェ曲線";
            // 
            // checkBoxBezier
            // 
            this.checkBoxBezier.AutoSize = true;
            this.checkBoxBezier.Checked = true;
            this.checkBoxBezier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBezier.Location = new System.Drawing.Point(8, 20);
            this.checkBoxBezier.Name = "checkBoxBezier";
            this.checkBoxBezier.Size = new System.Drawing.Size(66, 16);
            this.checkBoxBezier.TabIndex = 0;
            this.checkBoxBezier.Text = "分割する";
            this.checkBoxBezier.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(96, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "分割数";
            // 
            // textBoxBezierV
            // 
            this.textBoxBezierV.Location = new System.Drawing.Point(150, 19);
            this.textBoxBezierV.Name = "textBoxBezierV";
            this.textBoxBezierV.Size = new System.Drawing.Size(56, 19);
            this.textBoxBezierV.TabIndex = 2;
            this.textBoxBezierV.Text = "5";
            this.textBoxBezierV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBezierV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 171);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(37, 12);
            this.label64.TabIndex = 4;
            this.label64.Text = "移動 X";
            // 
            // F1tMovTX
            // 
            this.F1tMovTX.Location = new System.Drawing.Point(48, 168);
            this.F1tMovTX.Name = "F1tMovTX";
            this.F1tMovTX.Size = new System.Drawing.Size(60, 19);
            this.F1tMovTX.TabIndex = 5;
            this.F1tMovTX.Text = "0";
            this.F1tMovTX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tMovTX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(118, 171);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(7, 12);
            this.label59.TabIndex = 6;
            this.label59.Text = "Y";
            // 
            // F1tMovTY
            // 
            this.F1tMovTY.Location = new System.Drawing.Point(132, 168);
            this.F1tMovTY.Name = "F1tMovTY";
            this.F1tMovTY.Size = new System.Drawing.Size(60, 19);
            this.F1tMovTY.TabIndex = 7;
            this.F1tMovTY.Text = "0";
            this.F1tMovTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tMovTY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(240, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 12);
            this.label17.TabIndex = 8;
            this.label17.Text = "文字の大きさ";
            // 
            // F1tTextS
            // 
            this.F1tTextS.Location = new System.Drawing.Point(330, 8);
            this.F1tTextS.Name = "F1tTextS";
            this.F1tTextS.Size = new System.Drawing.Size(56, 19);
            this.F1tTextS.TabIndex = 9;
            this.F1tTextS.Text = "10";
            this.F1tTextS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tTextS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(240, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 12);
            this.label18.TabIndex = 10;
            this.label18.Text = "文字の幅（倍）";
            // 
            // F1tTextW
            // 
            this.F1tTextW.Location = new System.Drawing.Point(330, 33);
            this.F1tTextW.Name = "F1tTextW";
            this.F1tTextW.Size = new System.Drawing.Size(56, 19);
            this.F1tTextW.TabIndex = 11;
            this.F1tTextW.Text = "1.0";
            this.F1tTextW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tTextW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tTextW.MouseLeave += new System.EventHandler(this.F1tSXY_MouseLeave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(240, 61);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 12);
            this.label35.TabIndex = 12;
            this.label35.Text = "文字の間隔";
            // 
            // F1tTextH
            // 
            this.F1tTextH.Location = new System.Drawing.Point(330, 58);
            this.F1tTextH.Name = "F1tTextH";
            this.F1tTextH.Size = new System.Drawing.Size(56, 19);
            this.F1tTextH.TabIndex = 13;
            this.F1tTextH.Text = "0";
            this.F1tTextH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tTextH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // labelAT
            // 
            this.labelAT.AutoSize = true;
            this.labelAT.Location = new System.Drawing.Point(240, 86);
            this.labelAT.Name = "labelAT";
            this.labelAT.Size = new System.Drawing.Size(61, 12);
            this.labelAT.TabIndex = 14;
            this.labelAT.Text = "行列の角度";
            // 
            // F1tTextA
            // 
            this.F1tTextA.Location = new System.Drawing.Point(330, 83);
            this.F1tTextA.Name = "F1tTextA";
            this.F1tTextA.Size = new System.Drawing.Size(56, 19);
            this.F1tTextA.TabIndex = 15;
            this.F1tTextA.Text = "0";
            this.F1tTextA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tTextA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // checkBoxTR
            // 
            this.checkBoxTR.AutoSize = true;
            this.checkBoxTR.Location = new System.Drawing.Point(242, 110);
            this.checkBoxTR.Name = "checkBoxTR";
            this.checkBoxTR.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTR.TabIndex = 16;
            this.checkBoxTR.Text = "円弧に沿って配置";
            this.checkBoxTR.UseVisualStyleBackColor = true;
            this.checkBoxTR.CheckedChanged += new System.EventHandler(this.checkBoxTR_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.F1tTextHB);
            this.groupBox4.Location = new System.Drawing.Point(240, 130);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(146, 44);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            this.groupBox4.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(25, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "半径";
            // 
            // F1tTextHB
            // 
            this.F1tTextHB.Location = new System.Drawing.Point(82, 16);
            this.F1tTextHB.Name = "F1tTextHB";
            this.F1tTextHB.Size = new System.Drawing.Size(56, 19);
            this.F1tTextHB.TabIndex = 1;
            this.F1tTextHB.Text = "0";
            this.F1tTextHB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.F1tTextHB, "配置する円弧の半径 (mm)");
            this.F1tTextHB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // comboBoxAlign
            // 
            this.comboBoxAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlign.FormattingEnabled = true;
            this.comboBoxAlign.Location = new System.Drawing.Point(240, 180);
            this.comboBoxAlign.Name = "comboBoxAlign";
            this.comboBoxAlign.Size = new System.Drawing.Size(100, 20);
            this.comboBoxAlign.TabIndex = 18;
            this.comboBoxAlign.Visible = false;
            // 
            // buttonOL
            // 
            this.buttonOL.Location = new System.Drawing.Point(326, 200);
            this.buttonOL.Name = "buttonOL";
            this.buttonOL.Size = new System.Drawing.Size(104, 28);
            this.buttonOL.TabIndex = 19;
            this.buttonOL.Text = "文字輪郭作成";
            this.buttonOL.UseVisualStyleBackColor = true;
            this.buttonOL.Click += new System.EventHandler(this.buttonOL_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.labelSTLMaxMinX);
            this.tabPage9.Controls.Add(this.labelSTLMaxMinY);
            this.tabPage9.Controls.Add(this.labelSTLMaxMinZ);
            this.tabPage9.Controls.Add(this.label57);
            this.tabPage9.Controls.Add(this.textBoxSTL_ZCut);
            this.tabPage9.Controls.Add(this.btnSliceXY);
            this.tabPage9.Controls.Add(this.checkBoxSTLBox);
            this.tabPage9.Controls.Add(this.checkBoxSTLBoxCW);
            this.tabPage9.Controls.Add(this.groupBoxStlBox);
            this.tabPage9.Controls.Add(this.buttonSTLViwe);
            this.tabPage9.Controls.Add(this.checkBoxSTLViwe);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(436, 236);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "STL断面";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // labelSTLMaxMinX
            // 
            this.labelSTLMaxMinX.AutoSize = true;
            this.labelSTLMaxMinX.Location = new System.Drawing.Point(6, 8);
            this.labelSTLMaxMinX.Name = "labelSTLMaxMinX";
            this.labelSTLMaxMinX.Size = new System.Drawing.Size(19, 12);
            this.labelSTLMaxMinX.TabIndex = 0;
            this.labelSTLMaxMinX.Text = "X：";
            // 
            // labelSTLMaxMinY
            // 
            this.labelSTLMaxMinY.AutoSize = true;
            this.labelSTLMaxMinY.Location = new System.Drawing.Point(6, 26);
            this.labelSTLMaxMinY.Name = "labelSTLMaxMinY";
            this.labelSTLMaxMinY.Size = new System.Drawing.Size(19, 12);
            this.labelSTLMaxMinY.TabIndex = 1;
            this.labelSTLMaxMinY.Text = "Y：";
            // 
            // labelSTLMaxMinZ
            // 
            this.labelSTLMaxMinZ.AutoSize = true;
            this.labelSTLMaxMinZ.Location = new System.Drawing.Point(6, 44);
            this.labelSTLMaxMinZ.Name = "labelSTLMaxMinZ";
            this.labelSTLMaxMinZ.Size = new System.Drawing.Size(19, 12);
            this.labelSTLMaxMinZ.TabIndex = 2;
            this.labelSTLMaxMinZ.Text = "Z：";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 71);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(73, 12);
            this.label57.TabIndex = 3;
            this.label57.Text = "断面の高さ Z";
            // 
            // textBoxSTL_ZCut
            // 
            this.textBoxSTL_ZCut.Location = new System.Drawing.Point(86, 68);
            this.textBoxSTL_ZCut.Name = "textBoxSTL_ZCut";
            this.textBoxSTL_ZCut.Size = new System.Drawing.Size(60, 19);
            this.textBoxSTL_ZCut.TabIndex = 4;
            this.textBoxSTL_ZCut.Text = "0.0";
            this.textBoxSTL_ZCut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSTL_ZCut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxSTL_ZCut.MouseLeave += new System.EventHandler(this.textBoxSTL_ZCut_MouseLeave);
            // 
            // btnSliceXY
            // 
            this.btnSliceXY.Location = new System.Drawing.Point(152, 64);
            this.btnSliceXY.Name = "btnSliceXY";
            this.btnSliceXY.Size = new System.Drawing.Size(96, 26);
            this.btnSliceXY.TabIndex = 5;
            this.btnSliceXY.Text = "XY断面作成";
            this.btnSliceXY.UseVisualStyleBackColor = true;
            this.btnSliceXY.Click += new System.EventHandler(this.btnSliceXY_Click);
            // 
            // checkBoxSTLBox
            // 
            this.checkBoxSTLBox.AutoSize = true;
            this.checkBoxSTLBox.Location = new System.Drawing.Point(8, 98);
            this.checkBoxSTLBox.Name = "checkBoxSTLBox";
            this.checkBoxSTLBox.Size = new System.Drawing.Size(90, 16);
            this.checkBoxSTLBox.TabIndex = 6;
            this.checkBoxSTLBox.Text = "材料枠を追加";
            this.checkBoxSTLBox.UseVisualStyleBackColor = true;
            this.checkBoxSTLBox.CheckedChanged += new System.EventHandler(this.checkBoxSTLBox_CheckedChanged);
            // 
            // checkBoxSTLBoxCW
            // 
            this.checkBoxSTLBoxCW.AutoSize = true;
            this.checkBoxSTLBoxCW.Location = new System.Drawing.Point(130, 98);
            this.checkBoxSTLBoxCW.Name = "checkBoxSTLBoxCW";
            this.checkBoxSTLBoxCW.Size = new System.Drawing.Size(96, 16);
            this.checkBoxSTLBoxCW.TabIndex = 7;
            this.checkBoxSTLBoxCW.Text = "時計回り (CW)";
            this.checkBoxSTLBoxCW.UseVisualStyleBackColor = true;
            // 
            // groupBoxStlBox
            // 
            this.groupBoxStlBox.Controls.Add(this.radioButtonSTLPlus);
            this.groupBoxStlBox.Controls.Add(this.radioButtonSTL2Point);
            this.groupBoxStlBox.Controls.Add(this.label58);
            this.groupBoxStlBox.Controls.Add(this.tBstlXN);
            this.groupBoxStlBox.Controls.Add(this.tBstlXP);
            this.groupBoxStlBox.Controls.Add(this.tBstlYN);
            this.groupBoxStlBox.Controls.Add(this.tBstlYP);
            this.groupBoxStlBox.Location = new System.Drawing.Point(6, 118);
            this.groupBoxStlBox.Name = "groupBoxStlBox";
            this.groupBoxStlBox.Size = new System.Drawing.Size(276, 84);
            this.groupBoxStlBox.TabIndex = 8;
            this.groupBoxStlBox.TabStop = false;
            this.groupBoxStlBox.Text = "材料枠";
            this.groupBoxStlBox.Visible = false;
            // 
            // radioButtonSTLPlus
            // 
            this.radioButtonSTLPlus.AutoSize = true;
            this.radioButtonSTLPlus.Location = new System.Drawing.Point(8, 18);
            this.radioButtonSTLPlus.Name = "radioButtonSTLPlus";
            this.radioButtonSTLPlus.Size = new System.Drawing.Size(96, 16);
            this.radioButtonSTLPlus.TabIndex = 0;
            this.radioButtonSTLPlus.TabStop = true;
            this.radioButtonSTLPlus.Text = "STL範囲＋余白";
            this.radioButtonSTLPlus.UseVisualStyleBackColor = true;
            // 
            // radioButtonSTL2Point
            // 
            this.radioButtonSTL2Point.AutoSize = true;
            this.radioButtonSTL2Point.Checked = true;
            this.radioButtonSTL2Point.Location = new System.Drawing.Point(130, 18);
            this.radioButtonSTL2Point.Name = "radioButtonSTL2Point";
            this.radioButtonSTL2Point.Size = new System.Drawing.Size(60, 16);
            this.radioButtonSTL2Point.TabIndex = 1;
            this.radioButtonSTL2Point.TabStop = true;
            this.radioButtonSTL2Point.Text = "2点指定";
            this.radioButtonSTL2Point.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(8, 40);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(193, 12);
            this.label58.TabIndex = 2;
            this.label58.Text = "余白・座標（X−　X＋　Y−　Y＋）";
            // 
            // tBstlXN
            // 
            this.tBstlXN.Location = new System.Drawing.Point(8, 56);
            this.tBstlXN.Name = "tBstlXN";
            this.tBstlXN.Size = new System.Drawing.Size(60, 19);
            this.tBstlXN.TabIndex = 3;
            this.tBstlXN.Text = "-50";
            this.tBstlXN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.tBstlXN, "X− 側");
            this.tBstlXN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tBstlXN.MouseLeave += new System.EventHandler(this.textBoxSTL_ZCut_MouseLeave);
            // 
            // tBstlXP
            // 
            this.tBstlXP.Location = new System.Drawing.Point(74, 56);
            this.tBstlXP.Name = "tBstlXP";
            this.tBstlXP.Size = new System.Drawing.Size(60, 19);
            this.tBstlXP.TabIndex = 4;
            this.tBstlXP.Text = "50";
            this.tBstlXP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.tBstlXP, "X＋ 側");
            this.tBstlXP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tBstlXP.MouseLeave += new System.EventHandler(this.textBoxSTL_ZCut_MouseLeave);
            // 
            // tBstlYN
            // 
            this.tBstlYN.Location = new System.Drawing.Point(140, 56);
            this.tBstlYN.Name = "tBstlYN";
            this.tBstlYN.Size = new System.Drawing.Size(60, 19);
            this.tBstlYN.TabIndex = 5;
            this.tBstlYN.Text = "-50";
            this.tBstlYN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.tBstlYN, "Y− 側");
            this.tBstlYN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tBstlYN.MouseLeave += new System.EventHandler(this.textBoxSTL_ZCut_MouseLeave);
            // 
            // tBstlYP
            // 
            this.tBstlYP.Location = new System.Drawing.Point(206, 56);
            this.tBstlYP.Name = "tBstlYP";
            this.tBstlYP.Size = new System.Drawing.Size(60, 19);
            this.tBstlYP.TabIndex = 6;
            this.tBstlYP.Text = "50";
            this.tBstlYP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.tBstlYP, "Y＋ 側");
            this.tBstlYP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tBstlYP.MouseLeave += new System.EventHandler(this.textBoxSTL_ZCut_MouseLeave);
            // 
            // buttonSTLViwe
            // 
            this.buttonSTLViwe.Location = new System.Drawing.Point(300, 6);
            this.buttonSTLViwe.Name = "buttonSTLViwe";
            this.buttonSTLViwe.Size = new System.Drawing.Size(110, 26);
            this.buttonSTLViwe.TabIndex = 9;
            this.buttonSTLViwe.Text = "STL表示設定";
            this.buttonSTLViwe.UseVisualStyleBackColor = true;
            this.buttonSTLViwe.Visible = false;
            this.buttonSTLViwe.Click += new System.EventHandler(this.buttonSTLViwe_Click);
            // 
            // checkBoxSTLViwe
            // 
            this.checkBoxSTLViwe.AutoSize = true;
            this.checkBoxSTLViwe.Location = new System.Drawing.Point(302, 38);
            this.checkBoxSTLViwe.Name = "checkBoxSTLViwe";
            this.checkBoxSTLViwe.Size = new System.Drawing.Size(60, 16);
            this.checkBoxSTLViwe.TabIndex = 10;
            this.checkBoxSTLViwe.Text = "STL表示";
            this.checkBoxSTLViwe.UseVisualStyleBackColor = true;
            this.checkBoxSTLViwe.Visible = false;
            this.checkBoxSTLViwe.CheckedChanged += new System.EventHandler(this.checkBoxSTLViwe_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Location = new System.Drawing.Point(3, 73);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(444, 262);
            this.tabControl2.TabIndex = 3;
            this.tabControl2.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.labelCAM_Cir1);
            this.tabPage6.Controls.Add(this.textBoxCAM_Cir);
            this.tabPage6.Controls.Add(this.labelCAM_Cir2);
            this.tabPage6.Controls.Add(this.label20);
            this.tabPage6.Controls.Add(this.panel7);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.panel8);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.panel9);
            this.tabPage6.Controls.Add(this.checkBoxReturn);
            this.tabPage6.Controls.Add(this.checkBoxD);
            this.tabPage6.Controls.Add(this.checkBoxTD);
            this.tabPage6.Controls.Add(this.textBoxOffsetN);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(436, 236);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "外形輪郭（G41/G42）";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // labelCAM_Cir1
            // 
            this.labelCAM_Cir1.AutoSize = true;
            this.labelCAM_Cir1.Location = new System.Drawing.Point(6, 11);
            this.labelCAM_Cir1.Name = "labelCAM_Cir1";
            this.labelCAM_Cir1.Size = new System.Drawing.Size(61, 12);
            this.labelCAM_Cir1.TabIndex = 0;
            this.labelCAM_Cir1.Text = "開始円の径";
            // 
            // textBoxCAM_Cir
            // 
            this.textBoxCAM_Cir.Location = new System.Drawing.Point(80, 8);
            this.textBoxCAM_Cir.Name = "textBoxCAM_Cir";
            this.textBoxCAM_Cir.Size = new System.Drawing.Size(52, 19);
            this.textBoxCAM_Cir.TabIndex = 1;
            this.textBoxCAM_Cir.Text = "5.0";
            this.textBoxCAM_Cir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCAM_Cir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxCAM_Cir.MouseLeave += new System.EventHandler(this.textBoxCAM_Cir_MouseLeave);
            // 
            // labelCAM_Cir2
            // 
            this.labelCAM_Cir2.AutoSize = true;
            this.labelCAM_Cir2.Location = new System.Drawing.Point(136, 11);
            this.labelCAM_Cir2.Name = "labelCAM_Cir2";
            this.labelCAM_Cir2.Size = new System.Drawing.Size(43, 12);
            this.labelCAM_Cir2.TabIndex = 2;
            this.labelCAM_Cir2.Text = "mm 以下";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 37);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "加工の順序";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButtonOri);
            this.panel7.Controls.Add(this.radioButtonFr);
            this.panel7.Controls.Add(this.radioButtonCSm);
            this.panel7.Location = new System.Drawing.Point(4, 50);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(330, 22);
            this.panel7.TabIndex = 4;
            // 
            // radioButtonOri
            // 
            this.radioButtonOri.AutoSize = true;
            this.radioButtonOri.Checked = true;
            this.radioButtonOri.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOri.Name = "radioButtonOri";
            this.radioButtonOri.Size = new System.Drawing.Size(102, 16);
            this.radioButtonOri.TabIndex = 0;
            this.radioButtonOri.TabStop = true;
            this.radioButtonOri.Text = "原点から近い順";
            this.radioButtonOri.UseVisualStyleBackColor = true;
            // 
            // radioButtonFr
            // 
            this.radioButtonFr.AutoSize = true;
            this.radioButtonFr.Location = new System.Drawing.Point(118, 3);
            this.radioButtonFr.Name = "radioButtonFr";
            this.radioButtonFr.Size = new System.Drawing.Size(54, 16);
            this.radioButtonFr.TabIndex = 1;
            this.radioButtonFr.TabStop = true;
            this.radioButtonFr.Text = "近い順";
            this.radioButtonFr.UseVisualStyleBackColor = true;
            // 
            // radioButtonCSm
            // 
            this.radioButtonCSm.AutoSize = true;
            this.radioButtonCSm.Location = new System.Drawing.Point(190, 3);
            this.radioButtonCSm.Name = "radioButtonCSm";
            this.radioButtonCSm.Size = new System.Drawing.Size(90, 16);
            this.radioButtonCSm.TabIndex = 2;
            this.radioButtonCSm.TabStop = true;
            this.radioButtonCSm.Text = "小さい円から";
            this.radioButtonCSm.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 12);
            this.label23.TabIndex = 5;
            this.label23.Text = "分岐の選択";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButtonFirst);
            this.panel8.Controls.Add(this.radioButtonSecond);
            this.panel8.Location = new System.Drawing.Point(4, 92);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(330, 22);
            this.panel8.TabIndex = 6;
            // 
            // radioButtonFirst
            // 
            this.radioButtonFirst.AutoSize = true;
            this.radioButtonFirst.Checked = true;
            this.radioButtonFirst.Location = new System.Drawing.Point(3, 3);
            this.radioButtonFirst.Name = "radioButtonFirst";
            this.radioButtonFirst.Size = new System.Drawing.Size(60, 16);
            this.radioButtonFirst.TabIndex = 0;
            this.radioButtonFirst.TabStop = true;
            this.radioButtonFirst.Text = "第1候補";
            this.radioButtonFirst.UseVisualStyleBackColor = true;
            // 
            // radioButtonSecond
            // 
            this.radioButtonSecond.AutoSize = true;
            this.radioButtonSecond.Location = new System.Drawing.Point(90, 3);
            this.radioButtonSecond.Name = "radioButtonSecond";
            this.radioButtonSecond.Size = new System.Drawing.Size(60, 16);
            this.radioButtonSecond.TabIndex = 1;
            this.radioButtonSecond.TabStop = true;
            this.radioButtonSecond.Text = "第2候補";
            this.radioButtonSecond.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 121);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 12);
            this.label25.TabIndex = 7;
            this.label25.Text = "工具径補正";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radioButtonG41);
            this.panel9.Controls.Add(this.radioButtonG42);
            this.panel9.Controls.Add(this.radioButtonG40);
            this.panel9.Location = new System.Drawing.Point(4, 134);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(330, 22);
            this.panel9.TabIndex = 8;
            // 
            // radioButtonG41
            // 
            this.radioButtonG41.AutoSize = true;
            this.radioButtonG41.Checked = true;
            this.radioButtonG41.Location = new System.Drawing.Point(3, 3);
            this.radioButtonG41.Name = "radioButtonG41";
            this.radioButtonG41.Size = new System.Drawing.Size(36, 16);
            this.radioButtonG41.TabIndex = 0;
            this.radioButtonG41.TabStop = true;
            this.radioButtonG41.Text = "G41";
            this.radioButtonG41.UseVisualStyleBackColor = true;
            // 
            // radioButtonG42
            // 
            this.radioButtonG42.AutoSize = true;
            this.radioButtonG42.Location = new System.Drawing.Point(60, 3);
            this.radioButtonG42.Name = "radioButtonG42";
            this.radioButtonG42.Size = new System.Drawing.Size(36, 16);
            this.radioButtonG42.TabIndex = 1;
            this.radioButtonG42.TabStop = true;
            this.radioButtonG42.Text = "G42";
            this.radioButtonG42.UseVisualStyleBackColor = true;
            // 
            // radioButtonG40
            // 
            this.radioButtonG40.AutoSize = true;
            this.radioButtonG40.Location = new System.Drawing.Point(117, 3);
            this.radioButtonG40.Name = "radioButtonG40";
            this.radioButtonG40.Size = new System.Drawing.Size(78, 16);
            this.radioButtonG40.TabIndex = 2;
            this.radioButtonG40.TabStop = true;
            this.radioButtonG40.Text = "なし (G40)";
            this.radioButtonG40.UseVisualStyleBackColor = true;
            // 
            // checkBoxReturn
            // 
            this.checkBoxReturn.AutoSize = true;
            this.checkBoxReturn.Checked = true;
            this.checkBoxReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReturn.Location = new System.Drawing.Point(8, 164);
            this.checkBoxReturn.Name = "checkBoxReturn";
            this.checkBoxReturn.Size = new System.Drawing.Size(90, 16);
            this.checkBoxReturn.TabIndex = 9;
            this.checkBoxReturn.Text = "開始点へ戻る";
            this.checkBoxReturn.UseVisualStyleBackColor = true;
            // 
            // checkBoxD
            // 
            this.checkBoxD.AutoSize = true;
            this.checkBoxD.Checked = true;
            this.checkBoxD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxD.Location = new System.Drawing.Point(160, 164);
            this.checkBoxD.Name = "checkBoxD";
            this.checkBoxD.Size = new System.Drawing.Size(54, 16);
            this.checkBoxD.TabIndex = 10;
            this.checkBoxD.Text = "D 出力";
            this.checkBoxD.UseVisualStyleBackColor = true;
            this.checkBoxD.CheckedChanged += new System.EventHandler(this.checkBoxD_CheckedChanged);
            // 
            // checkBoxTD
            // 
            this.checkBoxTD.AutoSize = true;
            this.checkBoxTD.Location = new System.Drawing.Point(8, 189);
            this.checkBoxTD.Name = "checkBoxTD";
            this.checkBoxTD.Size = new System.Drawing.Size(120, 16);
            this.checkBoxTD.TabIndex = 11;
            this.checkBoxTD.Text = "補正番号 D を指定";
            this.checkBoxTD.UseVisualStyleBackColor = true;
            // 
            // textBoxOffsetN
            // 
            this.textBoxOffsetN.Location = new System.Drawing.Point(136, 187);
            this.textBoxOffsetN.Name = "textBoxOffsetN";
            this.textBoxOffsetN.Size = new System.Drawing.Size(40, 19);
            this.textBoxOffsetN.TabIndex = 12;
            this.textBoxOffsetN.Text = "1";
            this.textBoxOffsetN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxOffsetN, "工具径補正番号（チェックなしは工具番号）");
            this.textBoxOffsetN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxOffsetN.MouseLeave += new System.EventHandler(this.textBoxOffsetN_MouseLeave);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Location = new System.Drawing.Point(3, 73);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(444, 262);
            this.tabControl3.TabIndex = 4;
            this.tabControl3.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Controls.Add(this.textBoxCAM_CirH0);
            this.tabPage8.Controls.Add(this.label24);
            this.tabPage8.Controls.Add(this.textBoxCAM_CirH);
            this.tabPage8.Controls.Add(this.label26);
            this.tabPage8.Controls.Add(this.panel10);
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.checkBoxG81);
            this.tabPage8.Controls.Add(this.labelG1);
            this.tabPage8.Controls.Add(this.textBoxG1);
            this.tabPage8.Controls.Add(this.textBoxT1);
            this.tabPage8.Controls.Add(this.textBoxS1);
            this.tabPage8.Controls.Add(this.textBoxR1);
            this.tabPage8.Controls.Add(this.textBoxZ1);
            this.tabPage8.Controls.Add(this.textBoxF1);
            this.tabPage8.Controls.Add(this.labelP1);
            this.tabPage8.Controls.Add(this.textBoxP1);
            this.tabPage8.Controls.Add(this.checkBoxG83);
            this.tabPage8.Controls.Add(this.labelG2);
            this.tabPage8.Controls.Add(this.textBoxG2);
            this.tabPage8.Controls.Add(this.textBoxT2);
            this.tabPage8.Controls.Add(this.textBoxS2);
            this.tabPage8.Controls.Add(this.textBoxR2);
            this.tabPage8.Controls.Add(this.textBoxZ2);
            this.tabPage8.Controls.Add(this.textBoxF2);
            this.tabPage8.Controls.Add(this.label22);
            this.tabPage8.Controls.Add(this.textBoxQ2);
            this.tabPage8.Controls.Add(this.checkBoxG84);
            this.tabPage8.Controls.Add(this.labelG3);
            this.tabPage8.Controls.Add(this.textBoxG3);
            this.tabPage8.Controls.Add(this.textBoxT3);
            this.tabPage8.Controls.Add(this.textBoxS3);
            this.tabPage8.Controls.Add(this.textBoxR3);
            this.tabPage8.Controls.Add(this.textBoxZ3);
            this.tabPage8.Controls.Add(this.textBoxF3);
            this.tabPage8.Controls.Add(this.labelP3);
            this.tabPage8.Controls.Add(this.textBoxP3);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(436, 236);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "穴あけ";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 11);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "対象円の径";
            // 
            // textBoxCAM_CirH0
            // 
            this.textBoxCAM_CirH0.Location = new System.Drawing.Point(80, 8);
            this.textBoxCAM_CirH0.Name = "textBoxCAM_CirH0";
            this.textBoxCAM_CirH0.Size = new System.Drawing.Size(50, 19);
            this.textBoxCAM_CirH0.TabIndex = 1;
            this.textBoxCAM_CirH0.Text = "0.0";
            this.textBoxCAM_CirH0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCAM_CirH0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxCAM_CirH0.MouseLeave += new System.EventHandler(this.textBoxCAM_CirH_MouseLeave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(134, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "～";
            // 
            // textBoxCAM_CirH
            // 
            this.textBoxCAM_CirH.Location = new System.Drawing.Point(150, 8);
            this.textBoxCAM_CirH.Name = "textBoxCAM_CirH";
            this.textBoxCAM_CirH.Size = new System.Drawing.Size(50, 19);
            this.textBoxCAM_CirH.TabIndex = 3;
            this.textBoxCAM_CirH.Text = "5.0";
            this.textBoxCAM_CirH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCAM_CirH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxCAM_CirH.MouseLeave += new System.EventHandler(this.textBoxCAM_CirH_MouseLeave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(204, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(13, 12);
            this.label26.TabIndex = 4;
            this.label26.Text = "mm";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.radioButtonOriH);
            this.panel10.Controls.Add(this.radioButtonFrH);
            this.panel10.Controls.Add(this.radioButtonCSmH);
            this.panel10.Location = new System.Drawing.Point(4, 32);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(360, 22);
            this.panel10.TabIndex = 5;
            // 
            // radioButtonOriH
            // 
            this.radioButtonOriH.AutoSize = true;
            this.radioButtonOriH.Checked = true;
            this.radioButtonOriH.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOriH.Name = "radioButtonOriH";
            this.radioButtonOriH.Size = new System.Drawing.Size(102, 16);
            this.radioButtonOriH.TabIndex = 0;
            this.radioButtonOriH.TabStop = true;
            this.radioButtonOriH.Text = "原点から近い順";
            this.radioButtonOriH.UseVisualStyleBackColor = true;
            // 
            // radioButtonFrH
            // 
            this.radioButtonFrH.AutoSize = true;
            this.radioButtonFrH.Location = new System.Drawing.Point(118, 3);
            this.radioButtonFrH.Name = "radioButtonFrH";
            this.radioButtonFrH.Size = new System.Drawing.Size(54, 16);
            this.radioButtonFrH.TabIndex = 1;
            this.radioButtonFrH.TabStop = true;
            this.radioButtonFrH.Text = "近い順";
            this.radioButtonFrH.UseVisualStyleBackColor = true;
            // 
            // radioButtonCSmH
            // 
            this.radioButtonCSmH.AutoSize = true;
            this.radioButtonCSmH.Location = new System.Drawing.Point(190, 3);
            this.radioButtonCSmH.Name = "radioButtonCSmH";
            this.radioButtonCSmH.Size = new System.Drawing.Size(90, 16);
            this.radioButtonCSmH.TabIndex = 2;
            this.radioButtonCSmH.TabStop = true;
            this.radioButtonCSmH.Text = "小さい円から";
            this.radioButtonCSmH.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 64);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(283, 12);
            this.label27.TabIndex = 6;
            this.label27.Text = "G番号　T工具　S回転数　R点　Z深さ　F送り　Q / P";
            // 
            // checkBoxG81
            // 
            this.checkBoxG81.AutoSize = true;
            this.checkBoxG81.Checked = true;
            this.checkBoxG81.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxG81.Location = new System.Drawing.Point(8, 84);
            this.checkBoxG81.Name = "checkBoxG81";
            this.checkBoxG81.Size = new System.Drawing.Size(54, 16);
            this.checkBoxG81.TabIndex = 7;
            this.checkBoxG81.Text = "ドリル";
            this.checkBoxG81.UseVisualStyleBackColor = true;
            this.checkBoxG81.CheckedChanged += new System.EventHandler(this.checkBoxG81_CheckedChanged);
            // 
            // labelG1
            // 
            this.labelG1.AutoSize = true;
            this.labelG1.Location = new System.Drawing.Point(76, 85);
            this.labelG1.Name = "labelG1";
            this.labelG1.Size = new System.Drawing.Size(7, 12);
            this.labelG1.TabIndex = 8;
            this.labelG1.Text = "G";
            // 
            // textBoxG1
            // 
            this.textBoxG1.Location = new System.Drawing.Point(88, 82);
            this.textBoxG1.Name = "textBoxG1";
            this.textBoxG1.Size = new System.Drawing.Size(30, 19);
            this.textBoxG1.TabIndex = 9;
            this.textBoxG1.Text = "81";
            this.textBoxG1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxG1, "G番号");
            this.textBoxG1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxG1.MouseLeave += new System.EventHandler(this.textBoxCAM_CirH_MouseLeave);
            // 
            // textBoxT1
            // 
            this.textBoxT1.Location = new System.Drawing.Point(122, 82);
            this.textBoxT1.Name = "textBoxT1";
            this.textBoxT1.Size = new System.Drawing.Size(30, 19);
            this.textBoxT1.TabIndex = 10;
            this.textBoxT1.Text = "1";
            this.textBoxT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxT1, "工具番号 T");
            this.textBoxT1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxT1.MouseLeave += new System.EventHandler(this.textBoxT1_MouseLeave);
            // 
            // textBoxS1
            // 
            this.textBoxS1.Location = new System.Drawing.Point(156, 82);
            this.textBoxS1.Name = "textBoxS1";
            this.textBoxS1.Size = new System.Drawing.Size(44, 19);
            this.textBoxS1.TabIndex = 11;
            this.textBoxS1.Text = "1000";
            this.textBoxS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxS1, "主軸回転数 S");
            this.textBoxS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxS1.MouseLeave += new System.EventHandler(this.textBoxS1_MouseLeave);
            // 
            // textBoxR1
            // 
            this.textBoxR1.Location = new System.Drawing.Point(204, 82);
            this.textBoxR1.Name = "textBoxR1";
            this.textBoxR1.Size = new System.Drawing.Size(40, 19);
            this.textBoxR1.TabIndex = 12;
            this.textBoxR1.Text = "3.0";
            this.textBoxR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxR1, "R点");
            this.textBoxR1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxR1.MouseLeave += new System.EventHandler(this.textBoxR1_MouseLeave);
            // 
            // textBoxZ1
            // 
            this.textBoxZ1.Location = new System.Drawing.Point(248, 82);
            this.textBoxZ1.Name = "textBoxZ1";
            this.textBoxZ1.Size = new System.Drawing.Size(44, 19);
            this.textBoxZ1.TabIndex = 13;
            this.textBoxZ1.Text = "-3.0";
            this.textBoxZ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxZ1, "穴底 Z");
            this.textBoxZ1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxZ1.MouseLeave += new System.EventHandler(this.textBoxZ1_MouseLeave);
            // 
            // textBoxF1
            // 
            this.textBoxF1.Location = new System.Drawing.Point(296, 82);
            this.textBoxF1.Name = "textBoxF1";
            this.textBoxF1.Size = new System.Drawing.Size(40, 19);
            this.textBoxF1.TabIndex = 14;
            this.textBoxF1.Text = "100";
            this.textBoxF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxF1, "送り速度 F");
            this.textBoxF1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxF1.MouseLeave += new System.EventHandler(this.textBoxF1_MouseLeave);
            // 
            // labelP1
            // 
            this.labelP1.AutoSize = true;
            this.labelP1.Location = new System.Drawing.Point(342, 85);
            this.labelP1.Name = "labelP1";
            this.labelP1.Size = new System.Drawing.Size(7, 12);
            this.labelP1.TabIndex = 15;
            this.labelP1.Text = "P";
            // 
            // textBoxP1
            // 
            this.textBoxP1.Location = new System.Drawing.Point(356, 82);
            this.textBoxP1.Name = "textBoxP1";
            this.textBoxP1.Size = new System.Drawing.Size(40, 19);
            this.textBoxP1.TabIndex = 16;
            this.textBoxP1.Text = "0";
            this.textBoxP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxP1, "ドウェル P");
            this.textBoxP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxP1.MouseHover += new System.EventHandler(this.textBoxP1_MouseHover);
            // 
            // checkBoxG83
            // 
            this.checkBoxG83.AutoSize = true;
            this.checkBoxG83.Location = new System.Drawing.Point(8, 110);
            this.checkBoxG83.Name = "checkBoxG83";
            this.checkBoxG83.Size = new System.Drawing.Size(42, 16);
            this.checkBoxG83.TabIndex = 17;
            this.checkBoxG83.Text = "深穴";
            this.checkBoxG83.UseVisualStyleBackColor = true;
            this.checkBoxG83.CheckedChanged += new System.EventHandler(this.checkBoxG83_CheckedChanged);
            // 
            // labelG2
            // 
            this.labelG2.AutoSize = true;
            this.labelG2.Location = new System.Drawing.Point(76, 111);
            this.labelG2.Name = "labelG2";
            this.labelG2.Size = new System.Drawing.Size(7, 12);
            this.labelG2.TabIndex = 18;
            this.labelG2.Text = "G";
            // 
            // textBoxG2
            // 
            this.textBoxG2.Location = new System.Drawing.Point(88, 108);
            this.textBoxG2.Name = "textBoxG2";
            this.textBoxG2.Size = new System.Drawing.Size(30, 19);
            this.textBoxG2.TabIndex = 19;
            this.textBoxG2.Text = "83";
            this.textBoxG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxG2, "G番号");
            this.textBoxG2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxG2.MouseLeave += new System.EventHandler(this.textBoxCAM_CirH_MouseLeave);
            // 
            // textBoxT2
            // 
            this.textBoxT2.Location = new System.Drawing.Point(122, 108);
            this.textBoxT2.Name = "textBoxT2";
            this.textBoxT2.Size = new System.Drawing.Size(30, 19);
            this.textBoxT2.TabIndex = 20;
            this.textBoxT2.Text = "2";
            this.textBoxT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxT2, "工具番号 T");
            this.textBoxT2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxT2.MouseLeave += new System.EventHandler(this.textBoxT2_MouseLeave);
            // 
            // textBoxS2
            // 
            this.textBoxS2.Location = new System.Drawing.Point(156, 108);
            this.textBoxS2.Name = "textBoxS2";
            this.textBoxS2.Size = new System.Drawing.Size(44, 19);
            this.textBoxS2.TabIndex = 21;
            this.textBoxS2.Text = "800";
            this.textBoxS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxS2, "主軸回転数 S");
            this.textBoxS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxS2.MouseLeave += new System.EventHandler(this.textBoxS2_MouseLeave);
            // 
            // textBoxR2
            // 
            this.textBoxR2.Location = new System.Drawing.Point(204, 108);
            this.textBoxR2.Name = "textBoxR2";
            this.textBoxR2.Size = new System.Drawing.Size(40, 19);
            this.textBoxR2.TabIndex = 22;
            this.textBoxR2.Text = "3.0";
            this.textBoxR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxR2, "R点");
            this.textBoxR2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxR2.MouseLeave += new System.EventHandler(this.textBoxR2_MouseLeave);
            // 
            // textBoxZ2
            // 
            this.textBoxZ2.Location = new System.Drawing.Point(248, 108);
            this.textBoxZ2.Name = "textBoxZ2";
            this.textBoxZ2.Size = new System.Drawing.Size(44, 19);
            this.textBoxZ2.TabIndex = 23;
            this.textBoxZ2.Text = "-15.0";
            this.textBoxZ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxZ2, "穴底 Z");
            this.textBoxZ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxZ2.MouseLeave += new System.EventHandler(this.textBoxZ2_MouseLeave);
            // 
            // textBoxF2
            // 
            this.textBoxF2.Location = new System.Drawing.Point(296, 108);
            this.textBoxF2.Name = "textBoxF2";
            this.textBoxF2.Size = new System.Drawing.Size(40, 19);
            this.textBoxF2.TabIndex = 24;
            this.textBoxF2.Text = "100";
            this.textBoxF2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxF2, "送り速度 F");
            this.textBoxF2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxF2.MouseLeave += new System.EventHandler(this.textBoxF2_MouseLeave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(342, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(7, 12);
            this.label22.TabIndex = 25;
            this.label22.Text = "Q";
            // 
            // textBoxQ2
            // 
            this.textBoxQ2.Location = new System.Drawing.Point(356, 108);
            this.textBoxQ2.Name = "textBoxQ2";
            this.textBoxQ2.Size = new System.Drawing.Size(40, 19);
            this.textBoxQ2.TabIndex = 26;
            this.textBoxQ2.Text = "1.0";
            this.textBoxQ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxQ2, "1回の切込み量 Q");
            this.textBoxQ2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxQ2.MouseLeave += new System.EventHandler(this.textBoxQ2_MouseLeave);
            // 
            // checkBoxG84
            // 
            this.checkBoxG84.AutoSize = true;
            this.checkBoxG84.Location = new System.Drawing.Point(8, 136);
            this.checkBoxG84.Name = "checkBoxG84";
            this.checkBoxG84.Size = new System.Drawing.Size(54, 16);
            this.checkBoxG84.TabIndex = 27;
            this.checkBoxG84.Text = "タップ";
            this.checkBoxG84.UseVisualStyleBackColor = true;
            this.checkBoxG84.CheckedChanged += new System.EventHandler(this.checkBoxG84_CheckedChanged);
            // 
            // labelG3
            // 
            this.labelG3.AutoSize = true;
            this.labelG3.Location = new System.Drawing.Point(76, 137);
            this.labelG3.Name = "labelG3";
            this.labelG3.Size = new System.Drawing.Size(7, 12);
            this.labelG3.TabIndex = 28;
            this.labelG3.Text = "G";
            // 
            // textBoxG3
            // 
            this.textBoxG3.Location = new System.Drawing.Point(88, 134);
            this.textBoxG3.Name = "textBoxG3";
            this.textBoxG3.Size = new System.Drawing.Size(30, 19);
            this.textBoxG3.TabIndex = 29;
            this.textBoxG3.Text = "84";
            this.textBoxG3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxG3, "G番号");
            this.textBoxG3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxG3.MouseLeave += new System.EventHandler(this.textBoxCAM_CirH_MouseLeave);
            // 
            // textBoxT3
            // 
            this.textBoxT3.Location = new System.Drawing.Point(122, 134);
            this.textBoxT3.Name = "textBoxT3";
            this.textBoxT3.Size = new System.Drawing.Size(30, 19);
            this.textBoxT3.TabIndex = 30;
            this.textBoxT3.Text = "3";
            this.textBoxT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxT3, "工具番号 T");
            this.textBoxT3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxT3.MouseLeave += new System.EventHandler(this.textBoxT3_MouseLeave);
            // 
            // textBoxS3
            // 
            this.textBoxS3.Location = new System.Drawing.Point(156, 134);
            this.textBoxS3.Name = "textBoxS3";
            this.textBoxS3.Size = new System.Drawing.Size(44, 19);
            this.textBoxS3.TabIndex = 31;
            this.textBoxS3.Text = "500";
            this.textBoxS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxS3, "主軸回転数 S");
            this.textBoxS3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxS3.MouseLeave += new System.EventHandler(this.textBoxS3_MouseLeave);
            // 
            // textBoxR3
            // 
            this.textBoxR3.Location = new System.Drawing.Point(204, 134);
            this.textBoxR3.Name = "textBoxR3";
            this.textBoxR3.Size = new System.Drawing.Size(40, 19);
            this.textBoxR3.TabIndex = 32;
            this.textBoxR3.Text = "10.0";
            this.textBoxR3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxR3, "R点");
            this.textBoxR3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxR3.MouseLeave += new System.EventHandler(this.textBoxR3_MouseLeave);
            // 
            // textBoxZ3
            // 
            this.textBoxZ3.Location = new System.Drawing.Point(248, 134);
            this.textBoxZ3.Name = "textBoxZ3";
            this.textBoxZ3.Size = new System.Drawing.Size(44, 19);
            this.textBoxZ3.TabIndex = 33;
            this.textBoxZ3.Text = "-10.0";
            this.textBoxZ3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxZ3, "穴底 Z");
            this.textBoxZ3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxZ3.MouseLeave += new System.EventHandler(this.textBoxZ3_MouseLeave);
            // 
            // textBoxF3
            // 
            this.textBoxF3.Location = new System.Drawing.Point(296, 134);
            this.textBoxF3.Name = "textBoxF3";
            this.textBoxF3.Size = new System.Drawing.Size(40, 19);
            this.textBoxF3.TabIndex = 34;
            this.textBoxF3.Text = "500";
            this.textBoxF3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxF3, "送り速度 F");
            this.textBoxF3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxF3.MouseLeave += new System.EventHandler(this.textBoxF3_MouseLeave);
            // 
            // labelP3
            // 
            this.labelP3.AutoSize = true;
            this.labelP3.Location = new System.Drawing.Point(342, 137);
            this.labelP3.Name = "labelP3";
            this.labelP3.Size = new System.Drawing.Size(7, 12);
            this.labelP3.TabIndex = 35;
            this.labelP3.Text = "P";
            // 
            // textBoxP3
            // 
            this.textBoxP3.Location = new System.Drawing.Point(356, 134);
            this.textBoxP3.Name = "textBoxP3";
            this.textBoxP3.Size = new System.Drawing.Size(40, 19);
            this.textBoxP3.TabIndex = 36;
            this.textBoxP3.Text = "0";
            this.textBoxP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1toolTip1.SetToolTip(this.textBoxP3, "ドウェル P");
            this.textBoxP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxP3.MouseLeave += new System.EventHandler(this.textBoxP3_MouseLeave);
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage4);
            this.tabControl4.Controls.Add(this.tabPage10);
            this.tabControl4.Location = new System.Drawing.Point(3, 73);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(444, 262);
            this.tabControl4.TabIndex = 5;
            this.tabControl4.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.checkBoxDxfClean);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(436, 236);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "DXF読込";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // checkBoxDxfClean
            // 
            this.checkBoxDxfClean.AutoSize = true;
            this.checkBoxDxfClean.Location = new System.Drawing.Point(8, 10);
            this.checkBoxDxfClean.Name = "checkBoxDxfClean";
            this.checkBoxDxfClean.Size = new System.Drawing.Size(312, 16);
            this.checkBoxDxfClean.TabIndex = 0;
            this.checkBoxDxfClean.Text = "DXF読込時に図形を整理する（重複・微小要素の除去）";
            this.checkBoxDxfClean.UseVisualStyleBackColor = true;
            this.checkBoxDxfClean.CheckedChanged += new System.EventHandler(this.checkBoxDxfClean_CheckedChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.cBoxClipper2);
            this.tabPage10.Controls.Add(this.F1cBSnapV);
            this.tabPage10.Controls.Add(this.F1tSnapV);
            this.tabPage10.Controls.Add(this.label61);
            this.tabPage10.Controls.Add(this.tReSeg);
            this.tabPage10.Controls.Add(this.cMergCoLi);
            this.tabPage10.Controls.Add(this.label60);
            this.tabPage10.Controls.Add(this.tMergCoSeg1);
            this.tabPage10.Controls.Add(this.tMergCoSeg2);
            this.tabPage10.Controls.Add(this.cReArFrLi);
            this.tabPage10.Controls.Add(this.label62);
            this.tabPage10.Controls.Add(this.tReArFrLi1);
            this.tabPage10.Controls.Add(this.label63);
            this.tabPage10.Controls.Add(this.tReArFrLi2);
            this.tabPage10.Controls.Add(this.cMergCoAr);
            this.tabPage10.Controls.Add(this.groupBox6);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(436, 236);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "Clipper2";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // cBoxClipper2
            // 
            this.cBoxClipper2.AutoSize = true;
            this.cBoxClipper2.Checked = true;
            this.cBoxClipper2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxClipper2.ForeColor = System.Drawing.Color.OrangeRed;
            this.cBoxClipper2.Location = new System.Drawing.Point(8, 8);
            this.cBoxClipper2.Name = "cBoxClipper2";
            this.cBoxClipper2.Size = new System.Drawing.Size(168, 16);
            this.cBoxClipper2.TabIndex = 0;
            this.cBoxClipper2.Text = "Clipper2 でオフセットする";
            this.cBoxClipper2.UseVisualStyleBackColor = true;
            this.cBoxClipper2.CheckedChanged += new System.EventHandler(this.cBoxClipper2_CheckedChanged);
            // 
            // F1cBSnapV
            // 
            this.F1cBSnapV.AutoSize = true;
            this.F1cBSnapV.Location = new System.Drawing.Point(8, 36);
            this.F1cBSnapV.Name = "F1cBSnapV";
            this.F1cBSnapV.Size = new System.Drawing.Size(90, 16);
            this.F1cBSnapV.TabIndex = 1;
            this.F1cBSnapV.Text = "頂点スナップ";
            this.F1cBSnapV.UseVisualStyleBackColor = true;
            this.F1cBSnapV.CheckedChanged += new System.EventHandler(this.F1cBSnapV_CheckedChanged);
            // 
            // F1tSnapV
            // 
            this.F1tSnapV.Location = new System.Drawing.Point(150, 34);
            this.F1tSnapV.Name = "F1tSnapV";
            this.F1tSnapV.Size = new System.Drawing.Size(56, 19);
            this.F1tSnapV.TabIndex = 2;
            this.F1tSnapV.Text = "0.001";
            this.F1tSnapV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.F1tSnapV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.F1tSnapV.MouseLeave += new System.EventHandler(this.F1tSnapV_MouseLeave);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 62);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(115, 12);
            this.label61.TabIndex = 3;
            this.label61.Text = "微小線分の除去 (mm)";
            // 
            // tReSeg
            // 
            this.tReSeg.Location = new System.Drawing.Point(150, 59);
            this.tReSeg.Name = "tReSeg";
            this.tReSeg.Size = new System.Drawing.Size(56, 19);
            this.tReSeg.TabIndex = 4;
            this.tReSeg.Text = "0.001";
            this.tReSeg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tReSeg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tReSeg.MouseLeave += new System.EventHandler(this.F1tSnapV_MouseLeave);
            // 
            // cMergCoLi
            // 
            this.cMergCoLi.AutoSize = true;
            this.cMergCoLi.Checked = true;
            this.cMergCoLi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cMergCoLi.Location = new System.Drawing.Point(8, 88);
            this.cMergCoLi.Name = "cMergCoLi";
            this.cMergCoLi.Size = new System.Drawing.Size(78, 16);
            this.cMergCoLi.TabIndex = 5;
            this.cMergCoLi.Text = "線分の結合";
            this.cMergCoLi.UseVisualStyleBackColor = true;
            this.cMergCoLi.CheckedChanged += new System.EventHandler(this.cMergCoLi_CheckedChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(110, 90);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(79, 12);
            this.label60.TabIndex = 6;
            this.label60.Text = "許容差 / 角度";
            // 
            // tMergCoSeg1
            // 
            this.tMergCoSeg1.Location = new System.Drawing.Point(196, 87);
            this.tMergCoSeg1.Name = "tMergCoSeg1";
            this.tMergCoSeg1.Size = new System.Drawing.Size(50, 19);
            this.tMergCoSeg1.TabIndex = 7;
            this.tMergCoSeg1.Text = "0.01";
            this.tMergCoSeg1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tMergCoSeg1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tMergCoSeg1.MouseLeave += new System.EventHandler(this.F1tSnapV_MouseLeave);
            // 
            // tMergCoSeg2
            // 
            this.tMergCoSeg2.Location = new System.Drawing.Point(252, 87);
            this.tMergCoSeg2.Name = "tMergCoSeg2";
            this.tMergCoSeg2.Size = new System.Drawing.Size(50, 19);
            this.tMergCoSeg2.TabIndex = 8;
            this.tMergCoSeg2.Text = "0.01";
            this.tMergCoSeg2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tMergCoSeg2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tMergCoSeg2.MouseLeave += new System.EventHandler(this.F1tSnapV_MouseLeave);
            // 
            // cReArFrLi
            // 
            this.cReArFrLi.AutoSize = true;
            this.cReArFrLi.Checked = true;
            this.cReArFrLi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cReArFrLi.Location = new System.Drawing.Point(8, 114);
            this.cReArFrLi.Name = "cReArFrLi";
            this.cReArFrLi.Size = new System.Drawing.Size(90, 16);
            this.cReArFrLi.TabIndex = 9;
            this.cReArFrLi.Text = "線分を円弧へ";
            this.cReArFrLi.UseVisualStyleBackColor = true;
            this.cReArFrLi.CheckedChanged += new System.EventHandler(this.cMergCoLi_CheckedChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(110, 116);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(37, 12);
            this.label62.TabIndex = 10;
            this.label62.Text = "許容差";
            // 
            // tReArFrLi1
            // 
            this.tReArFrLi1.Location = new System.Drawing.Point(196, 113);
            this.tReArFrLi1.Name = "tReArFrLi1";
            this.tReArFrLi1.Size = new System.Drawing.Size(50, 19);
            this.tReArFrLi1.TabIndex = 11;
            this.tReArFrLi1.Text = "0.01";
            this.tReArFrLi1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tReArFrLi1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tReArFrLi1.MouseLeave += new System.EventHandler(this.F1tSnapV_MouseLeave);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(252, 116);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(25, 12);
            this.label63.TabIndex = 12;
            this.label63.Text = "点数";
            // 
            // tReArFrLi2
            // 
            this.tReArFrLi2.Location = new System.Drawing.Point(286, 113);
            this.tReArFrLi2.Name = "tReArFrLi2";
            this.tReArFrLi2.Size = new System.Drawing.Size(40, 19);
            this.tReArFrLi2.TabIndex = 13;
            this.tReArFrLi2.Text = "0.5";
            this.tReArFrLi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tReArFrLi2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.tReArFrLi2.MouseLeave += new System.EventHandler(this.F1tSnapV_MouseLeave);
            // 
            // cMergCoAr
            // 
            this.cMergCoAr.AutoSize = true;
            this.cMergCoAr.Checked = true;
            this.cMergCoAr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cMergCoAr.Location = new System.Drawing.Point(8, 140);
            this.cMergCoAr.Name = "cMergCoAr";
            this.cMergCoAr.Size = new System.Drawing.Size(78, 16);
            this.cMergCoAr.TabIndex = 14;
            this.cMergCoAr.Text = "円弧の結合";
            this.cMergCoAr.UseVisualStyleBackColor = true;
            this.cMergCoAr.CheckedChanged += new System.EventHandler(this.cMergCoLi_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rBCorner);
            this.groupBox6.Controls.Add(this.rBCornerC);
            this.groupBox6.Controls.Add(this.rBCornerR);
            this.groupBox6.Location = new System.Drawing.Point(330, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(100, 96);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "オフセットの角";
            // 
            // rBCorner
            // 
            this.rBCorner.AutoSize = true;
            this.rBCorner.Location = new System.Drawing.Point(10, 20);
            this.rBCorner.Name = "rBCorner";
            this.rBCorner.Size = new System.Drawing.Size(54, 16);
            this.rBCorner.TabIndex = 0;
            this.rBCorner.TabStop = true;
            this.rBCorner.Text = "とがり";
            this.rBCorner.UseVisualStyleBackColor = true;
            this.rBCorner.CheckedChanged += new System.EventHandler(this.rBCornerR_CheckedChanged);
            // 
            // rBCornerC
            // 
            this.rBCornerC.AutoSize = true;
            this.rBCornerC.Location = new System.Drawing.Point(10, 44);
            this.rBCornerC.Name = "rBCornerC";
            this.rBCornerC.Size = new System.Drawing.Size(54, 16);
            this.rBCornerC.TabIndex = 1;
            this.rBCornerC.TabStop = true;
            this.rBCornerC.Text = "面取り";
            this.rBCornerC.UseVisualStyleBackColor = true;
            this.rBCornerC.CheckedChanged += new System.EventHandler(this.rBCornerR_CheckedChanged);
            // 
            // rBCornerR
            // 
            this.rBCornerR.AutoSize = true;
            this.rBCornerR.Checked = true;
            this.rBCornerR.Location = new System.Drawing.Point(10, 68);
            this.rBCornerR.Name = "rBCornerR";
            this.rBCornerR.Size = new System.Drawing.Size(66, 16);
            this.rBCornerR.TabIndex = 2;
            this.rBCornerR.TabStop = true;
            this.rBCornerR.Text = "丸め (R)";
            this.rBCornerR.UseVisualStyleBackColor = true;
            this.rBCornerR.CheckedChanged += new System.EventHandler(this.rBCornerR_CheckedChanged);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage1);
            this.tabControl5.Location = new System.Drawing.Point(3, 73);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(444, 262);
            this.tabControl5.TabIndex = 6;
            this.tabControl5.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelCa_Cir1);
            this.tabPage1.Controls.Add(this.textBoxCa_Cir);
            this.tabPage1.Controls.Add(this.labelCa_Cir2);
            this.tabPage1.Controls.Add(this.radioButtonCa_Cir);
            this.tabPage1.Controls.Add(this.radioButtonCa_Cen);
            this.tabPage1.Controls.Add(this.radioButtonCa_Near);
            this.tabPage1.Controls.Add(this.checkBoxFOnly);
            this.tabPage1.Controls.Add(this.checkBoxOffset);
            this.tabPage1.Controls.Add(this.groupBoxOffset);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(436, 236);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "円";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelCa_Cir1
            // 
            this.labelCa_Cir1.AutoSize = true;
            this.labelCa_Cir1.Location = new System.Drawing.Point(6, 11);
            this.labelCa_Cir1.Name = "labelCa_Cir1";
            this.labelCa_Cir1.Size = new System.Drawing.Size(61, 12);
            this.labelCa_Cir1.TabIndex = 0;
            this.labelCa_Cir1.Text = "対象円の径";
            // 
            // textBoxCa_Cir
            // 
            this.textBoxCa_Cir.Location = new System.Drawing.Point(80, 8);
            this.textBoxCa_Cir.Name = "textBoxCa_Cir";
            this.textBoxCa_Cir.Size = new System.Drawing.Size(52, 19);
            this.textBoxCa_Cir.TabIndex = 1;
            this.textBoxCa_Cir.Text = "5.0";
            this.textBoxCa_Cir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCa_Cir.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            this.textBoxCa_Cir.MouseLeave += new System.EventHandler(this.textBoxCa_Cir_MouseLeave);
            // 
            // labelCa_Cir2
            // 
            this.labelCa_Cir2.AutoSize = true;
            this.labelCa_Cir2.Location = new System.Drawing.Point(136, 11);
            this.labelCa_Cir2.Name = "labelCa_Cir2";
            this.labelCa_Cir2.Size = new System.Drawing.Size(43, 12);
            this.labelCa_Cir2.TabIndex = 2;
            this.labelCa_Cir2.Text = "mm 以下";
            // 
            // radioButtonCa_Cir
            // 
            this.radioButtonCa_Cir.AutoSize = true;
            this.radioButtonCa_Cir.Location = new System.Drawing.Point(8, 38);
            this.radioButtonCa_Cir.Name = "radioButtonCa_Cir";
            this.radioButtonCa_Cir.Size = new System.Drawing.Size(66, 16);
            this.radioButtonCa_Cir.TabIndex = 3;
            this.radioButtonCa_Cir.TabStop = true;
            this.radioButtonCa_Cir.Text = "円周から";
            this.radioButtonCa_Cir.UseVisualStyleBackColor = true;
            // 
            // radioButtonCa_Cen
            // 
            this.radioButtonCa_Cen.AutoSize = true;
            this.radioButtonCa_Cen.Checked = true;
            this.radioButtonCa_Cen.Location = new System.Drawing.Point(96, 38);
            this.radioButtonCa_Cen.Name = "radioButtonCa_Cen";
            this.radioButtonCa_Cen.Size = new System.Drawing.Size(66, 16);
            this.radioButtonCa_Cen.TabIndex = 4;
            this.radioButtonCa_Cen.TabStop = true;
            this.radioButtonCa_Cen.Text = "中心から";
            this.radioButtonCa_Cen.UseVisualStyleBackColor = true;
            // 
            // radioButtonCa_Near
            // 
            this.radioButtonCa_Near.AutoSize = true;
            this.radioButtonCa_Near.Location = new System.Drawing.Point(184, 38);
            this.radioButtonCa_Near.Name = "radioButtonCa_Near";
            this.radioButtonCa_Near.Size = new System.Drawing.Size(78, 16);
            this.radioButtonCa_Near.TabIndex = 5;
            this.radioButtonCa_Near.TabStop = true;
            this.radioButtonCa_Near.Text = "近い点から";
            this.radioButtonCa_Near.UseVisualStyleBackColor = true;
            // 
            // checkBoxFOnly
            // 
            this.checkBoxFOnly.AutoSize = true;
            this.checkBoxFOnly.Checked = true;
            this.checkBoxFOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFOnly.Location = new System.Drawing.Point(8, 64);
            this.checkBoxFOnly.Name = "checkBoxFOnly";
            this.checkBoxFOnly.Size = new System.Drawing.Size(78, 16);
            this.checkBoxFOnly.TabIndex = 6;
            this.checkBoxFOnly.Text = "仕上げのみ";
            this.checkBoxFOnly.UseVisualStyleBackColor = true;
            // 
            // checkBoxOffset
            // 
            this.checkBoxOffset.AutoSize = true;
            this.checkBoxOffset.Location = new System.Drawing.Point(8, 90);
            this.checkBoxOffset.Name = "checkBoxOffset";
            this.checkBoxOffset.Size = new System.Drawing.Size(78, 16);
            this.checkBoxOffset.TabIndex = 7;
            this.checkBoxOffset.Text = "オフセット";
            this.checkBoxOffset.UseVisualStyleBackColor = true;
            // 
            // groupBoxOffset
            // 
            this.groupBoxOffset.Controls.Add(this.label33);
            this.groupBoxOffset.Controls.Add(this.textBoxCaOffset);
            this.groupBoxOffset.Controls.Add(this.radioButtonOpen);
            this.groupBoxOffset.Controls.Add(this.radioButtonClose);
            this.groupBoxOffset.Controls.Add(this.checkBoxE);
            this.groupBoxOffset.Location = new System.Drawing.Point(6, 110);
            this.groupBoxOffset.Name = "groupBoxOffset";
            this.groupBoxOffset.Size = new System.Drawing.Size(290, 70);
            this.groupBoxOffset.TabIndex = 8;
            this.groupBoxOffset.TabStop = false;
            this.groupBoxOffset.Text = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(73, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "オフセット量";
            // 
            // textBoxCaOffset
            // 
            this.textBoxCaOffset.Location = new System.Drawing.Point(90, 18);
            this.textBoxCaOffset.Name = "textBoxCaOffset";
            this.textBoxCaOffset.Size = new System.Drawing.Size(52, 19);
            this.textBoxCaOffset.TabIndex = 1;
            this.textBoxCaOffset.Text = "0.5";
            this.textBoxCaOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCaOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxNumberKeyChecker);
            // 
            // radioButtonOpen
            // 
            this.radioButtonOpen.AutoSize = true;
            this.radioButtonOpen.Checked = true;
            this.radioButtonOpen.Location = new System.Drawing.Point(156, 19);
            this.radioButtonOpen.Name = "radioButtonOpen";
            this.radioButtonOpen.Size = new System.Drawing.Size(30, 16);
            this.radioButtonOpen.TabIndex = 2;
            this.radioButtonOpen.TabStop = true;
            this.radioButtonOpen.Text = "開";
            this.radioButtonOpen.UseVisualStyleBackColor = true;
            // 
            // radioButtonClose
            // 
            this.radioButtonClose.AutoSize = true;
            this.radioButtonClose.Location = new System.Drawing.Point(206, 19);
            this.radioButtonClose.Name = "radioButtonClose";
            this.radioButtonClose.Size = new System.Drawing.Size(30, 16);
            this.radioButtonClose.TabIndex = 3;
            this.radioButtonClose.TabStop = true;
            this.radioButtonClose.Text = "閉";
            this.radioButtonClose.UseVisualStyleBackColor = true;
            // 
            // checkBoxE
            // 
            this.checkBoxE.AutoSize = true;
            this.checkBoxE.Location = new System.Drawing.Point(10, 45);
            this.checkBoxE.Name = "checkBoxE";
            this.checkBoxE.Size = new System.Drawing.Size(78, 16);
            this.checkBoxE.TabIndex = 4;
            this.checkBoxE.Text = "円上で仕上げ";
            this.checkBoxE.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.F1radioB_Text);
            this.panel6.Controls.Add(this.F1radioB_Ca);
            this.panel6.Controls.Add(this.F1radioB_Set);
            this.panel6.Controls.Add(this.F1radioB_HC);
            this.panel6.Controls.Add(this.F1radioB_SCP);
            this.panel6.Controls.Add(this.F1radioB_IsS);
            this.panel6.Controls.Add(this.F1radioB_T);
            this.panel6.Controls.Add(this.F1radioB_Is);
            this.panel6.Controls.Add(this.F1radioB_PsI);
            this.panel6.Controls.Add(this.F1radioB_Ps);
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(444, 42);
            this.panel6.TabIndex = 7;
            // 
            // F1radioB_Text
            // 
            this.F1radioB_Text.AutoSize = true;
            this.F1radioB_Text.Location = new System.Drawing.Point(249, 23);
            this.F1radioB_Text.Name = "F1radioB_Text";
            this.F1radioB_Text.Size = new System.Drawing.Size(108, 16);
            this.F1radioB_Text.TabIndex = 8;
            this.F1radioB_Text.TabStop = true;
            this.F1radioB_Text.Text = "歯車・文字・STL";
            this.F1radioB_Text.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_Text, "歯車・文字輪郭・STL断面の図形作成");
            this.F1radioB_Text.CheckedChanged += new System.EventHandler(this.F1radioB_Text_CheckedChanged);
            // 
            // F1radioB_Ca
            // 
            this.F1radioB_Ca.AutoSize = true;
            this.F1radioB_Ca.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_Ca;
            this.F1radioB_Ca.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_Ca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_Ca.Location = new System.Drawing.Point(179, 23);
            this.F1radioB_Ca.Name = "F1radioB_Ca";
            this.F1radioB_Ca.Size = new System.Drawing.Size(30, 16);
            this.F1radioB_Ca.TabIndex = 7;
            this.F1radioB_Ca.TabStop = true;
            this.F1radioB_Ca.Text = "円";
            this.F1radioB_Ca.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_Ca, "円：円の加工");
            this.F1radioB_Ca.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_Set
            // 
            this.F1radioB_Set.AutoSize = true;
            this.F1radioB_Set.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_Set;
            this.F1radioB_Set.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_Set", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_Set.Location = new System.Drawing.Point(372, 23);
            this.F1radioB_Set.Name = "F1radioB_Set";
            this.F1radioB_Set.Size = new System.Drawing.Size(42, 16);
            this.F1radioB_Set.TabIndex = 9;
            this.F1radioB_Set.TabStop = true;
            this.F1radioB_Set.Text = "設定";
            this.F1radioB_Set.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_Set, "DXF 読込と Clipper2 の設定");
            this.F1radioB_Set.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_HC
            // 
            this.F1radioB_HC.AutoSize = true;
            this.F1radioB_HC.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_HC;
            this.F1radioB_HC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_HC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_HC.Location = new System.Drawing.Point(79, 23);
            this.F1radioB_HC.Name = "F1radioB_HC";
            this.F1radioB_HC.Size = new System.Drawing.Size(54, 16);
            this.F1radioB_HC.TabIndex = 6;
            this.F1radioB_HC.TabStop = true;
            this.F1radioB_HC.Text = "穴あけ";
            this.F1radioB_HC.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_HC, "穴あけ：円を固定サイクルで加工");
            this.F1radioB_HC.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_SCP
            // 
            this.F1radioB_SCP.AutoSize = true;
            this.F1radioB_SCP.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_SCP;
            this.F1radioB_SCP.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_SCP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_SCP.Location = new System.Drawing.Point(3, 23);
            this.F1radioB_SCP.Name = "F1radioB_SCP";
            this.F1radioB_SCP.Size = new System.Drawing.Size(66, 16);
            this.F1radioB_SCP.TabIndex = 5;
            this.F1radioB_SCP.TabStop = true;
            this.F1radioB_SCP.Text = "外形輪郭";
            this.F1radioB_SCP.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_SCP, "外形輪郭：工具径補正 (G41/G42) 付きの輪郭加工");
            this.F1radioB_SCP.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_IsS
            // 
            this.F1radioB_IsS.AutoSize = true;
            this.F1radioB_IsS.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_IsS;
            this.F1radioB_IsS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_IsS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_IsS.Location = new System.Drawing.Point(249, 3);
            this.F1radioB_IsS.Name = "F1radioB_IsS";
            this.F1radioB_IsS.Size = new System.Drawing.Size(78, 16);
            this.F1radioB_IsS.TabIndex = 3;
            this.F1radioB_IsS.TabStop = true;
            this.F1radioB_IsS.Text = "島残し(近)";
            this.F1radioB_IsS.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_IsS, "島残し：走査線を近い順に並べて加工");
            this.F1radioB_IsS.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_T
            // 
            this.F1radioB_T.AutoSize = true;
            this.F1radioB_T.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_T;
            this.F1radioB_T.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_T", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_T.Location = new System.Drawing.Point(372, 3);
            this.F1radioB_T.Name = "F1radioB_T";
            this.F1radioB_T.Size = new System.Drawing.Size(42, 16);
            this.F1radioB_T.TabIndex = 4;
            this.F1radioB_T.TabStop = true;
            this.F1radioB_T.Text = "輪郭";
            this.F1radioB_T.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_T, "輪郭：オフセット輪郭を加工");
            this.F1radioB_T.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_Is
            // 
            this.F1radioB_Is.AutoSize = true;
            this.F1radioB_Is.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_Is;
            this.F1radioB_Is.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_Is", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_Is.Location = new System.Drawing.Point(179, 3);
            this.F1radioB_Is.Name = "F1radioB_Is";
            this.F1radioB_Is.Size = new System.Drawing.Size(54, 16);
            this.F1radioB_Is.TabIndex = 2;
            this.F1radioB_Is.TabStop = true;
            this.F1radioB_Is.Text = "島残し";
            this.F1radioB_Is.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_Is, "島残し：全領域をオフセットしてから走査線加工");
            this.F1radioB_Is.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_PsI
            // 
            this.F1radioB_PsI.AutoSize = true;
            this.F1radioB_PsI.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_PsI;
            this.F1radioB_PsI.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_PsI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_PsI.Location = new System.Drawing.Point(79, 3);
            this.F1radioB_PsI.Name = "F1radioB_PsI";
            this.F1radioB_PsI.Size = new System.Drawing.Size(90, 16);
            this.F1radioB_PsI.TabIndex = 1;
            this.F1radioB_PsI.TabStop = true;
            this.F1radioB_PsI.Text = "ポケット(遠)";
            this.F1radioB_PsI.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_PsI, "ポケット：遠い領域から順に走査線加工");
            this.F1radioB_PsI.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // F1radioB_Ps
            // 
            this.F1radioB_Ps.AutoSize = true;
            this.F1radioB_Ps.Checked = global::NC2T.Properties.Settings.Default.D_F1radioB_Ps;
            this.F1radioB_Ps.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::NC2T.Properties.Settings.Default, "D_F1radioB_Ps", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.F1radioB_Ps.Location = new System.Drawing.Point(3, 3);
            this.F1radioB_Ps.Name = "F1radioB_Ps";
            this.F1radioB_Ps.Size = new System.Drawing.Size(66, 16);
            this.F1radioB_Ps.TabIndex = 0;
            this.F1radioB_Ps.TabStop = true;
            this.F1radioB_Ps.Text = "ポケット";
            this.F1radioB_Ps.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.F1radioB_Ps, "ポケット：領域ごとにオフセットして走査線加工");
            this.F1radioB_Ps.CheckedChanged += new System.EventHandler(this.F1radioB_Ps_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 46);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.TabIndex = 8;
            this.button1.Text = "NC変換";
            this.button1.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.button1, "DXF を NC に変換");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(85, 46);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 26);
            this.button2.TabIndex = 9;
            this.button2.Text = "変換設定";
            this.button2.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.button2, "DXF → NC 変換の設定");
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SendButton
            // 
            this.SendButton.Enabled = false;
            this.SendButton.Location = new System.Drawing.Point(159, 46);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(48, 26);
            this.SendButton.TabIndex = 10;
            this.SendButton.Text = "送信";
            this.SendButton.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.SendButton, "NC を RS-232C で送信");
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(209, 46);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(62, 26);
            this.button3.TabIndex = 11;
            this.button3.Text = "DXF保存";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.F1toolTip1.SetToolTip(this.button3, "オフセット形状を DXF で保存");
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonErase
            // 
            this.buttonErase.Location = new System.Drawing.Point(273, 46);
            this.buttonErase.Name = "buttonErase";
            this.buttonErase.Size = new System.Drawing.Size(48, 26);
            this.buttonErase.TabIndex = 12;
            this.buttonErase.Text = "消去";
            this.buttonErase.UseVisualStyleBackColor = true;
            this.buttonErase.Visible = false;
            this.F1toolTip1.SetToolTip(this.buttonErase, "変換結果の図形表示を消去");
            this.buttonErase.Click += new System.EventHandler(this.buttonErase_Click);
            // 
            // buttonOLe
            // 
            this.buttonOLe.Location = new System.Drawing.Point(323, 46);
            this.buttonOLe.Name = "buttonOLe";
            this.buttonOLe.Size = new System.Drawing.Size(58, 26);
            this.buttonOLe.TabIndex = 13;
            this.buttonOLe.Text = "図形消去";
            this.buttonOLe.UseVisualStyleBackColor = true;
            this.buttonOLe.Visible = false;
            this.F1toolTip1.SetToolTip(this.buttonOLe, "作成した図形（歯車・文字・断面）を消去");
            this.buttonOLe.Click += new System.EventHandler(this.buttonOLe_Click);
            // 
            // buttonOLs
            // 
            this.buttonOLs.Location = new System.Drawing.Point(383, 46);
            this.buttonOLs.Name = "buttonOLs";
            this.buttonOLs.Size = new System.Drawing.Size(62, 26);
            this.buttonOLs.TabIndex = 14;
            this.buttonOLs.Text = "DXF保存";
            this.buttonOLs.UseVisualStyleBackColor = true;
            this.buttonOLs.Visible = false;
            this.F1toolTip1.SetToolTip(this.buttonOLs, "作成した図形を DXF で保存");
            this.buttonOLs.Click += new System.EventHandler(this.button6_Click);
            // 
            // F2labelX
            // 
            this.F2labelX.AutoSize = true;
            this.F2labelX.BackColor = System.Drawing.Color.Black;
            this.F2labelX.ForeColor = System.Drawing.Color.White;
            this.F2labelX.Location = new System.Drawing.Point(4, 4);
            this.F2labelX.Name = "F2labelX";
            this.F2labelX.Size = new System.Drawing.Size(1, 12);
            this.F2labelX.TabIndex = 0;
            this.F2labelX.Text = "";
            // 
            // F2labelY
            // 
            this.F2labelY.AutoSize = true;
            this.F2labelY.BackColor = System.Drawing.Color.Black;
            this.F2labelY.ForeColor = System.Drawing.Color.White;
            this.F2labelY.Location = new System.Drawing.Point(4, 20);
            this.F2labelY.Name = "F2labelY";
            this.F2labelY.Size = new System.Drawing.Size(1, 12);
            this.F2labelY.TabIndex = 1;
            this.F2labelY.Text = "";
            // 
            // F2labelZ
            // 
            this.F2labelZ.AutoSize = true;
            this.F2labelZ.BackColor = System.Drawing.Color.Black;
            this.F2labelZ.ForeColor = System.Drawing.Color.White;
            this.F2labelZ.Location = new System.Drawing.Point(4, 36);
            this.F2labelZ.Name = "F2labelZ";
            this.F2labelZ.Size = new System.Drawing.Size(1, 12);
            this.F2labelZ.TabIndex = 2;
            this.F2labelZ.Text = "";
            // 
            // F2labelToolNum
            // 
            this.F2labelToolNum.AutoSize = true;
            this.F2labelToolNum.BackColor = System.Drawing.Color.Black;
            this.F2labelToolNum.ForeColor = System.Drawing.Color.Cyan;
            this.F2labelToolNum.Location = new System.Drawing.Point(4, 56);
            this.F2labelToolNum.Name = "F2labelToolNum";
            this.F2labelToolNum.Size = new System.Drawing.Size(1, 12);
            this.F2labelToolNum.TabIndex = 3;
            this.F2labelToolNum.Text = "";
            // 
            // F2labelOFFSET
            // 
            this.F2labelOFFSET.AutoSize = true;
            this.F2labelOFFSET.BackColor = System.Drawing.Color.Black;
            this.F2labelOFFSET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.F2labelOFFSET.ForeColor = System.Drawing.Color.Cyan;
            this.F2labelOFFSET.Location = new System.Drawing.Point(4, 72);
            this.F2labelOFFSET.Name = "F2labelOFFSET";
            this.F2labelOFFSET.Size = new System.Drawing.Size(1, 12);
            this.F2labelOFFSET.TabIndex = 4;
            this.F2labelOFFSET.Text = "";
            this.F2labelOFFSET.Click += new System.EventHandler(this.F2labelOFFSET_Click);
            // 
            // labelCursorPositionX
            // 
            this.labelCursorPositionX.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelCursorPositionX.AutoSize = true;
            this.labelCursorPositionX.BackColor = System.Drawing.Color.Black;
            this.labelCursorPositionX.ForeColor = System.Drawing.Color.White;
            this.labelCursorPositionX.Location = new System.Drawing.Point(710, 4);
            this.labelCursorPositionX.Name = "labelCursorPositionX";
            this.labelCursorPositionX.Size = new System.Drawing.Size(1, 12);
            this.labelCursorPositionX.TabIndex = 5;
            this.labelCursorPositionX.Text = "";
            // 
            // labelCursorPositionY
            // 
            this.labelCursorPositionY.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelCursorPositionY.AutoSize = true;
            this.labelCursorPositionY.BackColor = System.Drawing.Color.Black;
            this.labelCursorPositionY.ForeColor = System.Drawing.Color.White;
            this.labelCursorPositionY.Location = new System.Drawing.Point(710, 20);
            this.labelCursorPositionY.Name = "labelCursorPositionY";
            this.labelCursorPositionY.Size = new System.Drawing.Size(1, 12);
            this.labelCursorPositionY.TabIndex = 6;
            this.labelCursorPositionY.Text = "";
            // 
            // labelCursorPositionZ
            // 
            this.labelCursorPositionZ.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.labelCursorPositionZ.AutoSize = true;
            this.labelCursorPositionZ.BackColor = System.Drawing.Color.Black;
            this.labelCursorPositionZ.ForeColor = System.Drawing.Color.White;
            this.labelCursorPositionZ.Location = new System.Drawing.Point(710, 36);
            this.labelCursorPositionZ.Name = "labelCursorPositionZ";
            this.labelCursorPositionZ.Size = new System.Drawing.Size(1, 12);
            this.labelCursorPositionZ.TabIndex = 7;
            this.labelCursorPositionZ.Text = "";
            // 
            // F2labelMagentaXYZmax
            // 
            this.F2labelMagentaXYZmax.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.F2labelMagentaXYZmax.AutoSize = true;
            this.F2labelMagentaXYZmax.BackColor = System.Drawing.Color.Black;
            this.F2labelMagentaXYZmax.ForeColor = System.Drawing.Color.Magenta;
            this.F2labelMagentaXYZmax.Location = new System.Drawing.Point(4, 664);
            this.F2labelMagentaXYZmax.Name = "F2labelMagentaXYZmax";
            this.F2labelMagentaXYZmax.Size = new System.Drawing.Size(1, 12);
            this.F2labelMagentaXYZmax.TabIndex = 8;
            this.F2labelMagentaXYZmax.Text = "";
            this.F2labelMagentaXYZmax.Click += new System.EventHandler(this.F1labelMagentaXYZmax_Click);
            // 
            // F2labelMagentaXYZmin
            // 
            this.F2labelMagentaXYZmin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.F2labelMagentaXYZmin.AutoSize = true;
            this.F2labelMagentaXYZmin.BackColor = System.Drawing.Color.Black;
            this.F2labelMagentaXYZmin.ForeColor = System.Drawing.Color.Magenta;
            this.F2labelMagentaXYZmin.Location = new System.Drawing.Point(4, 677);
            this.F2labelMagentaXYZmin.Name = "F2labelMagentaXYZmin";
            this.F2labelMagentaXYZmin.Size = new System.Drawing.Size(1, 12);
            this.F2labelMagentaXYZmin.TabIndex = 9;
            this.F2labelMagentaXYZmin.Text = "";
            // 
            // F2labelXYZ
            // 
            this.F2labelXYZ.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.F2labelXYZ.AutoSize = true;
            this.F2labelXYZ.BackColor = System.Drawing.Color.Black;
            this.F2labelXYZ.ForeColor = System.Drawing.Color.White;
            this.F2labelXYZ.Location = new System.Drawing.Point(4, 690);
            this.F2labelXYZ.Name = "F2labelXYZ";
            this.F2labelXYZ.Size = new System.Drawing.Size(1, 12);
            this.F2labelXYZ.TabIndex = 10;
            this.F2labelXYZ.Text = "";
            // 
            // glControl1
            // 
            this.glControl1.BackColor = System.Drawing.Color.Black;
            this.glControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glControl1.Location = new System.Drawing.Point(0, 0);
            this.glControl1.Name = "glControl1";
            this.glControl1.Size = new System.Drawing.Size(810, 709);
            this.glControl1.TabIndex = 11;
            this.glControl1.VSync = false;
            this.glControl1.DoubleClick += new System.EventHandler(this.GlControl1_DoubleClick);
            this.glControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GlControl1_KeyDown);
            this.glControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GlControl1_KeyUp);
            this.glControl1.MouseEnter += new System.EventHandler(this.GlControl1_MouseEnter);
            this.glControl1.MouseLeave += new System.EventHandler(this.GlControl1_MouseLeave);
            this.glControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GlControl1_MouseMove);
            this.glControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GlControl1_MouseUp);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right));
            this.textBox2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox2.HideSelection = false;
            this.textBox2.Location = new System.Drawing.Point(1044, 24);
            this.textBox2.MaxLength = 2147483647;
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox2.Size = new System.Drawing.Size(220, 709);
            this.textBox2.TabIndex = 1;
            this.textBox2.Visible = false;
            this.textBox2.WordWrap = false;
            this.textBox2.Click += new System.EventHandler(this.textBox2_Click);
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox2_KeyUp);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Location = new System.Drawing.Point(3, 741);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "0 行";
            this.F1toolTip1.SetToolTip(this.label1, "クリックで再解析・再描画");
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // F1PlayButton2
            // 
            this.F1PlayButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.F1PlayButton2.Location = new System.Drawing.Point(140, 734);
            this.F1PlayButton2.Name = "F1PlayButton2";
            this.F1PlayButton2.Size = new System.Drawing.Size(60, 26);
            this.F1PlayButton2.TabIndex = 3;
            this.F1PlayButton2.Text = "▶ 再生";
            this.F1PlayButton2.UseVisualStyleBackColor = true;
            this.F1PlayButton2.Click += new System.EventHandler(this.F1PlayButton2_Click);
            // 
            // F1StopLabel2
            // 
            this.F1StopLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.F1StopLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.F1StopLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.F1StopLabel2.Location = new System.Drawing.Point(140, 734);
            this.F1StopLabel2.Name = "F1StopLabel2";
            this.F1StopLabel2.Size = new System.Drawing.Size(60, 26);
            this.F1StopLabel2.TabIndex = 4;
            this.F1StopLabel2.Text = "■ 停止";
            this.F1StopLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.F1StopLabel2.Visible = false;
            this.F1StopLabel2.Click += new System.EventHandler(this.F1StopLabel2_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 741);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "";
            // 
            // checkBoxAR
            // 
            this.checkBoxAR.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkBoxAR.AutoSize = true;
            this.checkBoxAR.Location = new System.Drawing.Point(208, 739);
            this.checkBoxAR.Name = "checkBoxAR";
            this.checkBoxAR.Size = new System.Drawing.Size(66, 16);
            this.checkBoxAR.TabIndex = 6;
            this.checkBoxAR.Text = "拡張表示";
            this.checkBoxAR.UseVisualStyleBackColor = true;
            this.F1toolTip1.SetToolTip(this.checkBoxAR, "右側に解析結果のテキストを表示");
            this.checkBoxAR.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.progressBar1.Location = new System.Drawing.Point(292, 740);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 14);
            this.progressBar1.TabIndex = 7;
            // 
            // labelText2
            // 
            this.labelText2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.labelText2.AutoSize = true;
            this.labelText2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelText2.Location = new System.Drawing.Point(1047, 741);
            this.labelText2.Name = "labelText2";
            this.labelText2.Size = new System.Drawing.Size(25, 12);
            this.labelText2.TabIndex = 8;
            this.labelText2.Text = "0 行";
            this.labelText2.Visible = false;
            this.labelText2.Click += new System.EventHandler(this.labelText2_Click);
            // 
            // F1PlayButton
            // 
            this.F1PlayButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.F1PlayButton.Location = new System.Drawing.Point(1200, 734);
            this.F1PlayButton.Name = "F1PlayButton";
            this.F1PlayButton.Size = new System.Drawing.Size(60, 26);
            this.F1PlayButton.TabIndex = 9;
            this.F1PlayButton.Text = "▶ 再生";
            this.F1PlayButton.UseVisualStyleBackColor = true;
            this.F1PlayButton.Visible = false;
            this.F1PlayButton.Click += new System.EventHandler(this.F1PlayButton_Click);
            // 
            // F1StopLabel
            // 
            this.F1StopLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.F1StopLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.F1StopLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.F1StopLabel.Location = new System.Drawing.Point(1200, 734);
            this.F1StopLabel.Name = "F1StopLabel";
            this.F1StopLabel.Size = new System.Drawing.Size(60, 26);
            this.F1StopLabel.TabIndex = 10;
            this.F1StopLabel.Text = "■ 停止";
            this.F1StopLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.F1StopLabel.Visible = false;
            this.F1StopLabel.Click += new System.EventHandler(this.F1StopLabel_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // F1timer
            // 
            this.F1timer.Interval = 50;
            this.F1timer.Tick += new System.EventHandler(this.F1timer_Tick);
            // 
            // F1FormMoveT
            // 
            this.F1FormMoveT.Interval = 300;
            this.F1FormMoveT.Tick += new System.EventHandler(this.F1FormMoveT_Tick);
            // 
            // fontDialog1
            // 
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "NC・DXF・STL ファイル|*.nc;*.NC;*.min;*.MIN;*.txt;*.TXT;*.dxf;*.DXF;*.stl;*.STL|NC ファイル (*.nc;*.min;*.txt)|*.nc;*.NC;*.min;*.MIN;*.txt;*.TXT|DXF ファイル (*.dxf)|*.dxf;*.DXF|STL ファイル (*.stl)|*.stl;*.STL|すべてのファイル (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            // 
            // F1toolTip1
            // 
            // 
            // serialPort
            // 
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.F1PlayButton2);
            this.Controls.Add(this.F1StopLabel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxAR);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelText2);
            this.Controls.Add(this.F1PlayButton);
            this.Controls.Add(this.F1StopLabel);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "NCくD F";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.Move += new System.EventHandler(this.Form1_Move);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxG4142.ResumeLayout(false);
            this.groupBoxG4142.PerformLayout();
            this.tabControl0.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBoxStart.ResumeLayout(false);
            this.groupBoxStart.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBoxStlBox.ResumeLayout(false);
            this.groupBoxStlBox.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBoxOffset.ResumeLayout(false);
            this.groupBoxOffset.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem 編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 通信設定ToolStripMenuItem;
    }
}
