/*
 * Tests drive a Usart form by clicking its controls by name, and check the bytes that reach a
 * python3 process run by Module. xUnit builds one Module for all tests of this class, and a new
 * UsartTests, with a fresh shown form, for each test. Module collects the process's standard
 * output on a background thread into a locked list, and Take polls that list until enough bytes
 * arrive. A UI timer closes every other open form and records its caption, so modal message boxes
 * return. Open() searches, opens COM1 and clears the collected bytes, so each assertion sees only
 * the test's own output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Serial.Tests
{
    /// <summary>
    /// The stand-in module (stubs/ble_module.py) on COM1 in the working directory, and the
    /// bytes it has received from the program.
    /// </summary>
    public sealed class Module : IDisposable
    {
        private readonly Process process;
        private readonly List<byte> received = new List<byte>();

        public Module()
        {
            // Deleting COM1 first makes the wait below succeed only once the newly started script
            // has created the file again.
            File.Delete("COM1");
            // The script path is quoted so that a directory with spaces stays one argument.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ble_module.py");
            // Both streams are redirected, which needs UseShellExecute off, and the script runs in
            // the current directory, where COM1 is deleted and checked.
            process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = Directory.GetCurrentDirectory()
            });
            // Read returns 0 once the process's output closes, which ends the loop; as a
            // background thread it cannot keep the test run alive.
            new Thread(() =>
            {
                byte[] buf = new byte[4096];
                int n;
                while ((n = process.StandardOutput.BaseStream.Read(buf, 0, buf.Length)) > 0)
                    lock (received) received.AddRange(buf.Take(n));
            }) { IsBackground = true }.Start();
            // If the file never appears, the constructor still returns after about 5 s, and later
            // port asserts fail instead.
            WaitFor(() => File.Exists("COM1"));
        }

        public static void WaitFor(Func<bool> done)
        {
            // Polls at most 500 times, 10 ms apart, so about 5 s, and returns silently on timeout.
            for (int i = 0; i < 500 && !done(); i++) Thread.Sleep(10);
        }

        public void Send(string text)
        {
            // Flush pushes the text to the script at once instead of leaving it in the writer's
            // buffer.
            process.StandardInput.Write(text);
            process.StandardInput.Flush();
        }

        public void Clear()
        {
            lock (received) received.Clear();
        }

        /// <summary>All bytes received, once there are at least count of them or 5 s have passed.</summary>
        public byte[] Take(int count)
        {
            // Extra bytes beyond count are returned too, so a test comparing the whole array also
            // fails on unexpected output.
            WaitFor(() => { lock (received) return received.Count >= count; });
            lock (received) return received.ToArray();
        }

        public void Dispose()
        {
            // WaitForExit makes sure the process has ended before the fixture is gone, and its
            // closed output ends the reader thread.
            process.Kill();
            process.WaitForExit();
        }
    }

    public sealed class UsartTests : IClassFixture<Module>, IDisposable
    {
        private readonly Module module;
        private readonly Usart form = new Usart();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also inside a message box's modal loop,
        /// which is what lets it close the box.
        /// </summary>
        private readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly List<string> boxCaptions = new List<string>();

        public UsartTests(Module module)
        {
            this.module = module;
            // A message box is modal: close each one and note its caption, so that no test hangs.
            boxCloser.Tick += delegate
            {
                // ToArray takes a copy because closing a form changes Application.OpenForms during
                // the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                {
                    boxCaptions.Add(box.Text);
                    box.Close();
                }
            };
            boxCloser.Start();
            // Showing the form gives it a window handle, so messages posted to it run when this
            // thread pumps them.
            form.Show();
        }

        public void Dispose()
        {
            // The timer is stopped first so that no tick runs against a disposed form.
            boxCloser.Dispose();
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // The true flag searches nested containers; index 0 throws if no control has that
            // name.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Click(string name)
        {
            // PerformClick runs the handler on this thread, and only when the button can be
            // selected, so a disabled button does nothing.
            Find<Button>(name).PerformClick();
        }

        private SerialPort Port
        {
            // Reads the form's private serialPort field by name; renaming that field breaks every
            // port assert.
            get { return (SerialPort)typeof(Usart).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        }

        private void Open()
        {
            // Searching first puts COM1 in the port box, which the open button needs.
            Click("btnsearchuart");
            Click("opencom");
            Assert.True(Port.IsOpen);
            module.Clear();
        }

        private string Received(int count)
        {
            // ASCII decoding fits the AT commands here; non-ASCII bytes are checked as raw bytes
            // instead.
            return Encoding.ASCII.GetString(module.Take(count));
        }

        [Fact]
        public void StartShowsDefaults()
        {
            Assert.Equal("-4", Find<ComboBox>("cbxtxpower").Text);
            Assert.Equal("2000", Find<TextBox>("tbxadvtime").Text);
            Assert.Equal("115200", Find<ComboBox>("cbxbandrate").Text);
            Assert.Equal("9600", Find<TextBox>("tbxbandrate").Text);
        }

        [Fact]
        public void SearchListsAndSelectsModulePort()
        {
            Click("btnsearchuart");
            Assert.Contains("COM1", Find<ComboBox>("comport").Items.Cast<string>());
            Assert.Equal("COM1", Find<ComboBox>("comport").Text);
        }

        [Fact]
        public void OpenButtonOpensAtPickedSpeedAndClosesAgain()
        {
            Click("btnsearchuart");
            // Set before opening, so the port opens at 9600 rather than the 115200 default.
            Find<ComboBox>("cbxbandrate").SelectedItem = "9600";
            Control[] settings = { Find<ComboBox>("cbxbandrate"), Find<ComboBox>("comport"), Find<Button>("btnsearchuart") };

            Click("opencom");
            Assert.True(Port.IsOpen);
            Assert.Equal(new object[] { "COM1", 9600, 8, StopBits.One, Parity.None },
                new object[] { Port.PortName, Port.BaudRate, Port.DataBits, Port.StopBits, Port.Parity });
            Assert.Equal("关闭串口", Find<Button>("opencom").Text);
            // The speed, port and search controls stay locked while the port is open.
            Assert.All(settings, c => Assert.False(c.Enabled));

            Click("opencom");
            Assert.False(Port.IsOpen);
            Assert.Equal("打开串口", Find<Button>("opencom").Text);
            Assert.All(settings, c => Assert.True(c.Enabled));
        }

        [Fact]
        public void SendWritesTypedTextAsGb2312AndNothingWhenEmpty()
        {
            Open();
            // This click sends an empty box, and the expected bytes hold only the second send, so
            // an empty send must write nothing.
            Click("txdata");
            Find<TextBox>("TXtextBox").Text = "AT你好";
            Click("txdata");
            // Two ASCII letters, then two GB2312 bytes for each Chinese character: six bytes in
            // all.
            Assert.Equal(new byte[] { 0x41, 0x54, 0xC4, 0xE3, 0xBA, 0xC3 }, module.Take(6));
        }

        [Fact]
        public void ReceivedDataIsAppendedToReceiveArea()
        {
            Open();
            TextBox box = Find<TextBox>("textBox");
            // Pre-filled text checks that the reply is appended, not put in place of the old text.
            box.Text = "AT?\r\n";
            int changedOn = 0;
            box.TextChanged += delegate { changedOn = Thread.CurrentThread.ManagedThreadId; };
            module.Send("OK\r\n");
            // Waits until all four reply bytes sit in the port's buffer, so the handler reads the
            // whole reply in one call.
            Module.WaitFor(() => Port.BytesToRead == 4);
            // The port raises DataReceived on a worker thread; the text must still change on this one.
            Thread worker = new Thread(() => typeof(Usart).GetMethod("Port_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { Port, null }));
            worker.Start();
            worker.Join();
            // DoEvents runs messages posted to this thread; the loop ends once the text has
            // changed or after about 5 s.
            Module.WaitFor(() => { Application.DoEvents(); return changedOn != 0; });
            Assert.Equal("AT?\r\nOK\r\n", box.Text);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, changedOn);
        }

        [Fact]
        public void ClearButtonsEmptyTheirOwnBox()
        {
            Find<TextBox>("textBox").Text = "OK";
            Find<TextBox>("TXtextBox").Text = "AT";
            Click("clearrxbutton");
            Assert.Equal(new[] { "", "AT" }, new[] { Find<TextBox>("textBox").Text, Find<TextBox>("TXtextBox").Text });
            Click("cleartxbutton");
            Assert.Equal("", Find<TextBox>("TXtextBox").Text);
        }

        [Theory]
        [InlineData("btnatcmdtest", "AT?\r\n")]
        [InlineData("btngetstatus", "AT+STATUS\r\n")]
        [InlineData("btnblereset", "AT+RESET\r\n")]
        [InlineData("btnsave", "AT+SAVE\r\n")]
        [InlineData("btnfactory", "AT+FACTORY\r\n")]
        [InlineData("btnsearchble", "AT+SCAN_BLE\r\n")]
        [InlineData("btnslaveuarton", "AT+M_UART=on\r\n")]
        [InlineData("btnslaveuartoff", "AT+M_UART=off\r\n")]
        [InlineData("btndisconnect", "AT+DISCON\r\n")]
        public void CommandButtonSendsItsCommand(string button, string command)
        {
            Open();
            Click(button);
            // For example "AT+STATUS\r\n" waits for 11 bytes and must match them exactly.
            Assert.Equal(command, Received(command.Length));
        }

        [Fact]
        public void TxPowerButtonSendsPickedPower()
        {
            Open();
            // The value must be one of the list's items, or SelectedItem leaves the selection
            // unchanged.
            Find<ComboBox>("cbxtxpower").SelectedItem = "0";
            Click("btntxpower");
            Assert.Equal("AT+TXPWR=0\r\n", Received(12));
        }

        [Theory]
        [InlineData("btnsetbandrate", "tbxbandrate", "AT+BAUD=", "57600")]
        [InlineData("btnadvtime", "tbxadvtime", "AT+ADVINTVL=", "1000")]
        [InlineData("btnsetname", "tbxsetname", "AT+DEV_NAME=", "UART-1")]
        [InlineData("btnconnect", "tbxconnect", "AT+CONNECT=", "C0:11:22:33:44:55")]
        public void ParameterButtonSendsItsBoxText(string button, string box, string command, string text)
        {
            Open();
            Find<TextBox>(box).Text = text;
            Click(button);
            // For the first case: "AT+BAUD=" + "57600" + "\r\n" gives 15 expected bytes.
            string expected = command + text + "\r\n";
            Assert.Equal(expected, Received(expected.Length));
        }

        [Theory]
        [InlineData("btnGPIO1high", "AT+M_IO1=")]
        [InlineData("btnGPIO2high", "AT+M_IO2=")]
        public void PulseButtonSendsHighThenLowOncePerClick(string button, string command)
        {
            Open();
            // For GPIO1 one pulse is "AT+M_IO1=1\r\nAT+M_IO1=0\r\n", 24 bytes.
            string pulse = command + "1\r\n" + command + "0\r\n";
            for (int clicks = 1; clicks <= 2; clicks++)
            {
                Stopwatch clock = Stopwatch.StartNew();
                Click(button);
                // Bytes are not cleared between clicks, so after the second click 48 bytes, two
                // pulses, are expected.
                Assert.Equal(string.Concat(Enumerable.Repeat(pulse, clicks)), Received(pulse.Length * clicks));
                // The click plus the wait for its bytes must take at least 90 ms.
                Assert.True(clock.ElapsedMilliseconds >= 90);
            }
        }

        [Fact]
        public void PortActionsShowBoxWhenNoPortIsPickedOrOpen()
        {
            // No search was done, so no port is picked: the port stays closed and the label keeps
            // its text.
            Click("opencom");
            Assert.False(Port.IsOpen);
            Assert.Equal("打开串口", Find<Button>("opencom").Text);
            Click("btnatcmdtest");
            // One box is expected from the open attempt and one from the command; the timer closed
            // both and kept their captions.
            Assert.Equal(new[] { "提示", "提示" }, boxCaptions);
        }
    }
}
