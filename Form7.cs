/*
 * Read-only help window listing the FANUC NC commands the analyzer accepts or rejects.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NC2T
{
    // NC説明画面（Form7：FANUC）
    public class Form7 : Form
    {
        private TextBox F7textBox1;

        public Form7()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.F7textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // F7textBox1
            // 
            this.F7textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.F7textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F7textBox1.Multiline = true;
            this.F7textBox1.Name = "F7textBox1";
            this.F7textBox1.ReadOnly = true;
            this.F7textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.F7textBox1.TabStop = false;
            this.F7textBox1.Text =
                "NCくD F（FANUC）が解析する NC 指令\r\n" +
                "\r\n" +
                "■ プログラム\r\n" +
                "　O　　　：プログラム番号\r\n" +
                "　N　　　：シーケンス番号\r\n" +
                "　( )　　：コメント\r\n" +
                "　/　　　：オプショナルブロックスキップ（設定 NC解釈）\r\n" +
                "　M02 M30：プログラム終了（以降は解析しない）\r\n" +
                "\r\n" +
                "■ 移動\r\n" +
                "　G00　　：位置決め（早送り）\r\n" +
                "　G01　　：直線補間\r\n" +
                "　G02 G03：円弧補間（時計回り / 反時計回り）\r\n" +
                "　　　　　　I J K（中心までの増分） または R（半径）\r\n" +
                "　　　　　　I J K と R の混在は エラー\r\n" +
                "\r\n" +
                "■ 平面 ・ 座標\r\n" +
                "　G17 G18 G19：XY平面 / ZX平面 / YZ平面\r\n" +
                "　G90 G91　　：アブソリュート / インクリメンタル\r\n" +
                "　　　　　　　　　（初期値は 設定 NC解釈）\r\n" +
                "　G54～G59　：ワーク座標系（値は 描画設定 の 原点）\r\n" +
                "\r\n" +
                "■ 工具径補正\r\n" +
                "　G40 G41 G42：キャンセル / 左 / 右\r\n" +
                "　D　　　　　　：補正番号（整数）\r\n" +
                "\r\n" +
                "■ 固定サイクル\r\n" +
                "　G73 G74 G76 G81～G89：X Y 穴位置、Z 穴底、R R点\r\n" +
                "　K L　：繰返し回数（K は 設定 NC解釈）\r\n" +
                "　G80　：固定サイクル キャンセル\r\n" +
                "\r\n" +
                "■ その他\r\n" +
                "　F 送り速度　S 主軸回転数　T 工具番号　M 補助機能\r\n" +
                "\r\n" +
                "■ 変数 ・ 演算\r\n" +
                "　#1～#33：ローカル変数　#100～ #500～：コモン変数\r\n" +
                "　（#34～#99 は 定義不可）\r\n" +
                "　例：#1=10.0　X[#1*2+5]\r\n" +
                "　[ ]　+ - * /　MOD\r\n" +
                "　SIN COS TAN ASIN ACOS ATAN SQRT ABS\r\n" +
                "　ROUND FIX FUP LN EXP POW BIN BCD\r\n" +
                "\r\n" +
                "■ 対応していない指令（エラーを表示）\r\n" +
                "　M98 M99　　　　　：サブプログラム\r\n" +
                "　G65 G66 G66.1 G67：マクロ呼出し\r\n" +
                "　G52 G51 G68　　　：座標系 ・ 拡大縮小 ・ 回転\r\n" +
                "　G51.1 G50.1 G69　：ミラー ・ 回転\r\n" +
                "　G51. G50. G51.0 G50.0\r\n" +
                "　,R ,C　　　　　　：コーナR ・ 面取り\r\n" +
                "　GOTO IF WHILE DO END：制御文\r\n" +
                "　OR AND XOR\r\n";
            // 
            // Form7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 560);
            this.Controls.Add(this.F7textBox1);
            this.MinimizeBox = false;
            this.Name = "Form7";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NC説明（FANUC）";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
