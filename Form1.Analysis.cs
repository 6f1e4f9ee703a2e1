/*
 * Handles Form1's editor, analysis and playback events. The background worker cuts the program
 * text in text1Copy into chunks that each end at a line break. It passes each chunk to the OSP or
 * Fanuc CommentCut. When the worker completes, the progress bar is reset, ErrorMessage turns
 * errorMessageNum into a label3 message and clears it, and the view is redrawn. button1_Click
 * checks the inputs of the selected mode, runs one of the Scanning methods, and sets bottan1ON so
 * the text change it causes takes the post-analysis branch of textBox1_TextChanged. F1timer_Tick
 * moves a highlight through textBox1 or textBox2 one line per tick, using index_Now, index_Now2,
 * animationCont and iT1LastIndex, which it shares with the click and button handlers.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Microsoft.VisualBasic;
using netDxf;
using MathNet.Numerics.Interpolation;
using OpenTK.Graphics.OpenGL4;

namespace NC2T
{
    public partial class Form1 : Form 
    {
        /// <summary>
        /// Switches the playback target to textBox2, because F1timer_Tick takes its textBox2 branch
        /// while bPlayB2 is false. It then moves the caret to the end, updates the line label and
        /// redraws the view for that position.
        /// </summary>
        void labelText2_Click(object sender, EventArgs e)
        {
            bPlayB2 = false;
            textBox2.SelectionStart = textBox2.Text.Length;
            textBox2.ScrollToCaret();
            index_Now2 = textBox2.Text.Substring(0, textBox2.SelectionStart).Split('\n').Length;
            labelText2.Text = index_Now2.ToString() + " 行目 / " + (textBox2.Lines.Length + 1).ToString() + " 行";
            Graphic_OpenTK_DXF();
        }
        /// <summary>
        /// Recomputes the caret's line number in textBox2 the same way as labelText2_Click and
        /// writes "line / total" to labelText2.
        /// </summary>
        private void GetTextIfo_Text2()
        {
            index_Now2 = textBox2.Text.Substring(0, textBox2.SelectionStart).Split('\n').Length;
            if (textBox2.Lines.Length == 0)
            {
                labelText2.Text = index_Now2.ToString() + " 行目 / " + (textBox2.Lines.Length + 1).ToString() + " 行";
            }
            else
                labelText2.Text = index_Now2.ToString() + " 行目 / " + textBox2.Lines.Length.ToString() + " 行";
        }
        // カーソル位置の取得
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            try // try入れないと、下記でエラー
            {
                // Here index_Now2 holds the line count, not the caret line. The label shows
                // Lines.Length - 1, so the empty last line that Lines counts after a trailing line
                // break is left out; "G0\r\nG1\r\n" has 3 Lines and shows 2.
                index_Now2 = textBox2.Lines.Length;
                if (index_Now2 > 0) labelText2.Text = (index_Now2 - 1).ToString() + " 行目 / " + (textBox2.Lines.Length - 1).ToString() + " 行";
                else labelText2.Text = "0 行";
                // Selecting the last two characters puts the caret at the end, so ScrollToCaret
                // shows the newest text. With fewer than two characters the start index is
                // negative and Select throws ArgumentOutOfRangeException. The empty catch then
                // leaves the label as already set.
                textBox2.Select(this.textBox2.Text.Length - 2, 2); // ここで下記メソッドが呼ばれている
                textBox2.ScrollToCaret();
            }
            catch { }
        }


        #region  back1

        // bg スレッド 開始
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Chunk size in characters. It is raised to 15000 when the whole text is longer than
            // 2,000,000 characters, so very long programs reach CommentCut in fewer pieces.
            int textLengCut = 10000;
            int iEndCRLF = 0; // 文字列の 一番最後の改行コード (ひとつ)の位置
            string splitTextTemp;
            // text1Copy is the text this worker analyses. When it is null the worker returns at
            // once and RunWorkerCompleted still runs.
            if (text1Copy == null) return;
            if (text1Copy.Length > 2000000) textLengCut = 15000;

            sSecondPart = text1Copy;
            // sSecondPart holds the part not yet processed. bSplitText stays false until the first
            // chunk has been through CommentCut. Both are fields rather than locals, so they are
            // shared with the rest of the form while this loop runs on the worker thread.
            bSplitText = false;
            while (true)
            {
                if (sSecondPart.Length > textLengCut)
                {
                    splitTextTemp = sSecondPart.Substring(0, textLengCut);
                    iEndCRLF = splitTextTemp.LastIndexOf('\n');    // LF だけのファイルも（Mono の TextBox は LF のまま）
                    if (iEndCRLF < 0) iEndCRLF = sSecondPart.IndexOf('\n', textLengCut);  // 区切りより長い行は 次の改行まで
                    if (iEndCRLF < 0) iEndCRLF = sSecondPart.Length - 1;                  // 改行が無ければ 残り全部
                    // The chunk keeps the '\n' itself and the remainder starts right after it, so
                    // joining all chunks in order gives back the original text.
                    splitTextTemp = sSecondPart.Substring(0, iEndCRLF + 1);
                    sSecondPart = sSecondPart.Substring(iEndCRLF + 1);
                }
                else // else で 分割用文字列 処理 最後の処理
                {
                    splitTextTemp = sSecondPart;
                    sSecondPart = "";
                }
                // Every chunk reports 100 percent, so the bar shows full while the work runs.
                // RunWorkerCompleted sets it back to 0.
                backgroundWorker1.ReportProgress(100);
                // The D_OSP setting picks the parser. The OSP call's result is not kept here,
                // while the Fanuc call's return value is assigned to backgroundWorkText for each
                // chunk.
                if (Properties.Settings.Default.D_OSP) NCpOSP.CommentCut(splitTextTemp);
                else backgroundWorkText = NCpFanuc.CommentCut(splitTextTemp);
                bSplitText = true;
                // The loop ends after the last chunk or when errorMessageNum is 9988, which
                // ErrorMessage reports as a forced end of analysis. Any other error code lets the
                // remaining chunks run.
                if (sSecondPart == "" || errorMessageNum == 9988) return;
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Redraws the OpenTK/DXF view after the splitter has changed the size of the panels.
            Graphic_OpenTK_DXF();
        }

        #endregion

        /// <summary>
        /// 
        ///                          Form1 Control 
        /// 
        /// </summary>

        // Control
        #region Control

        // イベントハンドラ
        private void F1labelMagentaXYZmax_Click(object sender, EventArgs e)
        {
            // Opacity is set to 1 before showing, so form3 always appears fully opaque; its first
            // tab is then selected.
            form3.Opacity = 1;
            form3.Show();
            form3.Activate();
            form3.F3tabControl.SelectedIndex = 0;
        }

        private void メモ帳ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts Notepad as a separate process. Any exception from Process.Start is caught
                // and shown as a message box instead of propagating.
                Process.Start("notepad.exe");
            }
            catch
            {
                MessageBox.Show("Windows NotePad の 起動に失敗しました。");
            }
        }

        private void 置換ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A disposed form cannot be shown again, so form6 is recreated when it was never made
            // or has been closed. Otherwise the existing instance is reused.
            if (form6 == null || form6.IsDisposed)
            {
                form6 = new Form6();
                form6.MaximizeBox = false; //  最大化ボタンを無効にする
            }
            form6.Show();
            form6.Activate();
            // The current program text is copied into form6's box and also stored in the
            // D_F6textBox1First setting each time this menu item is used.
            form6.F6textBox1.Text = textBox1.Text;
            Properties.Settings.Default.D_F6textBox1First = textBox1.Text;
            // 親ウィンドウのハンドルをstaticなハンドルに代入しておく
            Form1Instance = this;
        }

        // ホイールで 文字の大きさ かえる
        private void textBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            // コチラにマウスカーソルがあって、Ctrl が押されていたら 文字の大きさ かえる
            if (MouseEnt && ContrlButton)
            {
                // The size changes by a fixed 0.5 point per wheel event, whatever the size of
                // Delta. It applies only while MouseEnt and ContrlButton are both set;
                // ContrlButton comes from GlControl1_KeyDown.
                if (e.Delta > 0) fTextSize += 0.5f;
                else fTextSize -= 0.5f;
                // Clamping examples: 99.8 + 0.5 = 100.3 is cut back to 100, and 1.2 - 0.5 = 0.7 is
                // raised to 1.
                if (fTextSize > 100) fTextSize = 100;  // 文字の 大きさ 1 - 100
                if (fTextSize < 1) fTextSize = 1;
                wheelPrevious = e.Delta;
                // A Font's size cannot be changed in place, so a new Font is built each time,
                // keeping the family of the current font.
                textBox1.Font = new System.Drawing.Font(textBox1.Font.FontFamily, fTextSize);
            }
        }

        // スレッド
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the UI thread, so the bar can be set here. The worker in
            // this form only reports 100.
            progressBar1.Value = e.ProgressPercentage; // プログレスバーに経過を通知
        }

        // スレッド終了
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Order on completion: reset the bar, let ErrorMessage show and clear the code left by
            // the analysis, redraw, and only then check whether the text needs analysing again.
            progressBar1.Value = 0;
            ErrorMessage();
            Graphic_OpenTK_DXF();
            if (text1CopyPre != text1Copy) TextCheng();     // 解析中に変わった分（ビジーで見送った分）を解析し直す
        }
        /// <summary>
        /// Turns the numeric errorMessageNum into a Japanese message in label3, then resets the
        /// number.
        /// </summary>
        private void ErrorMessage()
        {
            if (Properties.Settings.Default.D_OSP)
            {
                // This is the OSP table. Several numbers mean different things in the Fanuc table
                // below; for example, 6110 is a COPY count mismatch here but a G51.1 definition
                // error there. The message therefore depends on D_OSP as well as on the number.
                switch (errorMessageNum)
                {
                    case 1:
                        label3.Text = "構文エラー : ( ) の組み合わせ ？";
                        break;
                    case 2:
                        label3.Text = "構文エラー : O , N のアドレスに値を代入？";
                        break;
                    case 3:
                        label3.Text = "オフセット計算が失敗しました。<(＿ ＿)>";
                        break;
                    case 6010:
                        label3.Text = "未対応 : 領域加工（追加分）　PCIR";
                        break;
                    case 6011:
                        label3.Text = "未対応 : 領域加工（追加分）　RCIRO";
                        break;
                    case 6012:
                        label3.Text = "未対応 : 領域加工（追加分）　RCIRI";
                        break;
                    case 6013:
                        label3.Text = "未対応 : 領域加工（追加分）　RSQRO";
                        break;
                    case 6014:
                        label3.Text = "未対応 : 領域加工（追加分）　RSQRI";
                        break;
                    case 6015:
                        label3.Text = "未対応 : 領域加工（追加分）　RSQCO";
                        break;
                    case 6020:
                        label3.Text = "未対応 : 任意角度　AG";
                        break;
                    case 6021:
                        label3.Text = "COPY COPYE の 定義 に 誤り？";
                        break;
                    case 6022:
                        label3.Text = "G11 Q ？（ 繰り返しは COPY - COPYE ）";
                        break;
                    case 6023:
                        label3.Text = "G10 P ？（ 繰り返しは COPY - COPYE ）";
                        break;
                    case 6024:
                        label3.Text = "G11 または COPY が終わってない？";
                        break;
                    case 6025:
                        label3.Text = "COPY →　G11 または COPY は　処理不可能な手順";
                        break;
                    case 6026:
                        label3.Text = "G51 →　G11 または COPY は　処理不可能な手順";
                        break;
                    case 6031:
                        label3.Text = "未対応 : ミラーイメージ　M87　M88　M89";
                        break;
                    case 6110:
                        label3.Text = "G11-G10 or COPY-COPYE の数が合わない？";
                        break;
                    case 6111:
                        label3.Text = "G51 など が 呼ばれてない？";
                        break;
                    case 6112:
                        label3.Text = "G51 の 定義 に 誤り？（ 拡大、縮小の倍率 : 0.000001 ～ 99.999999）";
                        break;
                    case 6113:
                        label3.Text = "G62 の 定義 に 誤り？";
                        break;
                    case 6114:
                        label3.Text = "G50 の 定義 に 誤り？";
                        break;
                    case 6115:
                        label3.Text = "任意角度（AG=)：文法 が 不適切？";
                        break;
                    case 6116:
                        label3.Text = "任意角度（AG=)：平面内の移動指令が 2軸 ある？";
                        break;
                    case 6117:
                        label3.Text = "任意角度（AG=)：角度が±360を超える。または、X軸に平行？";
                        break;
                    case 6118:
                        label3.Text = "任意角度（AG=)：角度が±360を超える。または、Y軸に平行？";
                        break;
                    case 6119:
                        label3.Text = "任意角度（AG=)：角度が±360を超える。または、Z軸に平行？";
                        break;
                    case 6120:
                        label3.Text = "CHFR　コーナR　 L ≦ 0？";
                        break;
                    case 6121:
                        label3.Text = "CHFC　コーナ面取  L ≦ 0？";
                        break;
                    case 6122:
                        label3.Text = "CHFC の次の指令が、平面以外？";
                        break;
                    case 6123:
                        label3.Text = "CHFR CHFC の 次の移動量が無い ？";
                        break;
                    case 6124:
                        label3.Text = "CHFR CHFC に 円 は 非対応";
                        break;
                    case 6125:
                        label3.Text = "CHFR CHFC の G02、G03 IJKR なし ?";
                        break;
                    case 6126:
                        label3.Text = "CHFR 交点が出来ない ？";
                        break;
                    case 6127:
                        label3.Text = "CHFC の コーナに L 以上の長さが無い？";
                        break;
                    case 6128:
                        label3.Text = "CHFC の 計算が出来ませんでした。（コーナが無い？）";
                        break;
                    case 6129:
                        label3.Text = "CHFC の 計算が出来ませんでした。（鋭角すぎ？）";
                        break;
                    case 6130:
                        label3.Text = "CHFC の L の値 大きすぎる？";
                        break;
                    case 6131:
                        label3.Text = "CHFR CHFC に G00 は 非対応";
                        break;
                    case 6132:
                        label3.Text = "CHFR 平面以外の指令（G17 Z_, G18 Y_, G19 X_）？ ";
                        break;
                    case 6133:
                        label3.Text = "CHFC 平面以外の指令（G17 Z_, G18 Y_, G19 X_）？";
                        break;
                    case 6140:
                        label3.Text = "真円固定サイクル　G336 G337：文法 が 不適切？";
                        break;
                    case 6141:
                        label3.Text = "真円固定サイクル　G336 G337：真円半径 I > 0 ？";
                        break;
                    case 6142:
                        label3.Text = "真円固定サイクル　G336 G337：アプローチ半径 A > 0 ？";
                        break;
                    case 6143:
                        label3.Text = "真円固定サイクル　G336 G337：I > A (真円半径 > アプローチ半径)？";
                        break;
                    case 6144:
                        label3.Text = "真円固定サイクル　G336 G337：A > D (アプローチ半径 > 補正値)？";
                        break;
                    case 6145:
                        label3.Text = "真円固定サイクル　G336 G337：切削送り速度 F > 0 ？";
                        break;
                    case 6146:
                        label3.Text = "真円固定サイクル　G336 G337：G17以外？";
                        break;
                    case 6201:
                        label3.Text = "未対応 : Gコードマクロ機能 G100～G120";
                        break;
                    case 6202:
                        label3.Text = "未対応 : Mコードマクロ機能 M201～M210";
                        break;
                    case 6901:
                        label3.Text = "未対応 : MODIN 中 の CALL　<(＿ ＿)>";
                        break;
                    case 7001:
                        label3.Text = "構文エラー : 全角文字？";
                        break;
                    case 8001:
                        label3.Text = ".の位置の誤り";
                        break;
                    case 8002:
                        label3.Text = "VCn 変数　オーバー";
                        break;
                    case 8003:
                        label3.Text = "計算結果にエラーがあります。";
                        break;
                    case 8004:
                        label3.Text = "16進数のABCDEF表記になり、未対応です。";
                        break;
                    case 8005:
                        label3.Text = "] 左カッコ もしくは ＝ イコール が足りません ？";
                        break;
                    case 8006:
                        label3.Text = "領域加工で 工具径 0 エラー ？";
                        break;
                    case 8007:
                        label3.Text = "RMILI エラー： 2 * ( D + Q +  5) >= I、Jの短辺　は ダメ ";
                        break;
                    case 9000:
                        label3.Text = "G02、G03 の 指令に　I J K と R が混在している？";
                        break;
                    case 9970:
                        label3.Text = "NCくD F では CALL RTS 対応してません　<(＿ ＿)>";
                        break;
                    case 9971:
                        label3.Text = "NCくD F では 対応してない指令があります　<(＿ ＿)>";
                        break;
                    case 9988:
                        label3.Text = "処理：解析の強制終了";
                        break;
                    case 9991:
                        label3.Text = "構文エラー : N（シーケンス名）が見つからない ？";
                        break;
                    case 9992:
                        label3.Text = "構文エラー : CALL or MODIN 先が見つからない ？";
                        break;
                    case 9984:
                        label3.Text = "構文エラー : 予約語が行の先頭でない ？（ N名 予約語 の 順序 は 許可）";
                        break;
                    case 9993:
                        label3.Text = "構文エラー : ] の数が合わない？（スタック 空）";
                        break;
                    case 9994:
                        label3.Text = "構文エラー : （スタック オーバー）";
                        break;
                    case 9995:
                        label3.Text = "構文エラー : 演算子 +-*/=　の次がアドレス ？　もしくは　] の数が合わない　？";
                        break;
                    case 9996:
                        label3.Text = "構文エラー : 単体アドレス A-Z ？";
                        break;
                    case 9997:
                        label3.Text = "構文エラー : 演算子 +-*/= ？";
                        break;
                    case 9999:
                        label3.Text = "構文エラー : 不完全な文法 ？";
                        break;
                    // Any number not listed, including 0 for no error, clears the label.
                    default:
                        label3.Text = "";
                        break;
                }
            }
            else  // Fanuc
            {
                // This is the Fanuc table. Codes 9970 to 9979 report commands not handled in the
                // mode their messages name. 9988 is the forced end shared with the OSP table, and
                // it also stops BackgroundWorker1_DoWork.
                switch (errorMessageNum)
                {
                    case 1:
                        label3.Text = "構文エラー : ( ) [ ] の組み合わせ ？";
                        break;
                    case 3:
                        label3.Text = "構文エラー :　アドレス ＝　値　は不可 ？";
                        break;
                    case 4:
                        label3.Text = "構文エラー :　# + 文字　or 予約語以外 ？";
                        break;
                    case 5:
                        label3.Text = "構文エラー : [ ]の文が不成立 ？";
                        break;
                    case 6:
                        label3.Text = "構文エラー : [ , ]の文 ？";
                        break;
                    case 7:
                        label3.Text = "構文エラー :　EN + 文字 ？";
                        break;
                    case 8:
                        label3.Text = "構文エラー :　WHIL + 文字 ？";
                        break;
                    case 6000:
                        label3.Text = "未対応 : OR AND XOR";
                        break;
                    case 6100:
                        label3.Text = "G50. G51. G50.0 G51.0 などは Gコードとして扱えません ( G50 G51 G50.1 G51.1 )";
                        break;
                    case 6101:
                        label3.Text = "G51,G51.1,G68, →　G52 は　処理不可能な手順";
                        break;
                    case 6102:
                        label3.Text = "G52 の 定義 に 誤り？";
                        break;
                    case 6103:
                        label3.Text = "G68 → G51 または　G51.1 → G51　は 処理不可能な手順";
                        break;
                    case 6104:
                        label3.Text = "G51 の 定義 に 誤り？ 拡大、縮小の倍率（0.000001 ～ 99.999999倍）";
                        break;
                    case 6105:
                        label3.Text = "G51 が 呼ばれてない";
                        break;
                    case 6106:
                        label3.Text = "G51.1 →　G68 は　処理不可能な手順";
                        break;
                    case 6107:
                        label3.Text = "G68 の 定義 に 誤り？";
                        break;
                    case 6108:
                        label3.Text = "G68 が 呼ばれてない";
                        break;
                    case 6109:
                        label3.Text = "G51 または G68 → G51.1　は 処理不可能な手順";
                        break;
                    case 6110:
                        label3.Text = "G51.1 の 定義 に 誤り？ ";
                        break;
                    case 6111:
                        label3.Text = "G51.1　が 呼ばれてない";
                        break;
                    case 6112:
                        label3.Text = "G50.1 の 定義 に 誤り？ ";
                        break;
                    case 6113:
                        label3.Text = ",R　コーナR ≦ 0？ ";
                        break;
                    case 6114:
                        label3.Text = ",R ,C（コーナR、コーナ面取）　G02、G03 の IJKR 無い？";
                        break;
                    case 6115:
                        label3.Text = ",R　コーナR G02、G03 交点が出来ない";
                        break;
                    case 6116:
                        label3.Text = ",R　コーナR の コーナに R以上の長さが無い？";
                        break;
                    case 6117:
                        label3.Text = ",C　コーナ面取 ≦ 0？ ";
                        break;
                    case 6118:
                        label3.Text = ",C　コーナ面取 の コーナに C以上の長さが無い？";
                        break;
                    case 6119:
                        label3.Text = ",C　コーナ面取  Cの値 大きすぎる？";
                        break;
                    case 6120:
                        label3.Text = ",R ,C コーナR、面取 に 円 は 非対応";
                        break;
                    case 6121:
                        label3.Text = ",C コーナ面取 の 計算が出来ませんでした。（鋭角すぎ？）";
                        break;
                    case 6122:
                        label3.Text = ",C コーナ面取 の 計算が出来ませんでした。（接線？）";
                        break;
                    case 6123:
                        label3.Text = ",R  平面以外の指令（G17 Z_,R_, G18 Y_,R_, G19 X_,R_）？ ";
                        break;
                    case 6124:
                        label3.Text = ",C  平面以外の指令（G17 Z_,C_, G18 Y_,C_, G19 X_,C_）？ ";
                        break;
                    case 6125:
                        label3.Text = ",R ,C の 次の指令に 平面以外の移動（G17 → Z とか）？ ";
                        break;
                    case 6126:
                        label3.Text = ",R ,C コーナR、面取 に G00 は 非対応 ";
                        break;
                    case 6127:
                        label3.Text = ",R ,C コーナR、面取 の 次の移動量が無い ？";
                        break;
                    case 6128:
                        label3.Text = "G92 の 定義 に 誤り？";
                        break;
                    case 6129:
                        label3.Text = "G92 指令 単独 ？";
                        break;
                    case 6201:
                        label3.Text = "未対応 : Gコードマクロ機能 G100～G120";
                        break;
                    case 6202:
                        label3.Text = "未対応 : Mコードマクロ機能 M201～M210";
                        break;
                    case 6901:
                        label3.Text = "未対応 : G66、G66.1 中 の M98　<(＿ ＿)>";
                        break;
                    case 7001:
                        label3.Text = "構文エラー : 全角文字 ？";
                        break;
                    case 7002:
                        label3.Text = "構文エラー : IF[ ]GOTO n , IF[ ]THEN 式 ？";
                        break;
                    case 7003:
                        label3.Text = "構文エラー: DO 1～3 ？";
                        break;
                    case 7004:
                        label3.Text = "構文エラー: END 1～3 ？";
                        break;
                    case 7005:
                        label3.Text = "構文エラー: WHILE[ ]DO 1～3 ？";
                        break;
                    case 7006:
                        label3.Text = "構文エラー:  ,  （ ,R :コーナR  ,C :コーナ面取　 以外) ？";
                        break;
                    case 8001:
                        label3.Text = ". の位置の誤り ？";
                        break;
                    case 8002:
                        label3.Text = "#34 - #99 (定義不可) ？";
                        break;
                    case 8003:
                        label3.Text = "計算結果にエラーがあります。";
                        break;
                    case 8004:
                        label3.Text = "16進数のABCDEF表記になり、未対応です。";
                        break;
                    case 8005:
                        label3.Text = "左カッコが足りません ？";
                        break;
                    case 8006:
                        label3.Text = "径補正番号 D の値 が　少数 ？";
                        break;
                    case 9000:
                        label3.Text = "G02、G03 の 指令に　I J K と R が混在している？";
                        break;
                    case 9981:
                        label3.Text = "構文エラー : 「DO m（認識番号）」 or 「サブプロの構造」が分からない ？";
                        break;
                    case 9982:
                        label3.Text = "構文エラー : サブプロ名が 番号でない ？";
                        break;
                    case 9983:
                        label3.Text = "構文エラー : サブプロ名が 5 桁 以上 ？";
                        break;
                    case 9970:
                        label3.Text = "NCくD F では M98 M99 対応してません　<(＿ ＿)>";
                        break;
                    case 9971:
                        label3.Text = "NCくD F では G65 G66 G66.1 G67 対応してません　<(＿ ＿)>";
                        break;
                    case 9972:
                        label3.Text = "NCくD F では G52 G51 G68 G67 対応してません　<(＿ ＿)>";
                        break;
                    case 9973:
                        label3.Text = "NCくD F では G51.1 G50.1 G68 G69 対応してません　<(＿ ＿)>";
                        break;
                    case 9974:
                        label3.Text = "NCくD F では G51. G50. G51.0 G50.0 対応してません　<(＿ ＿)>";
                        break;
                    case 9975:
                        label3.Text = "NCくD F では ,R ,C 対応してません　<(＿ ＿)>";
                        break;
                    case 9976:
                        label3.Text = "NCくD F では GOTO IF 対応してません　<(＿ ＿)>";
                        break;
                    case 9977:
                        label3.Text = "NCくD F では IF 対応してません　<(＿ ＿)>";
                        break;
                    case 9978:
                        label3.Text = "NCくD F では DO END 対応してません　<(＿ ＿)>";
                        break;
                    case 9979:
                        label3.Text = "NCくD F では WHILE 対応してません　<(＿ ＿)>";
                        break;
                    case 9988:
                        label3.Text = "処理：解析の強制終了";
                        break;
                    case 9990:
                        label3.Text = "構文エラー:  ；（セミコロン）？";
                        break;
                    case 9991:
                        label3.Text = "構文エラー : N（シーケンス番号）が見つからない ？";
                        break;
                    case 9992:
                        label3.Text = "構文エラー : M98 G65 G66 G66.1 サブプロ が見つからない ？";
                        break;
                    case 9993:
                        label3.Text = "内部エラー : （スタック 空）";
                        break;
                    case 9994:
                        label3.Text = "内部エラー : （スタック オーバー）";
                        break;
                    case 9995:
                        label3.Text = "構文エラー : 演算子 +-*/=　の次がアドレス ？";
                        break;
                    case 9996:
                        label3.Text = "構文エラー : 単体アドレス A-Z ？";
                        break;
                    case 9997:
                        label3.Text = "構文エラー : 演算子 +-*/= ？";
                        break;
                    case 9999:
                        label3.Text = "内部 or 構文エラー : 不完全な文法かな ？";
                        break;
                        default:
                        label3.Text = "";
                        break;
                }
            }
            // The code is reset after display, so a later call with no new error clears the label
            // instead of repeating the old message.
            errorMessageNum = 0;
        }

        // ブレンド テキスト チェンジ
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // An empty box disables SendButton; nothing in this handler enables it again.
            if (textBox1.Text == "")
                SendButton.Enabled = false;
            // bottan1ON is set by button1_Click. This branch is the normal edit path, and the else
            // branch handles the first text change caused by an analysis run.
            if (!bottan1ON)
            {
                GetTextIfo_Text1();
                TextCheng();
            }
            else
            {
                // Clearing text1CopyPre makes it differ from any non-empty text1Copy, which is the
                // test RunWorkerCompleted uses before calling TextCheng again. The caret is moved
                // to the end so the new output is in view.
                text1CopyPre = "";
                textBox1.SelectionStart = textBox1.Text.Length;
                textBox1.ScrollToCaret();
                GetTextIfo_Text1();
                TextCheng();
                // The flag is cleared on this first change, so later changes from the same click,
                // such as the tool-number replacements, take the normal branch.
                bottan1ON = false;
            }
        }

        // 解析ボタン。。。
        private void button1_Click(object sender, EventArgs e)
        {
            // Input boxes with an OrangeRed background are treated as incomplete input, and each
            // mode checks only the boxes it uses. Any one of them stops the click with a message
            // before any state is changed.
            if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked || F1radioB_T.Checked)
            {
                if (F1tSXY.BackColor == Color.OrangeRed || F1tOfset.BackColor == Color.OrangeRed || F1tNextTolerance.BackColor == Color.OrangeRed ||
                    F1tELL.BackColor == Color.OrangeRed || F1tSPL.BackColor == Color.OrangeRed)
                {
                    MessageBox.Show("入力設定が不完全です。");
                    return; 
                }
            }
            else if (F1radioB_SCP.Checked)
            {
                if (textBoxCAM_Cir.BackColor == Color.OrangeRed || textBoxOffsetN.BackColor == Color.OrangeRed)
                {
                    MessageBox.Show("入力設定が不完全です。");
                    return; 
                }
            }
            else if (F1radioB_Ca.Checked)
            {
                if (textBoxCa_Cir.BackColor == Color.OrangeRed)
                {
                    MessageBox.Show("入力設定が不完全です。"); 
                    return; 
                }
            }
            else if (F1radioB_HC.Checked)
            {
                if (textBoxCAM_CirH.BackColor == Color.OrangeRed || textBoxG1.BackColor == Color.OrangeRed || textBoxG2.BackColor == Color.OrangeRed || textBoxG3.BackColor == Color.OrangeRed ||
                       textBoxT1.BackColor == Color.OrangeRed || textBoxT2.BackColor == Color.OrangeRed || textBoxT3.BackColor == Color.OrangeRed || textBoxS1.BackColor == Color.OrangeRed || 
                       textBoxS2.BackColor == Color.OrangeRed || textBoxS3.BackColor == Color.OrangeRed || textBoxR1.BackColor == Color.OrangeRed || textBoxR2.BackColor == Color.OrangeRed ||
                       textBoxR3.BackColor == Color.OrangeRed || textBoxZ1.BackColor == Color.OrangeRed || textBoxZ2.BackColor == Color.OrangeRed || textBoxZ3.BackColor == Color.OrangeRed || 
                       textBoxF1.BackColor == Color.OrangeRed || textBoxF2.BackColor == Color.OrangeRed || textBoxF3.BackColor == Color.OrangeRed ||
                       textBoxQ2.BackColor == Color.OrangeRed)
                {
                    MessageBox.Show("入力設定が不完全です。");
                    return; 
                }
            }

            // From here the analysis is committed. bottan1ON tells textBox1_TextChanged that the
            // coming text change comes from this run. button1 also loses the magenta bold style
            // that the radio-button handlers set when a setting changes.
            button3.Visible = false; 
            bottan1ON = true;
            button1.ForeColor = Color.Black;
            button1.Font = new System.Drawing.Font(button1.Font.FontFamily, button1.Font.Size, FontStyle.Regular);

            // 解析 時 の もろもろ 初期化
            if (!buttonOLe.Visible)
            {
                // A checked radio button, or one whose ForeColor is OrangeRed, selects the DXF 2-D
                // scan, and cBoxClipper2 picks Scanning1 over Scanning01. While buttonOLe is
                // hidden every scan gets null, and if no mode matches nothing runs.
                if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked || F1radioB_T.Checked || F1radioB_Ps.ForeColor == Color.OrangeRed ||
                    F1radioB_PsI.ForeColor == Color.OrangeRed || F1radioB_Is.ForeColor == Color.OrangeRed || F1radioB_IsS.ForeColor == Color.OrangeRed || F1radioB_T.ForeColor == Color.OrangeRed)
                {
                    // F1radioB_Ps～... が チェック　または 登録データ が その状態だった場合 DXF二次元 解析メソッド
                    if (cBoxClipper2.Checked) Scanning1(null);
                    else Scanning01(null);
                }
                else if (F1radioB_SCP.Checked) Scanning2(null);
                else if (F1radioB_HC.Checked) Scanning3(null);
                else if (F1radioB_Ca.Checked) Scanning4(null);
            }
            else
            {
                // While buttonOLe is visible, dxfAText is passed to the scan, and Scanning2 runs
                // when no other mode matches.
                if (F1radioB_Ps.Checked || F1radioB_PsI.Checked || F1radioB_Is.Checked || F1radioB_IsS.Checked || F1radioB_T.Checked || F1radioB_Ps.ForeColor == Color.OrangeRed ||
                    F1radioB_PsI.ForeColor == Color.OrangeRed || F1radioB_Is.ForeColor == Color.OrangeRed || F1radioB_IsS.ForeColor == Color.OrangeRed || F1radioB_T.ForeColor == Color.OrangeRed)
                {
                    // F1radioB_Ps～... が チェック　または 登録データ が その状態だった場合 DXF二次元 解析メソッド
                    if (cBoxClipper2.Checked) Scanning1(dxfAText);
                    else Scanning01(dxfAText);
                }
                else if (F1radioB_HC.Checked) { Scanning3(dxfAText); }
                else if (F1radioB_Ca.Checked) { Scanning4(dxfAText); }
                else Scanning2(dxfAText); // 二次元 アンビル
                // After the scan, both buttons are made visible when dxfAText is not null.
                if (dxfAText != null)
                {
                    buttonOLe.Visible = true;
                    buttonOLs.Visible = true;
                }
            }

            // 工具番号空の場合
            if (Properties.Settings.Default.D_F2tTN == "0")
            {
                // "T0M6" is replaced before "M6" so that a bare "T0" is not left behind. Each
                // assignment to Text raises textBox1_TextChanged when the text actually changes.
                textBox1.Text = textBox1.Text.Replace("T0M6", "");
                textBox1.Text = textBox1.Text.Replace("M6", "");
                textBox1.Text = textBox1.Text.Replace("( TOOL NUM CHECK! )", "(T0M6)");
            }

            // Ends by scrolling to the end of the result and refreshing the line label for
            // textBox1.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();
            GetTextIfo_Text1();
            
            // iT1LastIndex is the line count of the finished text. F1timer_Tick uses it as the
            // point where textBox1 playback wraps back to the first line.
            iT1LastIndex = textBox1.Lines.Length;
        }

        // 文字制限 数値チェック
        void TextBoxNumberKeyChecker(object sender, KeyPressEventArgs e)
        {
            // CTRL＋V, CTRL＋X, CTRL＋Cを許可する
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control) return;
            //数値、シフトキー＋数値(記号)、バックスペースキー以外が押されたとき
            if (char.IsLetter(e.KeyChar) || (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 // バックスペースキー
                && e.KeyChar != '.' && e.KeyChar != '+' && e.KeyChar != '-' && e.KeyChar != '*' && e.KeyChar != '/'))
            {
                // Marking the key handled drops the character. Only digits, '.', '+', '-', '*',
                // '/' and Backspace (char 8) reach the box, and letters are refused explicitly.
                // While Ctrl is held the method returns earlier, so every key passes and clipboard
                // shortcuts keep working.
                e.Handled = true;
            }
        }

        // キー判定
        private void GlControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifier flags are set on key down; ContrlButton is the flag textBox1_MouseWheel
            // needs for Ctrl+wheel font sizing.
            if (e.Shift) ShfitButton = true;
            if (e.Control) ContrlButton = true;
            if (e.Alt) AltButton = true;
        }

        private void GlControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key release clears all three flags at once, not only the flag of the released
            // key.
            ShfitButton = false;
            ContrlButton = false;
            AltButton = false;
        }
        #endregion


        /// <summary>
        /// 
        ///                   アニメーション処理
        /// 
        /// </summary>

        #region limiterupdate

        private void F1timer_Tick(object sender, EventArgs e)
        {
            // bPlayB2 picks which box is animated: true steps textBox1, false steps textBox2. Both
            // branches share animationCont as the character offset of the highlighted line.
            if (bPlayB2)
            {
                if (textBox1.Text == "")  return;
                // The interval is reloaded on every tick, so a change to the D_F3hScrollBarV
                // setting takes effect on the next step.
                F1timer.Interval = Properties.Settings.Default.D_F3hScrollBarV; // 再生速度
                try
                {
                    if (index_Now < iT1LastIndex)
                    {
                        for (int i = 1; i <= 1; ++i)
                        {
                            // Moves the offset to the first character after the next "\r\n" past
                            // the current position. In "G0\r\nG1\r\n" from offset 0, the search
                            // finds index 2 and the new offset is 4, the start of "G1". If no
                            // "\r\n" is found, IndexOf gives -1 and the offset becomes 1. The loop
                            // body runs once.
                            animationCont = textBox1.Text.IndexOf("\r\n", animationCont + 1) + 2;
                        }
                        index_Now += 1;
                    }
                    else
                    {
                        animationCont = 0;
                        index_Now = 1;
                    }
                }
                catch { }

                // Two characters at the offset are selected, then the box is focused and scrolled
                // so the current line is highlighted and in view.
                textBox1.Select(animationCont, 2);
                textBox1.Focus();
                textBox1.ScrollToCaret();
                // The total is shown as Lines.Length - 1, which leaves out the empty last line
                // after a trailing line break.
                label1.Text = index_Now.ToString() + " 行目 / " + (textBox1.Lines.Length - 1).ToString() + " 行";
            }
            else
            {
                if (textBox2.Text == "") return;
                F1timer.Interval = Properties.Settings.Default.D_F3hScrollBarV; // 再生速度
                try
                {
                    // textBox2 uses its own limit, Lines.Length - 1, instead of iT1LastIndex, and
                    // wraps the same way.
                    if (index_Now2 < textBox2.Lines.Length - 1)
                    {
                        for (int i = 1; i <= 1; ++i)
                        {
                            animationCont = textBox2.Text.IndexOf("\r\n", animationCont + 1) + 2;
                        }
                        index_Now2 += 1;
                    }
                    else
                    {
                        animationCont = 0;
                        index_Now2 = 1;
                    }
                }
                catch { }

                textBox2.Select(animationCont, 2);
                textBox2.Focus();
                textBox2.ScrollToCaret();
                labelText2.Text = index_Now2.ToString() + " 行目 / " + (textBox2.Lines.Length - 1).ToString() + " 行";
            }
            // Both branches end by redrawing the graphics for the new line. A tick with an empty
            // box returns before reaching this.
            Graphic_OpenTK_DXF();
        }

        #endregion


        // 計算機 起動 イベント ハンドラ
        private void button2_Click(object sender, EventArgs e)
        {
            // Same pattern as form6: form2 is recreated only when missing or disposed, then shown
            // and brought to the front, and Form1Instance is set to this form.
            if (form2 == null || form2.IsDisposed)
            {
                form2 = new Form2();
                form2.MaximizeBox = false; //  最大化ボタンを無効にする
            }
            form2.Show();
            form2.Activate();
            // 親ウィンドウのハンドルをstaticなハンドルに代入しておく
            Form1Instance = this;
        }

        private void radioButtonY_CheckedChanged(object sender, EventArgs e)
        {
            // When Y is chosen, the MIN/MAX/two-way buttons are relabelled as up, down and
            // left-right, and F1tSA is disabled.
            if (radioButtonY.Checked)
            {
                radioButtonMIN.Text = "↑";
                radioButtonMAX.Text = "↓";
                radioButtonTwo.Text = "左右";
                F1tSA.Enabled = false;  // 回転角度 MAX , MIN , BOTH 度
            }
            // Comparing with preYChecked ignores events that leave the stored state unchanged. A
            // real change turns button1 magenta and bold until the next button1_Click resets it.
            if (radioButtonY.Checked != preYChecked)
            {
                preYChecked = radioButtonY.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new System.Drawing.Font(button1.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void radioButtonX_CheckedChanged(object sender, EventArgs e)
        {
            // When X is chosen, the buttons are relabelled as right, left and up-down, and F1tSA
            // is disabled, mirroring the Y handler.
            if (radioButtonX.Checked)
            {
                radioButtonMIN.Text = "→";
                radioButtonMAX.Text = "←";
                radioButtonTwo.Text = "上下";
                F1tSA.Enabled = false;  // 回転角度 MAX , MIN , BOTH 度
            }
            // As in the Y handler, only a change from preXChecked marks button1 magenta and bold
            // to show that analysis settings changed since the last run.
            if (radioButtonX.Checked != preXChecked)
            {
                preXChecked = radioButtonX.Checked;
                button1.ForeColor = Color.Magenta;
                button1.Font = new System.Drawing.Font(button1.Font, System.Drawing.FontStyle.Bold);
            }
        }
    }
}
