/*
 * Sends the NC text in textBox1 to a machine over the serial port and receives a program back into
 * it, converting characters through the ISO or EIA punch-code table chosen in the communication
 * settings. Send and receive both open the port with SerialOpen, run an async polling loop on the
 * UI thread that yields 5 ms per pass, and finish in SerialEnd, which clears the flags, closes the
 * port and restores the button caption. Send_flag and Receive_flag are shared: while either is
 * set, starting a transfer again calls LoopStop instead, so the running loop sees its flag cleared
 * and ends.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NC2T
{
    public partial class Form1 : Form
    {
        #region 通信（RS-232C 送信・受信）

        // 通信設定（Form8）を開く
        private void 通信設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A closed Form8 is disposed and cannot be shown again, so a new one is created.
            if (form8.IsDisposed) form8 = new Form8();
            form8.Show();
            form8.Activate();
        }

        // Form8 の設定でポートを開く。開けない場合はメッセージを出して false
        private bool SerialOpen()
        {
            var st = Properties.Settings.Default;
            try
            {
                serialPort.PortName = st.D_F8comboBox_Port;
                // int.Parse throws on a non-numeric speed or data-bit setting, and the catch below
                // reports that the same way as a failed Open.
                serialPort.BaudRate = int.Parse(st.D_F8comboBox_Speed);
                serialPort.DataBits = int.Parse(st.D_F8comboBox_DataBit);
                if (st.D_F8comboBox_Pality == "奇数") serialPort.Parity = Parity.Odd;
                else if (st.D_F8comboBox_Pality == "偶数") serialPort.Parity = Parity.Even;
                else serialPort.Parity = Parity.None;
                // Any stop-bit text other than "1", including an empty one, selects two stop bits.
                serialPort.StopBits = st.D_F8comboBox_StopBit == "1" ? StopBits.One : StopBits.Two;
                serialPort.Open();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ポート「" + st.D_F8comboBox_Port + "」を開けません。\n通信設定を確認して下さい。\n\n" + ex.Message, "通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        // パンチコード表（ISO / EIA）
        private Dictionary<char, byte> PanchMap()
        {
            // Only the exact text "EIA" selects eiaMap; every other value falls back to isoMap.
            return Properties.Settings.Default.D_F8comboBox_Panch == "EIA" ? eiaMap : isoMap;
        }

        // NCテキスト → パンチコード（% は設定どおり前後に付ける）
        private byte[] NCtoPanch(string text)
        {
            Dictionary<char, byte> map = PanchMap();
            string parsent = Properties.Settings.Default.D_F8comboBox_Parsent;
            // Example: "%\r\nO1\r\n%\r\n" becomes "O1\n", because line ends become "\n", leading
            // and trailing '%', newlines and spaces are trimmed, and one "\n" is appended.
            text = text.Replace("\r\n", "\n").Replace('\r', '\n').Trim('%', '\n', ' ') + "\n";
            // With both sides chosen "O1\n" becomes "%\nO1\n%"; the front-only or back-only option
            // adds just one '%', and any other setting adds none.
            if (parsent == "前後に % 付ける" || parsent == "前だけ % 付ける") text = "%\n" + text;
            if (parsent == "前後に % 付ける" || parsent == "後だけ % 付ける") text = text + "%";
            List<byte> data = new List<byte>();
            // Upper-casing lets lower-case addresses still match the table.
            foreach (char c in text.ToUpper())
            {
                if (map.TryGetValue(c, out byte b)) data.Add(b);   // 表に無い文字は送らない
            }
            return data.ToArray();
        }

        // 送信ボタン・送信メニュー
        private async void SendButton_Click(object sender, EventArgs e)
        {
            // A second press during a transfer stops it instead of starting another.
            if (Send_flag || Receive_flag) { LoopStop(); return; }
            if (!SerialOpen()) return;

            byte[] data = NCtoPanch(textBox1.Text);
            // 147 & 0x7F is 0x13, so byte 147 would otherwise count as DC3; this setting lets the
            // first such byte through.
            bool ignore147 = Properties.Settings.Default.D_F8checkBoxFirst147;
            // go starts false, so nothing is written until a DC1 arrives.
            bool go = false;
            Send_flag = true;
            iSend_Receive_Loop = 0;
            SendButton.Text = "待機中";
            label3.Text = "通信：待機中（工作機械の読込開始待ち）";
            try
            {
                while (Send_flag && iSend_Receive_Loop < data.Length)
                {
                    while (serialPort.BytesToRead > 0)
                    {
                        int b = serialPort.ReadByte();
                        // The first 147 seen while ignore147 is set skips the DC3 branch, lands in
                        // the 147 branch and clears ignore147, so every later 147 pauses sending.
                        if ((b & 0x7F) == 0x11) go = true;                                // DC1 : 送信開始・再開
                        else if ((b & 0x7F) == 0x13 && !(ignore147 && b == 147)) go = false; // DC3 : 停止
                        else if (b == 147) ignore147 = false;                             // 無視するのは 最初の 147 だけ
                    }
                    if (go)
                    {
                        SendButton.Text = "送信中";
                        // At most 32 bytes go per pass so a DC3 is checked between chunks; 100
                        // bytes go as 32, 32, 32, 4.
                        int n = Math.Min(32, data.Length - iSend_Receive_Loop);
                        serialPort.Write(data, iSend_Receive_Loop, n);
                        iSend_Receive_Loop += n;
                    }
                    else SendButton.Text = "待機中";
                    // The delay returns control to the UI thread, which is what lets a stop click
                    // be handled mid-transfer.
                    await Task.Delay(5);
                }
                while (Send_flag && serialPort.BytesToWrite > 0) await Task.Delay(5);
                // Send_flag still set means the loop ran to the end; LoopStop having cleared it
                // means it was stopped.
                label3.Text = Send_flag ? "通信：送信完了" : "通信：送信停止";
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is System.IO.IOException || ex is TimeoutException)
            {
                label3.Text = "通信：送信停止";
            }
            // Runs after both normal and caught-error endings.
            SerialEnd();
        }

        private void 送信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shares the button handler, so the menu also toggles start and stop.
            SendButton_Click(sender, e);
        }

        // 受信メニュー：最初の % から閉じの % までを textBox1 へ
        private async void resiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Send_flag || Receive_flag) { LoopStop(); return; }
            if (!SerialOpen()) return;

            Dictionary<byte, char> rev = new Dictionary<byte, char>();
            // When several characters share one code, the first one in enumeration order is kept.
            foreach (var kv in PanchMap()) if (!rev.ContainsKey(kv.Value)) rev[kv.Value] = kv.Key;
            StringBuilder sb = new StringBuilder();
            bool end = false;
            Receive_flag = true;
            SendButton.Text = "受信中";
            label3.Text = "通信：受信待機中";
            try
            {
                while (Receive_flag && !end)
                {
                    while (!end && serialPort.BytesToRead > 0)
                    {
                        byte b = (byte)serialPort.ReadByte();
                        char c;
                        // Bytes found in neither form, even with bit 7 toggled to allow for a
                        // parity bit, are dropped.
                        if (!rev.TryGetValue(b, out c) && !rev.TryGetValue((byte)(b ^ 0x80), out c)) continue; // フィード等
                        if (c == '%')
                        {
                            // Ends only once something besides '%', CR, LF and spaces is
                            // collected: in "%\nO1\n%" the first '%' opens and the second ends.
                            end = sb.ToString().Trim('%', '\r', '\n', ' ') != "";
                            sb.Append('%');
                        }
                        else if (c == '\n') sb.Append("\r\n");
                        else sb.Append(c);
                    }
                    await Task.Delay(5);
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is System.IO.IOException || ex is TimeoutException) { }
            // A stopped or failed receive leaves textBox1 unchanged.
            if (end)
            {
                textBox1.Text = sb.ToString();
                label3.Text = "通信：受信完了";
            }
            else label3.Text = "通信：受信停止";
            SerialEnd();
        }

        // 送受信を止める
        private void LoopStop()
        {
            // The caption is left for the running loop's SerialEnd to restore.
            Send_flag = false;
            Receive_flag = false;
            if (serialPort.IsOpen) serialPort.Close();
        }

        private void SerialEnd()
        {
            Send_flag = false;
            Receive_flag = false;
            if (serialPort.IsOpen) serialPort.Close();
            // Guards against setting the caption after the form's button has been disposed while a
            // loop was still awaiting.
            if (!SendButton.IsDisposed) SendButton.Text = "送信";
        }

        #endregion
    }
}
