namespace NC2T
{
    partial class Form8
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.F8comboBox_Parsent = new System.Windows.Forms.ComboBox();
            this.F8comboBox_StopBit = new System.Windows.Forms.ComboBox();
            this.F8comboBox_Pality = new System.Windows.Forms.ComboBox();
            this.F8comboBox_DataBit = new System.Windows.Forms.ComboBox();
            this.F8comboBox_Panch = new System.Windows.Forms.ComboBox();
            this.button_TsuushinR = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.F8comboBox_Speed = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.F8comboBox_Port = new System.Windows.Forms.ComboBox();
            this.label110 = new System.Windows.Forms.Label();
            this.toolTipP = new System.Windows.Forms.ToolTip(this.components);
            this.F8checkBoxFirst147 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // F8comboBox_Parsent
            // 
            this.F8comboBox_Parsent.FormattingEnabled = true;
            this.F8comboBox_Parsent.Location = new System.Drawing.Point(39, 183);
            this.F8comboBox_Parsent.Name = "F8comboBox_Parsent";
            this.F8comboBox_Parsent.Size = new System.Drawing.Size(124, 20);
            this.F8comboBox_Parsent.TabIndex = 39;
            this.toolTipP.SetToolTip(this.F8comboBox_Parsent, "前後に % 付ける（例 FANUC MC、OSP MC など）\r\n前だけ % 付ける\r\n後だけ % 付ける（例 OSP 旋盤 など）\r\n前後に % 付けない");
            // 
            // F8comboBox_StopBit
            // 
            this.F8comboBox_StopBit.FormattingEnabled = true;
            this.F8comboBox_StopBit.Location = new System.Drawing.Point(83, 157);
            this.F8comboBox_StopBit.Name = "F8comboBox_StopBit";
            this.F8comboBox_StopBit.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_StopBit.TabIndex = 38;
            // 
            // F8comboBox_Pality
            // 
            this.F8comboBox_Pality.FormattingEnabled = true;
            this.F8comboBox_Pality.Location = new System.Drawing.Point(83, 105);
            this.F8comboBox_Pality.Name = "F8comboBox_Pality";
            this.F8comboBox_Pality.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Pality.TabIndex = 37;
            // 
            // F8comboBox_DataBit
            // 
            this.F8comboBox_DataBit.FormattingEnabled = true;
            this.F8comboBox_DataBit.Location = new System.Drawing.Point(83, 131);
            this.F8comboBox_DataBit.Name = "F8comboBox_DataBit";
            this.F8comboBox_DataBit.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_DataBit.TabIndex = 36;
            // 
            // F8comboBox_Panch
            // 
            this.F8comboBox_Panch.FormattingEnabled = true;
            this.F8comboBox_Panch.Location = new System.Drawing.Point(83, 79);
            this.F8comboBox_Panch.Name = "F8comboBox_Panch";
            this.F8comboBox_Panch.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Panch.TabIndex = 34;
            // 
            // button_TsuushinR
            // 
            this.button_TsuushinR.Location = new System.Drawing.Point(4, 3);
            this.button_TsuushinR.Name = "button_TsuushinR";
            this.button_TsuushinR.Size = new System.Drawing.Size(54, 21);
            this.button_TsuushinR.TabIndex = 35;
            this.button_TsuushinR.Text = "初期化";
            this.button_TsuushinR.UseVisualStyleBackColor = true;
            this.button_TsuushinR.Click += new System.EventHandler(this.button_TsuushinR_Click);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(14, 187);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(23, 12);
            this.label114.TabIndex = 29;
            this.label114.Text = "％：";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(32, 109);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(48, 12);
            this.label113.TabIndex = 30;
            this.label113.Text = "パリティ ：";
            // 
            // F8comboBox_Speed
            // 
            this.F8comboBox_Speed.FormattingEnabled = true;
            this.F8comboBox_Speed.Location = new System.Drawing.Point(83, 53);
            this.F8comboBox_Speed.Name = "F8comboBox_Speed";
            this.F8comboBox_Speed.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Speed.TabIndex = 28;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(17, 57);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(63, 12);
            this.label109.TabIndex = 25;
            this.label109.Text = "通信速度 ：";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(9, 161);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(71, 12);
            this.label115.TabIndex = 31;
            this.label115.Text = "ストップビット ：";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(14, 135);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(66, 12);
            this.label112.TabIndex = 32;
            this.label112.Text = "データビット ：";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 82);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(70, 12);
            this.label111.TabIndex = 33;
            this.label111.Text = "パンチコード ：";
            // 
            // F8comboBox_Port
            // 
            this.F8comboBox_Port.FormattingEnabled = true;
            this.F8comboBox_Port.Location = new System.Drawing.Point(83, 27);
            this.F8comboBox_Port.Name = "F8comboBox_Port";
            this.F8comboBox_Port.Size = new System.Drawing.Size(80, 20);
            this.F8comboBox_Port.TabIndex = 27;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(37, 31);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(43, 12);
            this.label110.TabIndex = 26;
            this.label110.Text = "ポート ：";
            // 
            // F8checkBoxFirst147
            // 
            this.F8checkBoxFirst147.AutoSize = true;
            this.F8checkBoxFirst147.Location = new System.Drawing.Point(15, 208);
            this.F8checkBoxFirst147.Name = "F8checkBoxFirst147";
            this.F8checkBoxFirst147.Size = new System.Drawing.Size(139, 16);
            this.F8checkBoxFirst147.TabIndex = 40;
            this.F8checkBoxFirst147.Text = "特定の停止信号を無視";
            this.toolTipP.SetToolTip(this.F8checkBoxFirst147, "147の停止信号を無視するか否か\r\n※とある工作機械用\r\n");
            this.F8checkBoxFirst147.UseVisualStyleBackColor = true;
            // 
            // Form8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(171, 230);
            this.Controls.Add(this.F8checkBoxFirst147);
            this.Controls.Add(this.F8comboBox_Parsent);
            this.Controls.Add(this.F8comboBox_StopBit);
            this.Controls.Add(this.F8comboBox_Pality);
            this.Controls.Add(this.F8comboBox_DataBit);
            this.Controls.Add(this.F8comboBox_Panch);
            this.Controls.Add(this.button_TsuushinR);
            this.Controls.Add(this.label114);
            this.Controls.Add(this.label113);
            this.Controls.Add(this.F8comboBox_Speed);
            this.Controls.Add(this.label109);
            this.Controls.Add(this.label115);
            this.Controls.Add(this.label112);
            this.Controls.Add(this.label111);
            this.Controls.Add(this.F8comboBox_Port);
            this.Controls.Add(this.label110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form8";
            this.Text = "通信設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form8_FormClosing);
            this.Load += new System.EventHandler(this.Form8_Load);
            this.MouseLeave += new System.EventHandler(this.Form8_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox F8comboBox_Parsent;
        private System.Windows.Forms.ComboBox F8comboBox_StopBit;
        private System.Windows.Forms.ComboBox F8comboBox_Pality;
        private System.Windows.Forms.ComboBox F8comboBox_DataBit;
        private System.Windows.Forms.ComboBox F8comboBox_Panch;
        private System.Windows.Forms.Button button_TsuushinR;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.ComboBox F8comboBox_Speed;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.ComboBox F8comboBox_Port;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.ToolTip toolTipP;
        private System.Windows.Forms.CheckBox F8checkBoxFirst147;
    }
}
