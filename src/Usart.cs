/*
 * Runs a serial-port console window. It lists the COM ports that can be opened and opens the
 * chosen one at 8N1, with the rate taken from cbxbandrate. Every received byte is decoded and
 * shown as text, and the window sends either the send box's text or AT command lines ending in CR
 * LF. All handlers share the one serialPort, and each AT button checks IsOpen first, showing a
 * message box instead of writing when the port is closed. Two one-shot 100 ms timers turn an "IO
 * line = 1" command into a pulse by sending the matching "=0" command when they fire.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Timers;

namespace Serial
{
    /// <summary>
    /// 主窗口类
    /// </summary>
    public partial class Usart : Form
    {
        /// <summary>
        /// 定时器(100ms定时间隔)
        /// </summary>
        private System.Timers.Timer t1=new System.Timers.Timer(100);
        /// <summary>
        /// Second 100 ms timer, paired with IO2 the way t1 is paired with IO1. Neither timer sets a
        /// SynchronizingObject, so both raise Elapsed on a thread-pool thread.
        /// </summary>
        private System.Timers.Timer t2 = new System.Timers.Timer(100);

        /// <summary>
        /// 接收数据解码器(保留跨两次接收事件的多字节字符)
        /// </summary>
        private Decoder decoder = System.Text.Encoding.Default.GetDecoder();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Usart()
        {
            // The constructor turns off cross-thread checks after this call. Port_DataReceived
            // still hands the received text to textBox's thread through BeginInvoke.
            InitializeComponent();
                   
            //关闭跨线程调用检查
            Control.CheckForIllegalCrossThreadCalls = false;
         
      }

        /// <summary>
        /// Sets control defaults and attaches the receive and timer handlers once, before the user
        /// can open the port.
        /// </summary>
        private void Usart_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            // Index 2 of cbxtxpower is "-4", so btntxpower sends AT+TXPWR=-4 until another item is
            // picked.
            this.cbxtxpower.SelectedIndex = 2;
            this.tbxadvtime.Text = "2000";

            // Index 7 is "115200", the rate opencom_Click gives the local port. tbxbandrate's
            // "9600" is separate text that only btnsetbandrate sends to the device.
            this.cbxbandrate.SelectedIndex = 7;
            this.tbxbandrate.Text = "9600";

            //串口数据接收事件处理注册
            serialPort.DataReceived += new SerialDataReceivedEventHandler(Port_DataReceived);

            //定时器处理函数注册
            t1.Elapsed += new System.Timers.ElapsedEventHandler(T1_TimesUp);
            // AutoReset false makes each timer fire once per Start, so one click gives one "=0"
            // command 100 ms later rather than one every 100 ms.
            t1.AutoReset = false;
            t2.Elapsed += new System.Timers.ElapsedEventHandler(T2_TimesUp);
            t2.AutoReset = false;
        }

        /// <summary>
        /// Finds usable ports by trying to open COM1 through COM99 in turn. A port is listed only
        /// if Open succeeds, so a port held by another program is left out, as is any port numbered
        /// above 99. The list is rebuilt from empty on each click, and this button is disabled
        /// while serialPort is open.
        /// </summary>
        private void btnsearchuart_Click(object sender, EventArgs e)
        {
            bool flag = false;
           
            this.comport.Items.Clear();
            //串口枚举
            for (int i = 0; i < 99; i++)//循环
            {
                try
                {
                    //实例化串口类
                    SerialPort sp = new SerialPort("COM" + (i + 1).ToString());
                    //试着打开串口
                    sp.Open();
                  
                    //关闭串口
                    sp.Close();

                    //将可用串口添加到comport中
                    comport.Items.Add("COM" + (i + 1).ToString());
                    // flag records that at least one port opened, which is what makes
                    // SelectedIndex = 0 below a valid index.
                    flag = true;

                }
                catch (Exception)//产生异常
                {
                    continue;//跳过此次循环的剩余代码
                }
            }
            if (flag)
            {
                this.comport.SelectedIndex = 0;//选择串口
                
            }
            else
            {
                // With no port found the list stays empty, so checkportsetting rejects any later
                // open attempt.
                MessageBox.Show("Serial port not found","Error message");
            }
           
        }

        /// <summary>
        /// Raised by SerialPort on a worker thread when bytes arrive. It drains the bytes counted
        /// at entry, decodes them and queues the text to the UI thread.
        /// </summary>
        private void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        { 
            try
            {
                int n = serialPort.BytesToRead;//先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致

                // n can be 0 when an earlier event already took the bytes; then an empty array is
                // read and an empty string is appended.
                byte[] buf = new byte[n];//声明一个临时数组存储当前来的串口数据


          
                serialPort.Read(buf, 0, n);//读取缓冲数据

            
                // Received bytes are decoded with the system ANSI code page. Sent text uses gb2312
                // instead, and the AT commands are sent as chars through the port's own Encoding.
                // The decoder keeps a character cut between two events until its last byte comes.
                char[] chars = new char[decoder.GetCharCount(buf, 0, n)];
                decoder.GetChars(buf, 0, n, chars, 0);
                string str = new string(chars);
                // BeginInvoke returns at once and runs AppendText later on textBox's thread.
                // AppendText leaves the caret at the end, where textbox_TextChanged scrolls.
                textBox.BeginInvoke(new Action<string>(textBox.AppendText), str);
            }
            catch (Exception)
            {
                // The port was closed while this event was pending or running.
                return;
            }
        }

        /// <summary>
        ///  检查端口号
        /// </summary>
        private bool checkportsetting()
        {
            // comport is a DropDownList, so its Text is either the selected port name or empty
            // when nothing is selected. Whitespace-only text is treated as empty too.
            if (comport.Text.Trim() == "") return false;
            else return true;
        }

        /// <summary>
        /// Toggles the port on IsOpen. Opening copies the chosen name and rate into serialPort,
        /// fixes the frame at 8 data bits, one stop bit and no parity, and disables the port, rate
        /// and search controls so none can change while open. Closing enables them again. A failed
        /// Open or Close shows a message and leaves the button text and controls as they were.
        /// </summary>
        private void opencom_Click(object sender, EventArgs e)
        {
            // This table must keep the same count and order as cbxbandrate's items, since the
            // selected index picks the rate: index 7 gives 115200.
            int[] bandrate=new int[9]{4800,9600,14400,19200,38400,56000,57600,115200,128000};
            if (!serialPort.IsOpen)//如果是关闭状态
            {
                if (!checkportsetting())
                {
                    MessageBox.Show("串口未选中！", "提示");
                    return;
                }
                serialPort.PortName = comport.Text;
                serialPort.BaudRate = bandrate[this.cbxbandrate.SelectedIndex];
                serialPort.DataBits = 8;
                serialPort.StopBits = StopBits.One;
                serialPort.Parity = Parity.None;

                try
                {
                    //打开串口
                    serialPort.Open();
                    //更新控件
                    opencom.Text = "关闭串口";

                    cbxbandrate.Enabled = false;
                    comport.Enabled = false;
                    btnsearchuart.Enabled = false;
                   
                }
                catch (Exception)
                {
                    MessageBox.Show("串口打开失败！", "提示");
                    return;
                }
            }
            else//如果是打开状态
            {
                try
                {
                    //关闭串口
                    serialPort.Close();
                    //更新控件
                    opencom.Text = "打开串口";

                    cbxbandrate.Enabled = true;
                    comport.Enabled = true;
                    btnsearchuart.Enabled = true;
                }
                catch (Exception)
                {
                    MessageBox.Show("串口关闭失败！", "提示");
                    return;
                }

            }
        }
        /// <summary>
        /// 清空接收区
        /// </summary>
        private void clearrxbutton_Click(object sender, EventArgs e)
        {
            textBox.Clear();
        }
        /// <summary>
        /// 清空发送区
        /// </summary>
        private void cleartxbutton_Click(object sender, EventArgs e)
        {
            TXtextBox.Clear();
        }
     
        /// <summary>
        /// 发送按钮
        /// </summary>
        private void txdata_Click(object sender, EventArgs e)
        {
            // An empty send box sends nothing. A closed port also sends nothing and shows no
            // message, unlike the AT buttons.
            if (serialPort.IsOpen) //串口已经打开
            {
                if (TXtextBox.Text != "")
                {
                    try
                    {
                        // The text is encoded as gb2312 bytes and written as bytes, so Chinese
                        // characters go out as two bytes each while ASCII stays one byte each;
                        // "AT\r\n" is 4 bytes.
                        Encoding code = Encoding.GetEncoding("gb2312");
                       
                        byte[] sendbuf = code.GetBytes(TXtextBox.Text);
                       
                        serialPort.Write(sendbuf, 0,sendbuf.Length);
                      
                    }
                    catch
                    {
                        // On any encode or write error the port is closed, and the controls
                        // are set back as the close button sets them.
                        MessageBox.Show("发送数据过程中产生错误！！！");
                        serialPort.Close();                 
                        opencom.Enabled = true;
                        opencom.Text = "打开串口";
                        cbxbandrate.Enabled = true;
                        comport.Enabled = true;
                        btnsearchuart.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// 使发送数据区总可见
        /// </summary>
        private void TXtextBox_TextChanged(object sender, EventArgs e)
        {
          this.TXtextBox.ScrollToCaret();
        }

        /// <summary>
        /// 保证接收数据区中光标位置总在底端
        /// </summary>
        private void textbox_TextChanged(object sender, EventArgs e)
        {
            textBox.ScrollToCaret();
        }

        /// <summary>
        /// The fixed-command buttons below share one pattern. With the port closed they show a
        /// message and send nothing; otherwise they write a constant line whose char count is the
        /// Write length, here 5 for "AT?\r\n", so the trailing CR LF goes out with it.
        /// </summary>
        private void btnatcmdtest_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
               MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT?\r\n";

                char[] senddata =str.ToCharArray();

                serialPort.Write(senddata, 0, 5);
            }
        }

        private void btnsearchble_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+SCAN_BLE\r\n";

                char[] senddata = str.ToCharArray();

                // 13 is the full length of "AT+SCAN_BLE\r\n", CR LF included.
                serialPort.Write(senddata, 0, 13);
            }
        }

        private void btnslaveuarton_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+M_UART=on\r\n";

                char[] senddata = str.ToCharArray();

                // 14 here and 15 in the off handler are the lengths of the "on" and "off" lines,
                // so each count follows its own string.
                serialPort.Write(senddata, 0, 14);
            }
        }

        private void btnslaveuartoff_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+M_UART=off\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 15);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+SAVE\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0,9);
            }
        }

        private void btnfactory_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+FACTORY\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 12);
            }
        }

        /// <summary>
        /// Sends IO1=1 and starts t1. T1_TimesUp then sends IO1=0 about 100 ms later, so the click
        /// gives a short high pulse on IO1 rather than a lasting level.
        /// </summary>
        private void btnGPIO1high_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+M_IO1=1\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 12);

                t1.Enabled = true;
                t1.Start();
            }
           
        }

        /// <summary>
        /// Runs on a thread-pool thread once per t1 start and writes IO1=0 straight to serialPort.
        /// Precondition: the port is still open 100 ms after btnGPIO1high_Click.
        /// </summary>
        private void T1_TimesUp(object sender, System.Timers.ElapsedEventArgs e)
        {
            t1.Enabled = false;

            string str = "AT+M_IO1=0\r\n";

            char[] senddata = str.ToCharArray();

            serialPort.Write(senddata, 0, 12);
        }

        private void btnGPIO1low_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+M_IO1=0\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 12);
            }
        }

        /// <summary>
        /// Gives the same pulse as btnGPIO1high_Click but on IO2 with t2. The two timers are
        /// separate, so pulses on both lines can overlap.
        /// </summary>
        private void btnGPIO2high_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+M_IO2=1\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 12);

                t2.Enabled = true;
                t2.Start();
            }
        }

        /// <summary>
        /// Ends the IO2 pulse from btnGPIO2high_Click on a thread-pool thread, with the same
        /// open-port precondition as T1_TimesUp.
        /// </summary>
        private void T2_TimesUp(object sender, System.Timers.ElapsedEventArgs e)
        {
            t2.Enabled = false;

            string str = "AT+M_IO2=0\r\n";

            char[] senddata = str.ToCharArray();

            serialPort.Write(senddata, 0, 12);
        }

        private void btnGPIO2low_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+M_IO2=0\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 12);
            }
        }

        private void btngetstatus_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+STATUS\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 11);
            }
        }

        /// <summary>
        /// Sends AT+RESET; 10 is its length with CR LF.
        /// </summary>
        private void btnblereset_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+RESET\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, 10);
            }
        }

        private void btntxpower_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+TXPWR=";
                // cbxtxpower is a DropDownList, and Usart_Load gives it an index, so SelectedIndex
                // is a valid item here. For example, "-4" gives "AT+TXPWR=-4\r\n".
                str += this.cbxtxpower.Items[this.cbxtxpower.SelectedIndex].ToString();
                str += "\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, str.Length);
            }
        }

        /// <summary>
        /// Appends tbxsetname's text unchecked, so an empty box sends "AT+DEV_NAME=\r\n".
        /// Write(char[]) encodes through serialPort.Encoding, which this form never sets, and its
        /// default ASCII encoding turns characters outside ASCII into '?'.
        /// </summary>
        private void btnsetname_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+DEV_NAME=";
                str += this.tbxsetname.Text;
                str += "\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, str.Length);
            }
        }

        /// <summary>
        /// The default text "2000" gives "AT+ADVINTVL=2000\r\n", 18 chars. The value is sent as
        /// typed, and the ms label beside the box is its only sign of unit.
        /// </summary>
        private void btnadvtime_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+ADVINTVL=";
                str += this.tbxadvtime.Text;
                str += "\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, str.Length);
            }
        }

        /// <summary>
        /// tbxconnect's text is sent as typed after AT+CONNECT=, with no check of its form.
        /// </summary>
        private void btnconnect_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+CONNECT=";
                str += this.tbxconnect.Text;
                str += "\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, str.Length);
            }
        }

        /// <summary>
        /// Unlike the fixed-command buttons above, the length here is str.Length, 11 for
        /// "AT+DISCON\r\n".
        /// </summary>
        private void btndisconnect_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+DISCON\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, str.Length);
            }
        }

        /// <summary>
        /// Sends tbxbandrate's text, "9600" by default, giving "AT+BAUD=9600\r\n" of 14 chars. The
        /// local port is untouched: serialPort.BaudRate is set only in opencom_Click from
        /// cbxbandrate, so to talk at a new rate the port has to be reopened with the matching
        /// cbxbandrate item.
        /// </summary>
        private void btnsetbandrate_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                MessageBox.Show("串口未打开！", "提示");
            }
            else
            {
                string str = "AT+BAUD=";
                str += this.tbxbandrate.Text;
                str += "\r\n";

                char[] senddata = str.ToCharArray();

                serialPort.Write(senddata, 0, str.Length);
            }
        }

        private void tbxbandrate_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }



    }
}
