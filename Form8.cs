/*
 * Lets the user choose serial-port and punch-output options and keeps them in the application's
 * user settings. On load, the combo boxes are filled with fixed choices plus the ports present at
 * that moment, and then show the values saved last time. F8seve copies every control back into
 * Settings and writes them to disk. It runs when the form closes and each time the mouse leaves
 * the form, so edits are kept without an OK button. The reset button puts default values into both
 * the controls and the settings in one step.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace NC2T
{
    public partial class Form8 : Form
    {
        public Form8()
        {
            InitializeComponent();
        }

        private void Form8_Load(Object sender, EventArgs e)
        {
            // Port names are read once per load, so a port attached while the form is open appears
            // only after the form is opened again.
            string[] Ports = SerialPort.GetPortNames();
            F8comboBox_Port.Items.AddRange(Ports);
            string[] Speeds = { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400" };
            F8comboBox_Speed.Items.AddRange(Speeds);
            string[] Panches = { "ISO", "EIA" };
            F8comboBox_Panch.Items.AddRange(Panches);
            string[] Datas = { "7", "8" };
            F8comboBox_DataBit.Items.AddRange(Datas);
            string[] Parities = { "なし", "奇数", "偶数" };
            F8comboBox_Pality.Items.AddRange(Parities);
            string[] Stops = { "1", "2" };
            F8comboBox_StopBit.Items.AddRange(Stops);
            string[] Parsents = { "前後に % 付ける", "前だけ % 付ける", "後だけ % 付ける", "前後に % 付けない" };
            // Items must be added before the saved Text is applied below, so a saved value that
            // matches a choice selects that item. With the default DropDown style, a value not in
            // the list, such as a port no longer present, is still shown as typed text.
            F8comboBox_Parsent.Items.AddRange(Parsents);
            //前回値
            F8comboBox_Port.Text = NC2T.Properties.Settings.Default.D_F8comboBox_Port;
            F8comboBox_Speed.Text = NC2T.Properties.Settings.Default.D_F8comboBox_Speed;
            F8comboBox_Panch.Text = NC2T.Properties.Settings.Default.D_F8comboBox_Panch;
            F8comboBox_Pality.Text = NC2T.Properties.Settings.Default.D_F8comboBox_Pality;
            F8comboBox_DataBit.Text = NC2T.Properties.Settings.Default.D_F8comboBox_DataBit;
            F8comboBox_StopBit.Text = NC2T.Properties.Settings.Default.D_F8comboBox_StopBit;
            F8comboBox_Parsent.Text = NC2T.Properties.Settings.Default.D_F8comboBox_Parsent;

            F8checkBoxFirst147.Checked = NC2T.Properties.Settings.Default.D_F8checkBoxFirst147;

        }

        // 通信のすべての設定値を初期化する--------------------
        private void button_TsuushinR_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless Yes is chosen.
            DialogResult result = MessageBox.Show("通信設定のみを初期化しますか？" + "\r\n" + "（この操作は元に戻せません。）",
                "設定の初期化確認",
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Exclamation);
            //何が選択されたか調べる
            if (result == DialogResult.Yes)
            {
                //「はい」が選択された時

                F8comboBox_Port.Text = "COM1";
                F8comboBox_Speed.Text = "4800";
                F8comboBox_Panch.Text = "ISO";
                F8comboBox_DataBit.Text = "8";
                F8comboBox_Pality.Text = "なし";
                F8comboBox_StopBit.Text = "2";
                F8comboBox_Parsent.Text = "前後に % 付ける";

                // The defaults go onto the controls first and are then copied from them into
                // Settings, so both match. Save is not called here, so the defaults reach disk
                // when F8seve runs on closing or mouse leave.
                F8checkBoxFirst147.Checked = false;


                //通信データ
                NC2T.Properties.Settings.Default.D_F8comboBox_Port = F8comboBox_Port.Text;
                NC2T.Properties.Settings.Default.D_F8comboBox_Speed = F8comboBox_Speed.Text;
                NC2T.Properties.Settings.Default.D_F8comboBox_Panch = F8comboBox_Panch.Text;
                NC2T.Properties.Settings.Default.D_F8comboBox_Pality = F8comboBox_Pality.Text;
                NC2T.Properties.Settings.Default.D_F8comboBox_DataBit = F8comboBox_DataBit.Text;
                NC2T.Properties.Settings.Default.D_F8comboBox_StopBit = F8comboBox_StopBit.Text;
                NC2T.Properties.Settings.Default.D_F8comboBox_Parsent = F8comboBox_Parsent.Text;

                NC2T.Properties.Settings.Default.D_F8checkBoxFirst147 = F8checkBoxFirst147.Checked;
            }
        }

        /// <summary>
        /// Stores each control's current Text, including free text the user typed, and then saves.
        /// Other code can call it because it is public.
        /// </summary>
        public void F8seve()
        {
            //通信データ
            NC2T.Properties.Settings.Default.D_F8comboBox_Port = F8comboBox_Port.Text;
            NC2T.Properties.Settings.Default.D_F8comboBox_Speed = F8comboBox_Speed.Text;
            NC2T.Properties.Settings.Default.D_F8comboBox_Panch = F8comboBox_Panch.Text;
            NC2T.Properties.Settings.Default.D_F8comboBox_Pality = F8comboBox_Pality.Text;
            NC2T.Properties.Settings.Default.D_F8comboBox_DataBit = F8comboBox_DataBit.Text;
            NC2T.Properties.Settings.Default.D_F8comboBox_StopBit = F8comboBox_StopBit.Text;
            NC2T.Properties.Settings.Default.D_F8comboBox_Parsent = F8comboBox_Parsent.Text;

            NC2T.Properties.Settings.Default.D_F8checkBoxFirst147 = F8checkBoxFirst147.Checked;

            NC2T.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saving on close keeps the last edits even if the mouse never left the form.
        /// </summary>
        private void Form8_FormClosing(object sender, FormClosingEventArgs e)
        {
            F8seve();
        }

        /// <summary>
        /// The settings are written to disk every time the pointer leaves the form, so changes are
        /// kept even while the form stays open.
        /// </summary>
        private void Form8_MouseLeave(Object sender, EventArgs e)
        {
            F8seve();
        }

    }
}
