/*
 * Settings dialog that mirrors persisted values in Properties.Settings.Default into check boxes,
 * three controller radio buttons and a loop-limit text box. Form5_Load copies the stored values
 * into the controls. Each CheckedChanged handler then writes its control straight back to the
 * in-memory settings, and some of them also relabel or recolor the control. Values reach disk
 * through SETEI_Save, which runs on MouseLeave and FormClosing, and through the radio-button
 * handler. The CheckBoxChanged event sends a color to subscribers when the NC language or
 * controller selection changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NC2T
{
    // 設定画面（Form5）
    public class Form5 : Form
    {
        /// <summary>
        /// Container that owns F5toolTip; it is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Label F5label1;
        /// <summary>
        /// Holds the loop limit as digits only, which the KeyPress handler enforces; SETEI_Save
        /// clamps it into 10..20000.
        /// </summary>
        public TextBox F5_TB_LoopMax;
        private CheckBox F5checkBox1;
        private CheckBox F5checkBoxSlash;
        private CheckBox F5checkBoxG51;
        private CheckBox F5checkBoxFirstZ;
        private CheckBox F5checkBoxAllAnalysis;
        private CheckBox F5checkBox2;
        private CheckBox F5checkBox4;
        private ToolTip F5toolTip;
        /// <summary>
        /// All three buttons share rB_MELDAS_CheckedChanged, and their selection maps to
        /// D_MELDAS012 as 0, 1 or 2.
        /// </summary>
        private RadioButton rB_MELDAS;
        private RadioButton rB_Sodick;
        private RadioButton rB_MAKINO;
        private Label label1;
        private CheckBox F5checkBoxG90;
        private CheckBox F5checkBoxOSP;




        public Form5()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Drops any key that is not a digit or backspace (0x08), and any digit that would make the
        /// text fail int.Parse. For example, "2147483647" followed by '1' overflows int, so that
        /// key is swallowed. Keys pressed with Ctrl held are let through unchecked.
        /// </summary>
        private void F5_TB_LoopMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                // Ctrlキー押下時は何もしない
            }
            else
            {
                // 数字のみ入力可能にする
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyChar != 0x08)
                    {
                        try
                        {
                            // 入力値チェック
                            TextBox tb = sender as TextBox;
                            // The parsed value is never used; only whether the parse throws
                            // matters. The check treats the key as appended at the end, whatever
                            // the caret position.
                            int val = int.Parse(tb.Text + e.KeyChar);
                        }
                        catch
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// The handlers are wired in InitializeComponent, so any Checked value set here that
        /// differs from the designer default fires its CheckedChanged handler. That updates the
        /// label or color, and for OSP and the radio buttons it raises CheckBoxChanged.
        /// </summary>
        private void Form5_Load(object sender, EventArgs e)
        {
            F5_TB_LoopMax.Text = Properties.Settings.Default.D_F5_TB_LoopMax;
            F5checkBox1.Checked = Properties.Settings.Default.D_F5checkBox1;    // 実行時に前回のテキストを表示したか
            F5checkBoxSlash.Checked = Properties.Settings.Default.D_F5checkBoxSlash;    // 先頭に／のある行を処理しないか
            F5checkBoxG51.Checked = Properties.Settings.Default.D_F5checkBoxG51;    // 平面以外のG51を無視するか
            F5checkBoxFirstZ.Checked = Properties.Settings.Default.D_F5checkBoxFirstZ;  // 最初のXYZの位置をプログラム通りにするか
            F5checkBoxG90.Checked = Properties.Settings.Default.D_F5checkBoxG90;    // 初期設定 G90/G91

            F5checkBoxAllAnalysis.Checked = Properties.Settings.Default.D_AllAnalysis;  // 常に全行解析するか

            // 0 selects MELDAS, 1 selects Sodick, and any other value selects MAKINO.
            if (Properties.Settings.Default.D_MELDAS012 == 0)
            {
                rB_MELDAS.Checked = true;
                rB_Sodick.Checked = false;
                rB_MAKINO.Checked = false;
            }
            else if (Properties.Settings.Default.D_MELDAS012 == 1)
            {
                rB_MELDAS.Checked = false;
                rB_Sodick.Checked = true;
                rB_MAKINO.Checked = false;
            }
            else
            {
                rB_MELDAS.Checked = false;
                rB_Sodick.Checked = false;
                rB_MAKINO.Checked = true;
            }

            F5checkBox2.Checked = Properties.Settings.Default.D_F5checkBox2;    // L以外にKによる回数指定も解析するか
            F5checkBox4.Checked = Properties.Settings.Default.D_F5checkBox4;    // ;をサポートするか
            F5checkBoxOSP.Checked = Properties.Settings.Default.D_OSP;    // OSP か FANUC か
        }


        //
        // 設定画面からマウスカーソルが外れたら・・・設定を保存
        //
        private void Form5_MouseLeave(object sender, EventArgs e)
        {
            // SETEI_Save first clamps the loop limit: "5" becomes "10", and "25000" becomes
            // "20000". It then copies the controls into the settings and calls Save.
            SETEI_Save();
        }

        // 設定保存
        private void SETEI_Save()
        {
            {
                // ループ上限回数設定。数値チェック
                if (int.Parse(F5_TB_LoopMax.Text) < 10)
                { F5_TB_LoopMax.Text = "10"; }
                else if (int.Parse(F5_TB_LoopMax.Text) >= 20000)
                { F5_TB_LoopMax.Text = "20000"; }

                // ループ上限回数設定変更値保存
                Properties.Settings.Default.D_F5_TB_LoopMax = F5_TB_LoopMax.Text;
                Properties.Settings.Default.D_F5checkBox1 = F5checkBox1.Checked;    // 実行時に前回のテキストを表示したか
                Properties.Settings.Default.D_F5checkBoxSlash = F5checkBoxSlash.Checked;    // 先頭に／のある行を処理しないか
                Properties.Settings.Default.D_F5checkBoxG51 = F5checkBoxG51.Checked;    // 平面以外のG51を無視するか
                Properties.Settings.Default.D_F5checkBoxFirstZ = F5checkBoxFirstZ.Checked;  // 最初のXYZの位置をプログラム通りにするか

                Properties.Settings.Default.D_AllAnalysis = F5checkBoxAllAnalysis.Checked;  // 常に全行解析するか

                // Checked in the order MELDAS, then Sodick; if neither is checked, 2 is stored.
                if (rB_MELDAS.Checked)
                {
                    Properties.Settings.Default.D_MELDAS012 = 0;

                }
                else if (rB_Sodick.Checked)
                {
                    Properties.Settings.Default.D_MELDAS012 = 1;

                }
                else
                {
                    Properties.Settings.Default.D_MELDAS012 = 2;
                }

                Properties.Settings.Default.D_F5checkBox2 = F5checkBox2.Checked;    // L以外にKによる回数指定も解析するか
                Properties.Settings.Default.D_F5checkBox4 = F5checkBox4.Checked;    // ;をサポートするか

                // 設定値の保存
                Properties.Settings.Default.Save();
            }
        }


        // 実行時に前回のテキストを表示したか
        private void F5checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the other CheckedChanged handlers only change the in-memory
            // settings; nothing is written to disk until Settings.Save runs.
            Properties.Settings.Default.D_F5checkBox1 = F5checkBox1.Checked;
        }


        // 先頭に／のある行を処理しないか
        private void F5checkBoxSlash_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_F5checkBoxSlash = F5checkBoxSlash.Checked;
            // The label mirrors the state as ON or OFF, because the box text itself is the only
            // display of the setting.
            if (F5checkBoxSlash.Checked)
            { F5checkBoxSlash.Text = "オプショナルブロックスキップ（ ／ ）： ON"; }
            else
            { F5checkBoxSlash.Text = "オプショナルブロックスキップ（ ／ ）： OFF"; }
        }


        // 平面以外のG51を無視するか
        private void F5checkBoxG51_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_F5checkBoxG51 = F5checkBoxG51.Checked;
            if (F5checkBoxG51.Checked)
            { F5checkBoxG51.Text = "G51（拡大縮小） ： 平面以外 は 無視する"; }
            else
            { F5checkBoxG51.Text = "G51（拡大縮小） ： 平面以外 も 拡大縮小する"; }
        }


        // 最初のXYZの位置をプログラム通りにするか
        private void F5checkBoxFirstZ_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_F5checkBoxFirstZ = F5checkBoxFirstZ.Checked;
            if (F5checkBoxFirstZ.Checked)
            { F5checkBoxFirstZ.Text = "XYZの初期位置 ： NCプログラム"; }
            else
            { F5checkBoxFirstZ.Text = "XYZの初期位置 ： X0 Y0 Z0"; }
        }

        /// <summary>
        /// Saves on every close, so values edited in the dialog persist even if the mouse never
        /// left the form.
        /// </summary>
        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            SETEI_Save();

        }

        /// <summary>
        /// OrangeRed marks the all-lines analysis mode as active; unchecking restores the default
        /// control color.
        /// </summary>
        private void F5checkBoxAllAnalysis_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_AllAnalysis = F5checkBoxAllAnalysis.Checked;
            if (F5checkBoxAllAnalysis.Checked)
            { F5checkBoxAllAnalysis.BackColor = Color.OrangeRed; }
            else
            { F5checkBoxAllAnalysis.BackColor = SystemColors.Control; }
        }

        /// <summary>
        /// Re-syncs the box and its color from D_AllAnalysis on every activation, not only on first
        /// load.
        /// </summary>
        private void Form5_Activated(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.D_AllAnalysis)
            {
                F5checkBoxAllAnalysis.Checked = true;
                F5checkBoxAllAnalysis.BackColor = Color.OrangeRed;
            }
            else
            {
                F5checkBoxAllAnalysis.Checked = false;
                F5checkBoxAllAnalysis.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Checked means OSP and reports Aquamarine; unchecked reports Yellow.
        /// </summary>
        private void F5checkBoxOSP_CheckedChanged(object sender, EventArgs e)
        {
            Color CTempColor;

            Properties.Settings.Default.D_OSP = F5checkBoxOSP.Checked;
            if (F5checkBoxOSP.Checked)
            {
                CTempColor = Color.Aquamarine;
            }
            else
            {
                CTempColor = Color.Yellow;
            }

            // The null-conditional call makes the event optional, so no subscriber is needed.
            CheckBoxChanged?.Invoke(this, CTempColor);
        }

        private void F5checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_F5checkBox2 = F5checkBox2.Checked;
        }

        private void F5checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_F5checkBox4 = F5checkBox4.Checked;
        }

        /// <summary>
        /// Shared by all three radio buttons, so it can run more than once per switch. It decides
        /// from whichever button is checked, not from the sender. It highlights only the selected
        /// button, stores 0/1/2, reports that color and saves at once.
        /// </summary>
        private void rB_MELDAS_CheckedChanged(object sender, EventArgs e)
        {
            Color CTempColor;

            if (rB_MELDAS.Checked)
            {
                rB_MELDAS.BackColor = Color.DeepPink;
                rB_Sodick.BackColor = System.Drawing.SystemColors.Control;
                rB_MAKINO.BackColor = System.Drawing.SystemColors.Control;
                Properties.Settings.Default.D_MELDAS012 = 0;
                CTempColor = Color.DeepPink;

            }
            else if (rB_Sodick.Checked)
            {
                rB_MELDAS.BackColor = System.Drawing.SystemColors.Control;
                rB_Sodick.BackColor = Color.LightGray;
                rB_MAKINO.BackColor = System.Drawing.SystemColors.Control;
                Properties.Settings.Default.D_MELDAS012 = 1;
                CTempColor = Color.LightGray;
            }
            else
            {
                rB_MELDAS.BackColor = System.Drawing.SystemColors.Control;
                rB_Sodick.BackColor = System.Drawing.SystemColors.Control;
                rB_MAKINO.BackColor = Color.Coral;
                Properties.Settings.Default.D_MELDAS012 = 2;
                CTempColor = Color.Coral;
            }


            CheckBoxChanged?.Invoke(this, CTempColor);

            // 設定値の保存
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Raised with (this, color) by the OSP and controller handlers.
        /// </summary>
        public event Action<object, Color> CheckBoxChanged;

        /// <summary>
        /// A checked box is labelled G91 (incremental) and an unchecked one G90 (absolute), and
        /// D_F5checkBoxG90 stores the Checked value as is.
        /// </summary>
        private void F5checkBoxG90_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.D_F5checkBoxG90 = F5checkBoxG90.Checked;
            if (F5checkBoxG90.Checked)
            { F5checkBoxG90.Text = "初期設定 ： G91 （INC）"; }
            else
            { F5checkBoxG90.Text = "初期設定 ： G90 （ABS）"; }
        }
 





        /// <summary>
        /// Only managed components are released, and only when disposing is true; the base Form
        /// then frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        /// <summary>
        /// Most boxes start checked here, and the handlers are attached before Load runs. Several
        /// controls start hidden, yet Form5_Load and SETEI_Save still read and write their values.
        /// F5checkBox2 and F5checkBoxOSP share location (14,121), with F5checkBox2 hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.F5label1 = new System.Windows.Forms.Label();
            this.F5_TB_LoopMax = new System.Windows.Forms.TextBox();
            this.F5checkBox1 = new System.Windows.Forms.CheckBox();
            this.F5checkBoxSlash = new System.Windows.Forms.CheckBox();
            this.F5checkBoxG51 = new System.Windows.Forms.CheckBox();
            this.F5checkBoxFirstZ = new System.Windows.Forms.CheckBox();
            this.F5checkBoxAllAnalysis = new System.Windows.Forms.CheckBox();
            this.F5checkBox2 = new System.Windows.Forms.CheckBox();
            this.F5checkBox4 = new System.Windows.Forms.CheckBox();
            this.F5toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.rB_MELDAS = new System.Windows.Forms.RadioButton();
            this.rB_Sodick = new System.Windows.Forms.RadioButton();
            this.rB_MAKINO = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.F5checkBoxG90 = new System.Windows.Forms.CheckBox();
            this.F5checkBoxOSP = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // F5label1
            // 
            this.F5label1.AutoSize = true;
            this.F5label1.Location = new System.Drawing.Point(14, 284);
            this.F5label1.Name = "F5label1";
            this.F5label1.Size = new System.Drawing.Size(172, 12);
            this.F5label1.TabIndex = 0;
            this.F5label1.Text = "ループの限界設定 （10～20000） ：";
            this.F5label1.Visible = false;
            // 
            // F5_TB_LoopMax
            // 
            this.F5_TB_LoopMax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.F5_TB_LoopMax.Location = new System.Drawing.Point(196, 281);
            this.F5_TB_LoopMax.Name = "F5_TB_LoopMax";
            this.F5_TB_LoopMax.Size = new System.Drawing.Size(52, 19);
            this.F5_TB_LoopMax.TabIndex = 5;
            this.F5_TB_LoopMax.Text = "1000";
            this.F5_TB_LoopMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.F5toolTip.SetToolTip(this.F5_TB_LoopMax, "ループするようなプログラムがあれば、\r\n制限回数以下で制限します。");
            this.F5_TB_LoopMax.Visible = false;
            this.F5_TB_LoopMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F5_TB_LoopMax_KeyPress);
            // 
            // F5checkBox1
            // 
            this.F5checkBox1.AutoSize = true;
            this.F5checkBox1.Checked = true;
            this.F5checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBox1.Location = new System.Drawing.Point(14, 190);
            this.F5checkBox1.Name = "F5checkBox1";
            this.F5checkBox1.Size = new System.Drawing.Size(172, 16);
            this.F5checkBox1.TabIndex = 6;
            this.F5checkBox1.Text = "起動時に前回のテキストを表示";
            this.F5checkBox1.UseVisualStyleBackColor = true;
            this.F5checkBox1.Visible = false;
            this.F5checkBox1.CheckedChanged += new System.EventHandler(this.F5checkBox1_CheckedChanged);
            // 
            // F5checkBoxSlash
            // 
            this.F5checkBoxSlash.AutoSize = true;
            this.F5checkBoxSlash.Checked = true;
            this.F5checkBoxSlash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBoxSlash.Location = new System.Drawing.Point(14, 77);
            this.F5checkBoxSlash.Name = "F5checkBoxSlash";
            this.F5checkBoxSlash.Size = new System.Drawing.Size(204, 16);
            this.F5checkBoxSlash.TabIndex = 7;
            this.F5checkBoxSlash.Text = "オプショナルブロックスキップ（ ／ ）： ON";
            this.F5toolTip.SetToolTip(this.F5checkBoxSlash, "ブロックの先頭に／がある行の取り扱いを替えます。");
            this.F5checkBoxSlash.UseVisualStyleBackColor = true;
            this.F5checkBoxSlash.CheckedChanged += new System.EventHandler(this.F5checkBoxSlash_CheckedChanged);
            // 
            // F5checkBoxG51
            // 
            this.F5checkBoxG51.AutoSize = true;
            this.F5checkBoxG51.Checked = true;
            this.F5checkBoxG51.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBoxG51.Location = new System.Drawing.Point(14, 212);
            this.F5checkBoxG51.Name = "F5checkBoxG51";
            this.F5checkBoxG51.Size = new System.Drawing.Size(227, 16);
            this.F5checkBoxG51.TabIndex = 8;
            this.F5checkBoxG51.Text = "G51（拡大縮小） ： 平面以外 は 無視する";
            this.F5checkBoxG51.UseVisualStyleBackColor = true;
            this.F5checkBoxG51.Visible = false;
            this.F5checkBoxG51.CheckedChanged += new System.EventHandler(this.F5checkBoxG51_CheckedChanged);
            // 
            // F5checkBoxFirstZ
            // 
            this.F5checkBoxFirstZ.AutoSize = true;
            this.F5checkBoxFirstZ.Checked = true;
            this.F5checkBoxFirstZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBoxFirstZ.Location = new System.Drawing.Point(14, 99);
            this.F5checkBoxFirstZ.Name = "F5checkBoxFirstZ";
            this.F5checkBoxFirstZ.Size = new System.Drawing.Size(178, 16);
            this.F5checkBoxFirstZ.TabIndex = 8;
            this.F5checkBoxFirstZ.Text = "XYZの初期位置 ： NCプログラム";
            this.F5toolTip.SetToolTip(this.F5checkBoxFirstZ, "NCプログラムの最初の位置の考え方を替えます。");
            this.F5checkBoxFirstZ.UseVisualStyleBackColor = true;
            this.F5checkBoxFirstZ.CheckedChanged += new System.EventHandler(this.F5checkBoxFirstZ_CheckedChanged);
            // 
            // F5checkBoxAllAnalysis
            // 
            this.F5checkBoxAllAnalysis.AutoSize = true;
            this.F5checkBoxAllAnalysis.Location = new System.Drawing.Point(14, 256);
            this.F5checkBoxAllAnalysis.Name = "F5checkBoxAllAnalysis";
            this.F5checkBoxAllAnalysis.Size = new System.Drawing.Size(243, 16);
            this.F5checkBoxAllAnalysis.TabIndex = 9;
            this.F5checkBoxAllAnalysis.Text = "常に全行解析する ( カーソル位置に無関係 ) \r\n";
            this.F5checkBoxAllAnalysis.UseVisualStyleBackColor = true;
            this.F5checkBoxAllAnalysis.Visible = false;
            this.F5checkBoxAllAnalysis.CheckedChanged += new System.EventHandler(this.F5checkBoxAllAnalysis_CheckedChanged);
            // 
            // F5checkBox2
            // 
            this.F5checkBox2.AutoSize = true;
            this.F5checkBox2.Checked = true;
            this.F5checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBox2.Location = new System.Drawing.Point(14, 121);
            this.F5checkBox2.Name = "F5checkBox2";
            this.F5checkBox2.Size = new System.Drawing.Size(210, 16);
            this.F5checkBox2.TabIndex = 10;
            this.F5checkBox2.Text = "固定サイクル の 回数指定 を K も許す";
            this.F5toolTip.SetToolTip(this.F5checkBox2, "固定サイクルの回数 L のほか\r\n K も考慮するかを替えます。");
            this.F5checkBox2.UseVisualStyleBackColor = true;
            this.F5checkBox2.Visible = false;
            this.F5checkBox2.CheckedChanged += new System.EventHandler(this.F5checkBox2_CheckedChanged);
            // 
            // F5checkBox4
            // 
            this.F5checkBox4.AutoSize = true;
            this.F5checkBox4.Checked = true;
            this.F5checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBox4.Location = new System.Drawing.Point(14, 143);
            this.F5checkBox4.Name = "F5checkBox4";
            this.F5checkBox4.Size = new System.Drawing.Size(253, 16);
            this.F5checkBox4.TabIndex = 11;
            this.F5checkBox4.Text = "EOB（エンドオブブロック） の ; （セミコロン）を 無視";
            this.F5toolTip.SetToolTip(this.F5checkBox4, "プログラムエンド；を無視するかしないかを替えます。");
            this.F5checkBox4.UseVisualStyleBackColor = true;
            this.F5checkBox4.Visible = false;
            this.F5checkBox4.CheckedChanged += new System.EventHandler(this.F5checkBox4_CheckedChanged);
            // 
            // F5toolTip
            // 
            this.F5toolTip.AutoPopDelay = 10000;
            this.F5toolTip.InitialDelay = 500;
            this.F5toolTip.ReshowDelay = 100;
            // 
            // rB_MELDAS
            // 
            this.rB_MELDAS.AutoSize = true;
            this.rB_MELDAS.BackColor = System.Drawing.Color.DeepPink;
            this.rB_MELDAS.Checked = true;
            this.rB_MELDAS.Location = new System.Drawing.Point(38, 29);
            this.rB_MELDAS.Name = "rB_MELDAS";
            this.rB_MELDAS.Size = new System.Drawing.Size(68, 16);
            this.rB_MELDAS.TabIndex = 12;
            this.rB_MELDAS.TabStop = true;
            this.rB_MELDAS.Text = "MELDAS";
            this.rB_MELDAS.UseVisualStyleBackColor = false;
            this.rB_MELDAS.CheckedChanged += new System.EventHandler(this.rB_MELDAS_CheckedChanged);
            // 
            // rB_Sodick
            // 
            this.rB_Sodick.AutoSize = true;
            this.rB_Sodick.BackColor = System.Drawing.SystemColors.Control;
            this.rB_Sodick.Location = new System.Drawing.Point(115, 29);
            this.rB_Sodick.Name = "rB_Sodick";
            this.rB_Sodick.Size = new System.Drawing.Size(61, 16);
            this.rB_Sodick.TabIndex = 13;
            this.rB_Sodick.Text = "Sodick ";
            this.rB_Sodick.UseVisualStyleBackColor = false;
            this.rB_Sodick.CheckedChanged += new System.EventHandler(this.rB_MELDAS_CheckedChanged);
            // 
            // rB_MAKINO
            // 
            this.rB_MAKINO.AutoSize = true;
            this.rB_MAKINO.BackColor = System.Drawing.SystemColors.Control;
            this.rB_MAKINO.Location = new System.Drawing.Point(185, 29);
            this.rB_MAKINO.Name = "rB_MAKINO";
            this.rB_MAKINO.Size = new System.Drawing.Size(70, 16);
            this.rB_MAKINO.TabIndex = 14;
            this.rB_MAKINO.Text = "MAKINO ";
            this.rB_MAKINO.UseVisualStyleBackColor = false;
            this.rB_MAKINO.CheckedChanged += new System.EventHandler(this.rB_MELDAS_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "NC制御装置 ：";
            // 
            // F5checkBoxG90
            // 
            this.F5checkBoxG90.AutoSize = true;
            this.F5checkBoxG90.Checked = true;
            this.F5checkBoxG90.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBoxG90.Location = new System.Drawing.Point(14, 55);
            this.F5checkBoxG90.Name = "F5checkBoxG90";
            this.F5checkBoxG90.Size = new System.Drawing.Size(141, 16);
            this.F5checkBoxG90.TabIndex = 16;
            this.F5checkBoxG90.Text = "初期設定 ： G91 （INC）";
            this.F5checkBoxG90.UseVisualStyleBackColor = true;
            this.F5checkBoxG90.CheckedChanged += new System.EventHandler(this.F5checkBoxG90_CheckedChanged);
            // 
            // F5checkBoxOSP
            // 
            this.F5checkBoxOSP.AutoSize = true;
            this.F5checkBoxOSP.Checked = true;
            this.F5checkBoxOSP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.F5checkBoxOSP.Location = new System.Drawing.Point(14, 121);
            this.F5checkBoxOSP.Name = "F5checkBoxOSP";
            this.F5checkBoxOSP.Size = new System.Drawing.Size(208, 16);
            this.F5checkBoxOSP.TabIndex = 17;
            this.F5checkBoxOSP.Text = "NC言語 ： OSP （ オフ ： FANUC ）";
            this.F5toolTip.SetToolTip(this.F5checkBoxOSP, "解析する NC言語（OSP / FANUC）を替えます。");
            this.F5checkBoxOSP.UseVisualStyleBackColor = true;
            this.F5checkBoxOSP.CheckedChanged += new System.EventHandler(this.F5checkBoxOSP_CheckedChanged);
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.F5checkBoxOSP);
            this.Controls.Add(this.F5checkBoxG90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rB_MAKINO);
            this.Controls.Add(this.rB_Sodick);
            this.Controls.Add(this.rB_MELDAS);
            this.Controls.Add(this.F5checkBox4);
            this.Controls.Add(this.F5checkBox2);
            this.Controls.Add(this.F5checkBoxAllAnalysis);
            this.Controls.Add(this.F5checkBoxFirstZ);
            this.Controls.Add(this.F5checkBoxG51);
            this.Controls.Add(this.F5checkBoxSlash);
            this.Controls.Add(this.F5checkBox1);
            this.Controls.Add(this.F5_TB_LoopMax);
            this.Controls.Add(this.F5label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定（NC言語）";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Form5_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form5_FormClosing);
            this.Load += new System.EventHandler(this.Form5_Load);
            this.MouseLeave += new System.EventHandler(this.Form5_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
