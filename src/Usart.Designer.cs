namespace Serial
{
    partial class Usart
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Usart));
            this.opencom = new System.Windows.Forms.Button();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.comport = new System.Windows.Forms.ComboBox();
            this.COMlabel = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.TXtextBox = new System.Windows.Forms.TextBox();
            this.txdata = new System.Windows.Forms.Button();
            this.clearrxbutton = new System.Windows.Forms.Button();
            this.cleartxbutton = new System.Windows.Forms.Button();
            this.btnatcmdtest = new System.Windows.Forms.Button();
            this.btnsearchble = new System.Windows.Forms.Button();
            this.btnslaveuarton = new System.Windows.Forms.Button();
            this.btnslaveuartoff = new System.Windows.Forms.Button();
            this.btnsearchuart = new System.Windows.Forms.Button();
            this.tbxsetname = new System.Windows.Forms.TextBox();
            this.btnsetname = new System.Windows.Forms.Button();
            this.btntxpower = new System.Windows.Forms.Button();
            this.cbxtxpower = new System.Windows.Forms.ComboBox();
            this.btnadvtime = new System.Windows.Forms.Button();
            this.tbxadvtime = new System.Windows.Forms.TextBox();
            this.btnsave = new System.Windows.Forms.Button();
            this.btnfactory = new System.Windows.Forms.Button();
            this.btnGPIO1high = new System.Windows.Forms.Button();
            this.btnGPIO2high = new System.Windows.Forms.Button();
            this.tbxconnect = new System.Windows.Forms.TextBox();
            this.btnconnect = new System.Windows.Forms.Button();
            this.btndisconnect = new System.Windows.Forms.Button();
            this.btngetstatus = new System.Windows.Forms.Button();
            this.btnblereset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxbandrate = new System.Windows.Forms.TextBox();
            this.btnsetbandrate = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxbandrate = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // opencom
            // 
            this.opencom.Location = new System.Drawing.Point(388, 13);
            this.opencom.Name = "opencom";
            this.opencom.Size = new System.Drawing.Size(75, 23);
            this.opencom.TabIndex = 0;
            this.opencom.Text = "打开串口";
            this.opencom.UseVisualStyleBackColor = true;
            this.opencom.Click += new System.EventHandler(this.opencom_Click);
            // 
            // comport
            // 
            this.comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comport.FormattingEnabled = true;
            this.comport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comport.Location = new System.Drawing.Point(62, 13);
            this.comport.Name = "comport";
            this.comport.Size = new System.Drawing.Size(88, 22);
            this.comport.TabIndex = 2;
            // 
            // COMlabel
            // 
            this.COMlabel.AutoSize = true;
            this.COMlabel.Location = new System.Drawing.Point(19, 17);
            this.COMlabel.Name = "COMlabel";
            this.COMlabel.Size = new System.Drawing.Size(43, 14);
            this.COMlabel.TabIndex = 4;
            this.COMlabel.Text = "端口号";
            // 
            // textBox
            // 
            this.textBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBox.Location = new System.Drawing.Point(6, 15);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(415, 362);
            this.textBox.TabIndex = 6;
            this.textBox.TextChanged += new System.EventHandler(this.textbox_TextChanged);
            // 
            // TXtextBox
            // 
            this.TXtextBox.AllowDrop = true;
            this.TXtextBox.Location = new System.Drawing.Point(6, 19);
            this.TXtextBox.Multiline = true;
            this.TXtextBox.Name = "TXtextBox";
            this.TXtextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXtextBox.Size = new System.Drawing.Size(415, 73);
            this.TXtextBox.TabIndex = 13;
            this.TXtextBox.TextChanged += new System.EventHandler(this.TXtextBox_TextChanged);
            // 
            // txdata
            // 
            this.txdata.Location = new System.Drawing.Point(419, 557);
            this.txdata.Name = "txdata";
            this.txdata.Size = new System.Drawing.Size(75, 26);
            this.txdata.TabIndex = 14;
            this.txdata.Text = "发送数据";
            this.txdata.UseVisualStyleBackColor = true;
            this.txdata.Click += new System.EventHandler(this.txdata_Click);
            // 
            // clearrxbutton
            // 
            this.clearrxbutton.Location = new System.Drawing.Point(496, 13);
            this.clearrxbutton.Name = "clearrxbutton";
            this.clearrxbutton.Size = new System.Drawing.Size(75, 23);
            this.clearrxbutton.TabIndex = 15;
            this.clearrxbutton.Text = "清空接收区";
            this.clearrxbutton.UseVisualStyleBackColor = true;
            this.clearrxbutton.Click += new System.EventHandler(this.clearrxbutton_Click);
            // 
            // cleartxbutton
            // 
            this.cleartxbutton.Location = new System.Drawing.Point(598, 13);
            this.cleartxbutton.Name = "cleartxbutton";
            this.cleartxbutton.Size = new System.Drawing.Size(75, 23);
            this.cleartxbutton.TabIndex = 16;
            this.cleartxbutton.Text = "清空发送区";
            this.cleartxbutton.UseVisualStyleBackColor = true;
            this.cleartxbutton.Click += new System.EventHandler(this.cleartxbutton_Click);
            // 
            // btnatcmdtest
            // 
            this.btnatcmdtest.Location = new System.Drawing.Point(73, 13);
            this.btnatcmdtest.Name = "btnatcmdtest";
            this.btnatcmdtest.Size = new System.Drawing.Size(86, 23);
            this.btnatcmdtest.TabIndex = 28;
            this.btnatcmdtest.Text = "AT指令测试";
            this.btnatcmdtest.UseVisualStyleBackColor = true;
            this.btnatcmdtest.Click += new System.EventHandler(this.btnatcmdtest_Click);
            // 
            // btnsearchble
            // 
            this.btnsearchble.Location = new System.Drawing.Point(80, 12);
            this.btnsearchble.Name = "btnsearchble";
            this.btnsearchble.Size = new System.Drawing.Size(79, 25);
            this.btnsearchble.TabIndex = 29;
            this.btnsearchble.Text = "扫描蓝牙";
            this.btnsearchble.UseVisualStyleBackColor = true;
            this.btnsearchble.Click += new System.EventHandler(this.btnsearchble_Click);
            // 
            // btnslaveuarton
            // 
            this.btnslaveuarton.Location = new System.Drawing.Point(14, 131);
            this.btnslaveuarton.Name = "btnslaveuarton";
            this.btnslaveuarton.Size = new System.Drawing.Size(92, 23);
            this.btnslaveuarton.TabIndex = 30;
            this.btnslaveuarton.Text = "打开从机串口";
            this.btnslaveuarton.UseVisualStyleBackColor = true;
            this.btnslaveuarton.Click += new System.EventHandler(this.btnslaveuarton_Click);
            // 
            // btnslaveuartoff
            // 
            this.btnslaveuartoff.Location = new System.Drawing.Point(127, 131);
            this.btnslaveuartoff.Name = "btnslaveuartoff";
            this.btnslaveuartoff.Size = new System.Drawing.Size(91, 23);
            this.btnslaveuartoff.TabIndex = 31;
            this.btnslaveuartoff.Text = "关闭从机串口";
            this.btnslaveuartoff.UseVisualStyleBackColor = true;
            this.btnslaveuartoff.Click += new System.EventHandler(this.btnslaveuartoff_Click);
            // 
            // btnsearchuart
            // 
            this.btnsearchuart.Location = new System.Drawing.Point(289, 13);
            this.btnsearchuart.Name = "btnsearchuart";
            this.btnsearchuart.Size = new System.Drawing.Size(75, 23);
            this.btnsearchuart.TabIndex = 32;
            this.btnsearchuart.Text = "搜索串口";
            this.btnsearchuart.UseVisualStyleBackColor = true;
            this.btnsearchuart.Click += new System.EventHandler(this.btnsearchuart_Click);
            // 
            // tbxsetname
            // 
            this.tbxsetname.Location = new System.Drawing.Point(110, 194);
            this.tbxsetname.Name = "tbxsetname";
            this.tbxsetname.Size = new System.Drawing.Size(111, 22);
            this.tbxsetname.TabIndex = 33;
            // 
            // btnsetname
            // 
            this.btnsetname.Location = new System.Drawing.Point(6, 194);
            this.btnsetname.Name = "btnsetname";
            this.btnsetname.Size = new System.Drawing.Size(85, 23);
            this.btnsetname.TabIndex = 34;
            this.btnsetname.Text = "设置名称";
            this.btnsetname.UseVisualStyleBackColor = true;
            this.btnsetname.Click += new System.EventHandler(this.btnsetname_Click);
            // 
            // btntxpower
            // 
            this.btntxpower.Location = new System.Drawing.Point(136, 81);
            this.btntxpower.Name = "btntxpower";
            this.btntxpower.Size = new System.Drawing.Size(85, 23);
            this.btntxpower.TabIndex = 36;
            this.btntxpower.Text = "设置发射功率";
            this.btntxpower.UseVisualStyleBackColor = true;
            this.btntxpower.Click += new System.EventHandler(this.btntxpower_Click);
            // 
            // cbxtxpower
            // 
            this.cbxtxpower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxtxpower.FormattingEnabled = true;
            this.cbxtxpower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxtxpower.Items.AddRange(new object[] {
            "4",
            "0",
            "-4",
            "-8",
            "-12",
            "-16",
            "-20",
            "-30"});
            this.cbxtxpower.Location = new System.Drawing.Point(7, 82);
            this.cbxtxpower.Name = "cbxtxpower";
            this.cbxtxpower.Size = new System.Drawing.Size(97, 22);
            this.cbxtxpower.TabIndex = 37;
            // 
            // btnadvtime
            // 
            this.btnadvtime.Location = new System.Drawing.Point(6, 155);
            this.btnadvtime.Name = "btnadvtime";
            this.btnadvtime.Size = new System.Drawing.Size(99, 23);
            this.btnadvtime.TabIndex = 39;
            this.btnadvtime.Text = "设置广播间隔";
            this.btnadvtime.UseVisualStyleBackColor = true;
            this.btnadvtime.Click += new System.EventHandler(this.btnadvtime_Click);
            // 
            // tbxadvtime
            // 
            this.tbxadvtime.Location = new System.Drawing.Point(134, 156);
            this.tbxadvtime.Name = "tbxadvtime";
            this.tbxadvtime.Size = new System.Drawing.Size(64, 22);
            this.tbxadvtime.TabIndex = 38;
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(6, 232);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(98, 23);
            this.btnsave.TabIndex = 40;
            this.btnsave.Text = "保存设置";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnfactory
            // 
            this.btnfactory.Location = new System.Drawing.Point(136, 232);
            this.btnfactory.Name = "btnfactory";
            this.btnfactory.Size = new System.Drawing.Size(85, 23);
            this.btnfactory.TabIndex = 41;
            this.btnfactory.Text = "恢复出厂设置";
            this.btnfactory.UseVisualStyleBackColor = true;
            this.btnfactory.Click += new System.EventHandler(this.btnfactory_Click);
            // 
            // btnGPIO1high
            // 
            this.btnGPIO1high.Location = new System.Drawing.Point(27, 169);
            this.btnGPIO1high.Name = "btnGPIO1high";
            this.btnGPIO1high.Size = new System.Drawing.Size(79, 24);
            this.btnGPIO1high.TabIndex = 42;
            this.btnGPIO1high.Text = "开机";
            this.btnGPIO1high.UseVisualStyleBackColor = true;
            this.btnGPIO1high.Click += new System.EventHandler(this.btnGPIO1high_Click);
            // 
            // btnGPIO2high
            // 
            this.btnGPIO2high.Location = new System.Drawing.Point(127, 170);
            this.btnGPIO2high.Name = "btnGPIO2high";
            this.btnGPIO2high.Size = new System.Drawing.Size(79, 23);
            this.btnGPIO2high.TabIndex = 44;
            this.btnGPIO2high.Text = "复位";
            this.btnGPIO2high.UseVisualStyleBackColor = true;
            this.btnGPIO2high.Click += new System.EventHandler(this.btnGPIO2high_Click);
            // 
            // tbxconnect
            // 
            this.tbxconnect.Location = new System.Drawing.Point(4, 8);
            this.tbxconnect.Name = "tbxconnect";
            this.tbxconnect.Size = new System.Drawing.Size(205, 22);
            this.tbxconnect.TabIndex = 46;
            // 
            // btnconnect
            // 
            this.btnconnect.Location = new System.Drawing.Point(67, 36);
            this.btnconnect.Name = "btnconnect";
            this.btnconnect.Size = new System.Drawing.Size(79, 24);
            this.btnconnect.TabIndex = 47;
            this.btnconnect.Text = "连接";
            this.btnconnect.UseVisualStyleBackColor = true;
            this.btnconnect.Click += new System.EventHandler(this.btnconnect_Click);
            // 
            // btndisconnect
            // 
            this.btndisconnect.Location = new System.Drawing.Point(76, 208);
            this.btndisconnect.Name = "btndisconnect";
            this.btndisconnect.Size = new System.Drawing.Size(79, 23);
            this.btndisconnect.TabIndex = 48;
            this.btndisconnect.Text = "断开连接";
            this.btndisconnect.UseVisualStyleBackColor = true;
            this.btndisconnect.Click += new System.EventHandler(this.btndisconnect_Click);
            // 
            // btngetstatus
            // 
            this.btngetstatus.Location = new System.Drawing.Point(6, 45);
            this.btngetstatus.Name = "btngetstatus";
            this.btngetstatus.Size = new System.Drawing.Size(98, 23);
            this.btngetstatus.TabIndex = 49;
            this.btngetstatus.Text = "获取状态";
            this.btngetstatus.UseVisualStyleBackColor = true;
            this.btngetstatus.Click += new System.EventHandler(this.btngetstatus_Click);
            // 
            // btnblereset
            // 
            this.btnblereset.Location = new System.Drawing.Point(136, 45);
            this.btnblereset.Name = "btnblereset";
            this.btnblereset.Size = new System.Drawing.Size(85, 23);
            this.btnblereset.TabIndex = 50;
            this.btnblereset.Text = "模块复位";
            this.btnblereset.UseVisualStyleBackColor = true;
            this.btnblereset.Click += new System.EventHandler(this.btnblereset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox);
            this.groupBox1.Location = new System.Drawing.Point(261, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 383);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据接收区";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TXtextBox);
            this.groupBox2.Location = new System.Drawing.Point(261, 447);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(432, 98);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据发送区";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.tbxbandrate);
            this.groupBox4.Controls.Add(this.btnsetbandrate);
            this.groupBox4.Controls.Add(this.btnatcmdtest);
            this.groupBox4.Controls.Add(this.btnfactory);
            this.groupBox4.Controls.Add(this.btnblereset);
            this.groupBox4.Controls.Add(this.btnsave);
            this.groupBox4.Controls.Add(this.tbxsetname);
            this.groupBox4.Controls.Add(this.btnadvtime);
            this.groupBox4.Controls.Add(this.tbxadvtime);
            this.groupBox4.Controls.Add(this.btngetstatus);
            this.groupBox4.Controls.Add(this.cbxtxpower);
            this.groupBox4.Controls.Add(this.btntxpower);
            this.groupBox4.Controls.Add(this.btnsetname);
            this.groupBox4.Location = new System.Drawing.Point(15, 51);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(236, 272);
            this.groupBox4.TabIndex = 56;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "基本参数";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 14);
            this.label1.TabIndex = 53;
            this.label1.Text = "ms";
            // 
            // tbxbandrate
            // 
            this.tbxbandrate.Location = new System.Drawing.Point(137, 118);
            this.tbxbandrate.Name = "tbxbandrate";
            this.tbxbandrate.Size = new System.Drawing.Size(84, 22);
            this.tbxbandrate.TabIndex = 52;
            this.tbxbandrate.TextChanged += new System.EventHandler(this.tbxbandrate_TextChanged);
            // 
            // btnsetbandrate
            // 
            this.btnsetbandrate.Location = new System.Drawing.Point(6, 117);
            this.btnsetbandrate.Name = "btnsetbandrate";
            this.btnsetbandrate.Size = new System.Drawing.Size(99, 23);
            this.btnsetbandrate.TabIndex = 51;
            this.btnsetbandrate.Text = "设置波特率";
            this.btnsetbandrate.UseVisualStyleBackColor = true;
            this.btnsetbandrate.Click += new System.EventHandler(this.btnsetbandrate_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.btnsearchble);
            this.groupBox3.Controls.Add(this.btnslaveuarton);
            this.groupBox3.Controls.Add(this.btnGPIO2high);
            this.groupBox3.Controls.Add(this.btndisconnect);
            this.groupBox3.Controls.Add(this.btnslaveuartoff);
            this.groupBox3.Controls.Add(this.btnGPIO1high);
            this.groupBox3.Location = new System.Drawing.Point(15, 329);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(236, 246);
            this.groupBox3.TabIndex = 57;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "链路";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbxconnect);
            this.panel1.Controls.Add(this.btnconnect);
            this.panel1.Location = new System.Drawing.Point(12, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(214, 72);
            this.panel1.TabIndex = 7;
            // 
            // cbxbandrate
            // 
            this.cbxbandrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxbandrate.FormattingEnabled = true;
            this.cbxbandrate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "128000"});
            this.cbxbandrate.Location = new System.Drawing.Point(176, 14);
            this.cbxbandrate.Name = "cbxbandrate";
            this.cbxbandrate.Size = new System.Drawing.Size(75, 22);
            this.cbxbandrate.TabIndex = 58;
            // 
            // Usart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(709, 615);
            this.Controls.Add(this.cbxbandrate);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnsearchuart);
            this.Controls.Add(this.comport);
            this.Controls.Add(this.cleartxbutton);
            this.Controls.Add(this.clearrxbutton);
            this.Controls.Add(this.txdata);
            this.Controls.Add(this.COMlabel);
            this.Controls.Add(this.opencom);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Usart";
            this.Text = "BLE-UART-CONFIG-20180425";
            this.Load += new System.EventHandler(this.Usart_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button opencom;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Label COMlabel;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.TextBox TXtextBox;
        private System.Windows.Forms.Button txdata;
        private System.Windows.Forms.Button clearrxbutton;
        private System.Windows.Forms.Button cleartxbutton;
        private System.Windows.Forms.ComboBox comport;
        private System.Windows.Forms.Button btnatcmdtest;
        private System.Windows.Forms.Button btnsearchble;
        private System.Windows.Forms.Button btnslaveuarton;
        private System.Windows.Forms.Button btnslaveuartoff;
        private System.Windows.Forms.Button btnsearchuart;
        private System.Windows.Forms.TextBox tbxsetname;
        private System.Windows.Forms.Button btnsetname;
        private System.Windows.Forms.Button btntxpower;
        private System.Windows.Forms.ComboBox cbxtxpower;
        private System.Windows.Forms.Button btnadvtime;
        private System.Windows.Forms.TextBox tbxadvtime;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btnfactory;
        private System.Windows.Forms.Button btnGPIO1high;
        private System.Windows.Forms.Button btnGPIO2high;
        private System.Windows.Forms.TextBox tbxconnect;
        private System.Windows.Forms.Button btnconnect;
        private System.Windows.Forms.Button btndisconnect;
        private System.Windows.Forms.Button btngetstatus;
        private System.Windows.Forms.Button btnblereset;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbxbandrate;
        private System.Windows.Forms.TextBox tbxbandrate;
        private System.Windows.Forms.Button btnsetbandrate;
        private System.Windows.Forms.Label label1;
    }
}
