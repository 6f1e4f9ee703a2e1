/*
 * Holds the main window's shared state and builds the window at startup. Fields keep mouse and
 * camera state for the OpenTK view, the colours for each kind of toolpath line, the extents of
 * loaded STL and NC geometry, and two tables that map characters to single bytes. The constructor
 * creates the controls, attaches the GL control and text box handlers, and places the window in
 * the top-right corner of the primary screen. It then passes each command-line argument to
 * DXFCheck and acts on the kind returned: DXF asks whether to convert, STL is loaded and
 * normalized, and other recognized files are read into textBox1. Last, it creates Form3 and keeps
 * it hidden.
 */
using System; 
using System.Collections.Generic; 
using System.Windows.Forms; 
using System.ComponentModel; 
using System.Drawing; 
using OpenTK; 
using System.IO;
using netDxf;
using System.Drawing.Drawing2D;
using Clipper2Lib;
using MathNet.Numerics.LinearAlgebra;

namespace NC2T
{
    public partial class Form1 : Form
    {
        NCTextStepOSP NCpOSP = new NCTextStepOSP();
        NCTextStepFanuc NCpFanuc = new NCTextStepFanuc();

        #region　複数ファイル受信
        public string sDXFfileName = "";
        public string sSTLfileName = "";
        public string sSavefileName = "";
        #endregion //　複数ファイル受信

        public string text1CopyPre = "";

        #region F1tip記号OSP
        /// <summary>
        /// Legend text with one abbreviation and its meaning per line, separated by newline
        /// characters.
        /// </summary>
        public string F1tipOSP_F = "NC: NC指令\nNC&: 代入型のNC指令\nRK: 予約語\nRK-G: G予約語\nOPE: 記号\nNUM： 数値\nCom：コモン変数\nLocal：ローカル変数\nSys：システム変数";
        #endregion

        #region defマウスホイール　3DGLホイール値
        //マウスホイール　3DGLホイール値
        public float wheelPrevious = 0;
        #endregion //defマウスホイール　3DGLホイール値

        #region deffマウス操作
        public bool MouseEnt = false;
        public bool ContrlButton = false;
        public OpenTK.Vector2 current_Rotate = OpenTK.Vector2.Zero;
        public OpenTK.Vector2 previous_Rotate = OpenTK.Vector2.Zero;//
        public bool isCameraRotating = false;
        //マウス左ボタン ドラッグ時MOVE current_Move.
        public OpenTK.Vector3 current_Move = OpenTK.Vector3.Zero;
        public OpenTK.Vector3 previous_Move = OpenTK.Vector3.Zero; // 前回のマウスの移動位置
        /// <summary>
        /// Difference between current_Move and previous_Move, both starting at zero.
        /// </summary>
        public OpenTK.Vector3 delta_M = OpenTK.Vector3.Zero; // 前回との移動量

        private bool isCameraMoving = false;
        #endregion //deffマウス操作

        #region def3DGLカメラ回転
        //GL3Dカメラ回転・移動
        public OpenTK.Matrix4 rotate = OpenTK.Matrix4.Identity;
        /// <summary>
        /// Starts at 2.0 and is the only non-zero default among the camera values.
        /// </summary>
        public float zoom = 2.0f;
        public bool gl_first = true;
        #endregion //def3DGLカメラ回転

        #region defShiftキー
        //Shiftキー
        public bool ShfitButton = false;
        #endregion //defShiftキー

        #region defAltキー
        public bool AltButton = false;//Altキー
        #endregion //defAltキー

        #region defGL視点　  DXF図形拡大縮小
        public int iViewG17_19 = 17;
        #endregion //defGL視点　  DXF図形拡大縮小

        #region def線分色
        public Color G00LINE = Color.FromArgb(255, 69, 0);  // G00線 OrangeRed
        public Color G01LINE = Color.FromArgb(0, 255, 0);   // G01線 Lime
        public Color Approach = Color.FromArgb(139, 69, 19); // G00線 Approach用
        /// <summary>
        /// Same RGB value as G01LINE, so R points and G01 lines look alike on screen.
        /// </summary>
        public Color RPoint = Color.FromArgb(0, 255, 0);    // R点 Lime
        public Color SpotWhite = Color.FromArgb(230, 230, 250); // Spot Lavender
        public Color DrillYellowL = Color.FromArgb(255, 255, 0);// 穴明 Yellow
        public Color DrillYellowD = Color.FromArgb(255, 215, 0);// 穴明 Gold
        public Color TappPurple = Color.FromArgb(199, 21, 133); // タップ PurPle
        public Color TappRed = Color.FromArgb(255, 0, 0);       // タップ Red
        public Color BolingBlue = Color.FromArgb(0, 0, 255);    // ボーリング Blue
        public Color G41G42YellowL = Color.FromArgb(205, 205, 0);    // G41G42 DarkYellow
        public Color G41G42YellowD = Color.FromArgb(127, 127, 51);   // G41G42 DarkYellow;
        #endregion //def線分色

        public int ToolNum = 0;    //TLC  //工具交差チェック用　OC  //工具交差チェック用
        public int OffsetNum = 0;
        public float OffsetDiameter = 0;

        #region OpenTKレンダリング・最大最小XYZ,カーソル位置
        public Form3.XYZp MaxV = new Form3.XYZp(0, 0, 0);
        public Form3.XYZp MinV = new Form3.XYZp(0, 0, 0);
        public Form3.XYZp PtPnow = new Form3.XYZp(0, 0, 0);

        #endregion

        /// <summary>
        /// Overwritten for every command-line argument, so after the constructor it holds
        /// DXFCheck's result for the last argument.
        /// </summary>
        public int fileKind = 0;
        public bool bottan1ON = false;
        private bool preYChecked = false;
        private bool preXChecked = false;
        private bool preAChecked = false;
        private bool preTweChecked = false;
        private bool preOneChecked = false;
        private bool preMaXChecked = false;
        private bool preMinChecked = false;
        private bool pre1Checked = false;
        private bool pre2Checked = false;
        /// <summary>
        /// Starts empty and is filled by LoadBinarySTL when an STL file is passed on the command
        /// line.
        /// </summary>
        private List<STLTriangle> stlTriangles = new List<STLTriangle>();
        public bool bDragStart = false;
        public float STLminX = 0; public float STLmaxX = 0;
        public float STLminY = 0; public float STLmaxY = 0;
        public float STLminZ = 0; public float STLmaxZ = 0;
        public bool bPlayB2 = true;
        private bool isFontLoaded = false;
        public List<DXFdata> LdxfOffset = new List<DXFdata>();
        public List<DXFdata> LdxfShape = new List<DXFdata>();
        private int iData = 0;
        #region ISOコード変換表
        /// <summary>
        /// Maps each character to one output byte. Lower-case letters have no entry, so looking one
        /// up with the indexer throws KeyNotFoundException instead of returning a byte.
        /// </summary>
        Dictionary<char, byte> isoMap = new Dictionary<char, byte>
        {
            { '0', 0x30 },
            { '1', 0xB1 },
            { '2', 0xB2 },
            { '3', 0x33 },
            { '4', 0xB4 },
            { '5', 0x35 },
            { '6', 0x36 },
            { '7', 0xB7 },
            { '8', 0xB8 },
            { '9', 0x39 },

            { 'A', 0x41 },
            { 'B', 0x42 },
            { 'C', 0xC3 },
            { 'D', 0x44 },
            { 'E', 0xC5 },
            { 'F', 0xC6 },
            { 'G', 0x47 },
            { 'H', 0x48 },
            { 'I', 0xC9 },
            { 'J', 0xCA },
            { 'K', 0x4B },
            { 'L', 0xCC },
            { 'M', 0x4D },
            { 'N', 0x4E },
            { 'O', 0xCF },
            { 'P', 0x50 },
            { 'Q', 0xD1 },
            { 'R', 0xD2 },
            { 'S', 0x53 },
            { 'T', 0xD4 },
            { 'U', 0x55 },
            { 'V', 0x56 },
            { 'W', 0xD7 },
            { 'X', 0xD8 },
            { 'Y', 0x59 },
            { 'Z', 0x5A },

            { ' ', 0xA0 },
            { '%', 0xA5 },
            { '\n',0x0A }, // LF（ラインフィード）
            { '(', 0x28 },
            { ')', 0xA9 },
            { '+', 0x2B },
            { '-', 0x2D },
            { ':', 0x3A },
            { '/', 0xAF },
            { '.', 0x2E },
            { '#', 0xA3 },
            { '$', 0x24 },
            { '&', 0xA6 },
            { '\'',0x27 },
            { '*', 0xAA },
            { ',', 0xAC },
            { ';', 0xBB },
            { '<', 0x3C },
            { '=', 0xBD },
            { '>', 0xBE },
            { '?', 0x3F },
            { '@', 0xC0 },
            { '"', 0x22 },
            { '[', 0xDB },
            { ']', 0xDD },
            { '!', 0x21 }
        };

        #endregion

        #region EIAコード変換表
        /// <summary>
        /// Maps each character to one output byte. It has no entry for ':', '&lt;', '&gt;', '@',
        /// '\'' or '"', though isoMap does. ',' and ';' share a byte, as do 'T' and '#', so the
        /// mapping can't be reversed uniquely for those pairs.
        /// </summary>
        Dictionary<char, byte> eiaMap = new Dictionary<char, byte>
        {
            { '0', 0x20 }, // （Blank）
            { '1', 0x01 }, // A1
            { '2', 0x02 }, // A2
            { '3', 0x13 }, // A3, B3
            { '4', 0x04 }, // A4
            { '5', 0x15 }, // A5, B5
            { '6', 0x16 }, // A6, B6
            { '7', 0x07 }, // A7
            { '8', 0x08 }, // A8
            { '9', 0x19 }, // A9, B9

            { 'A', 0x61 }, // A
            { 'B', 0x62 }, // B, A2, 7
            { 'C', 0x73 }, // A, B, 3
            { 'D', 0x64 }, // A, C4
            { 'E', 0x75 }, // A, B, C5
            { 'F', 0x76 }, // A, B, C6
            { 'G', 0x67 }, // A, B, C7
            { 'H', 0x68 }, // A, B, C8
            { 'I', 0x79 }, // A, B, C9
            { 'J', 0x51 }, // B, C1
            { 'K', 0x52 }, // B, C2
            { 'L', 0x43 }, // C, A3
            { 'M', 0x54 }, // C, B4
            { 'N', 0x45 }, // C, A5
            { 'O', 0x46 }, // C, A6
            { 'P', 0x57 }, // B, C7
            { 'Q', 0x58 }, // B, C8
            { 'R', 0x49 }, // A, C9
            { 'S', 0x32 }, // A, B2
            { 'T', 0x23 }, // A, B3
            { 'U', 0x34 }, // A, B4
            { 'V', 0x25 }, // A ,B5
            { 'W', 0x26 }, // A ,B6
            { 'X', 0x37 }, // A, B7
            { 'Y', 0x38 }, // A, B8
            { 'Z', 0x29 }, // B, A9

            { ' ', 0x10 }, // （Blank）
            { '%', 0x0B }, // A, B, CR
            { '\n',0x80 }, // CR（キャリッジリターン）, H （10ビットでは10進数で1024が加えられる）
            { '(', 0x1A }, // B, C9
            { ')', 0x4A }, // B9, C（10ビットでは10進数で1024が加えられる）
            { '+', 0x70 }, // C, B7
            { '-', 0x40 }, // C
            { '/', 0x31 }, // B1, C1
            { '.', 0x6B }, // A, B, C, H（10ビットでは10進数で1024が加えられる）
            { '#', 0x23 }, // A, B, 3
            { '$', 0x94 }, // H, A4（10ビットでは10進数で1024が加えられる）
            { '&', 0x0E }, // A2, B, C（10ビットでは10進数で1024が加えられる）
            { '*', 0x98 }, // H, B5（10ビットでは10進数で1024が加えられる）
            { ',', 0x3B }, // A3, B, C
            { ';', 0x3B }, // A3, B, C
            { '=', 0x8C }, // H, A,B,C,7
            { '?', 0x9E }, // H,A,B,C,7,8
            { '[', 0xB0 }, // H, A,B,8
            { ']', 0xA2 }, // H, B,C,3
            { '!', 0x5A }  // A,B,9

        };

        #endregion
        private bool prevReArFrLi = false;
        private System.ComponentModel.IContainer components = null;
        public Form1()
        {
            // Must run first, because every control used below, such as glControl1, textBox1 and
            // the tab controls, is created here.
            InitializeComponent();
            LoadSerialPorts();

            #region Start定義ネストツリー位置調整

            // The handlers are attached once here. Attaching them again would make each event run
            // its handler more than once.
            this.glControl1.MouseWheel += new MouseEventHandler(GlControl1_MouseWheel);
            this.textBox1.MouseWheel += new MouseEventHandler(textBox1_MouseWheel);

            this.MinimumSize = new System.Drawing.Size(550, 500);

            this.glControl1.Load += new EventHandler(GlControl1_Load);
            this.glControl1.Paint += new PaintEventHandler(GlControl1_Paint);
            this.glControl1.Resize += new EventHandler(GlControl1_Resize);
            this.glControl1.MouseDown += new MouseEventHandler(GlControl1_MouseDown);

            // All six tab controls are placed at the same point, so they overlap in one spot.
            this.tabControl0.Location = new System.Drawing.Point(3, 73);
            this.tabControl1.Location = new System.Drawing.Point(3, 73);
            this.tabControl2.Location = new System.Drawing.Point(3, 73);
            this.tabControl3.Location = new System.Drawing.Point(3, 73);
            this.tabControl4.Location = new System.Drawing.Point(3, 73);
            this.tabControl5.Location = new System.Drawing.Point(3, 73);

            #endregion //Start定義ネストツリー位置調整

            // The items are added in a fixed order, so index 0, 1 and 2 mean left, centre and
            // right. A saved D_TextAlignMode outside 0 to 2 makes the SelectedIndex assignment
            // throw ArgumentOutOfRangeException.
            comboBoxAlign.Items.Add("左揃え");
            comboBoxAlign.Items.Add("中央揃え");
            comboBoxAlign.Items.Add("右揃え");
            comboBoxAlign.SelectedIndex = Properties.Settings.Default.D_TextAlignMode;

            #region //　位置調整
            // Manual start position is needed, or Windows Forms ignores the Location set below.
            StartPosition = FormStartPosition.Manual;

            int iWidthScreen = Screen.PrimaryScreen.WorkingArea.Width;
            int iHigthScreen = Screen.PrimaryScreen.WorkingArea.Height;

            int iForm1W = this.Width;
            int iForm1H = this.Height;


            // Right-aligns the window in the working area. For example, a 1920-pixel working width
            // and an 800-pixel form give x = 1120, with y = 0 at the top edge.
            int x = iWidthScreen - iForm1W;
            int y = 0;
            #endregion //位置調整

            this.Location = new Point(x, y);
            // GetCommandLineArgs returns the program path as its first element, so that path also
            // goes through DXFCheck like any file argument.
            foreach (string S in Environment.GetCommandLineArgs())
            {

                fileKind = DXFCheck(S);

                // A result of 0 or less leaves the title, menu and loaded data unchanged for that
                // argument.
                if (fileKind > 0)
                {
                    // The D_OSP setting decides whether the title shows OSP or FANUC. The file
                    // name comes from Path.GetFileName, so the folder is not shown.
                    if (Properties.Settings.Default.D_OSP)
                    {
                        this.Text = "NCくD F" + " (OSP) - " + Path.GetFileName(S);
                    }
                    else
                    {
                        this.Text = "NCくD F" + " (FANUC) - " + Path.GetFileName(S);
                    }
                    // Disabled for DXF and STL input and enabled again only in the NC text branch
                    // below. Only that branch sets sSavefileName.
                    上書き保存ToolStripMenuItem.Enabled = false;
                    if (fileKind == 2)
                    {
                        //DXFファイルの場合
                        sDXFfileName = S;
                        DialogResult result = MessageBox.Show("DXFデータに対して、\r\n変換 を実行しますか？",
                                       "確認",
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question);
                        // Yes only sets bottan1ON and bDragStart and draws nothing here. No draws
                        // the DXF at once through Graphic_OpenTK_DXF.
                        if (result == DialogResult.Yes)
                        {
                            bottan1ON = true;
                            bDragStart = true;
                        }
                        else Graphic_OpenTK_DXF();
                    }

                    else if (fileKind == 3)
                    {
                        // The STL view button and check box are shown, but the check box is set to
                        // unchecked.
                        buttonSTLViwe.Visible = true;
                        checkBoxSTLViwe.Visible = true;
                        checkBoxSTLViwe.Checked = false;
                        sSTLfileName = S;
                        // The file must be loaded before NormalizeSTL runs, because normalizing
                        // works on the triangles this call reads.
                        LoadBinarySTL(sSTLfileName);
                        NormalizeSTL();
                        // This sets only the in-memory setting. Nothing here calls Save, so the
                        // change persists only if other code saves the settings.
                        Properties.Settings.Default.D_StlChange = true;
                    }

                    else
                    {
                        上書き保存ToolStripMenuItem.Enabled = true;
                        sSavefileName = S;

                        // The file is decoded with code page 932 (Shift_JIS). Its whole text
                        // replaces textBox1's contents, and the using block closes the reader even
                        // if reading fails.
                        textBox1.Clear();
                        using (StreamReader sr = new StreamReader(S, System.Text.Encoding.GetEncoding(932)))
                        {
                            textBox1.Text = sr.ReadToEnd();
                        }
                    }

                }

            }


            // Form3 gets this form as an argument. Showing it at zero opacity and then hiding it
            // creates its window without it ever appearing on screen. Top and Left are set
            // relative to this form's position, already moved above.
            form3 = new Form3(this);
            form3.Top = this.Top + 150;
            form3.Left = this.Left + 250;
            form3.Opacity = 0.0;
            form3.Show();
            form3.Hide();


        }
        private void LoadSerialPorts()
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
        }
    }
}
