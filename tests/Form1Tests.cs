/*
 * Tests the form by reading and setting its private controls through reflection and clicking its
 * buttons. Each test gets a new temporary working directory, where COM files decide which ports
 * the form finds; Dispose closes an open port, stops socat and deletes that directory. Connect
 * wires the form over a socat pseudo-terminal pair to a Device, whose background thread writes a
 * shared log, while Until pumps window messages and polls the controls, the log or the device's
 * parameters. Parallel runs are off because the tests change the process-wide current directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FlightController;
using TestFangzhen1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Each test runs in a new working directory, where COM3 is a file or one end of a socat cable.
    public class Form1Tests : IDisposable
    {
        readonly string home = Directory.GetCurrentDirectory();
        /// <summary>
        /// The random name under the temp path keeps one test's COM files out of another test's
        /// port list.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Process socat;
        FileStream link;
        Device device;
        readonly StringWriter log = new StringWriter();
        TextWriter syncLog;
        Form1 form;

        /// <summary>
        /// xUnit builds one instance per test, so each test starts in its own directory.
        /// </summary>
        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        /// <summary>
        /// A button reading "close" means the port is open, and closing it first lets the form shut
        /// its port before socat is killed.
        /// </summary>
        public void Dispose()
        {
            if (form != null)
            {
                if (Get<Button>("buttonOpenPort").Text == "close") Click("buttonOpenPort");
                form.Dispose();
            }
            if (socat != null)
            {
                socat.Kill();
                socat.WaitForExit();
                link.Dispose();
            }
            Directory.SetCurrentDirectory(home);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A misspelled name makes GetField return null, and this then throws
        /// NullReferenceException.
        /// </summary>
        T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// Locks the synchronized writer the device thread writes through, so it works only after
        /// Connect has set it.
        /// </summary>
        string Log()
        {
            lock (syncLog) return log.ToString();
        }

        // Pumps the form's messages, so that its timer ticks and received packets are handled.
        static void Until(Func<bool> done)
        {
            // A condition that already holds returns without pumping; otherwise the test fails
            // with "timed out" after 20 seconds.
            var end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void Show()
        {
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        // The device runs in-process on its end of the cable; the form opens COM3 and reads back.
        void Connect()
        {
            // raw and echo=0 pass bytes unchanged and keep each side's frames from being echoed
            // back to it.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,link=COM3,raw,echo=0 pty,link=fc.tty,raw,echo=0") { UseShellExecute = false });
            Until(() => File.Exists("COM3") && File.Exists("fc.tty"));
            // A buffer size of 1 leaves the stream unbuffered, so frames go out as they are
            // written.
            link = new FileStream("fc.tty", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            syncLog = TextWriter.Synchronized(log);
            device = new Device(link, syncLog);
            new Thread(device.Run) { IsBackground = true }.Start();
            Show();
            Click("buttonOpenPort");
            // 0.4 is Ctrl_MtNonlinF in the device's starting table, so seeing it shows that the
            // form has read the parameters after opening.
            Until(() => Get<NumericUpDown>("numericMtNonlinF").Value == 0.4m);
        }

        // Closes the message box that the click shows and returns its text (Mono's MessageBoxForm).
        string MessageOf(string button)
        {
            string text = null;
            // The modal box pumps messages while Click waits, so this timer ticks then, reads the
            // box's private text and closes the box; if no other form opens, text stays null.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open == form) continue;
                    text = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                    open.Close();
                    break;
                }
            };
            timer.Start();
            Click(button);
            timer.Dispose();
            return text;
        }

        /// <summary>
        /// Float(12), the device's starting Ctrl_MtSTThr, is a tiny denormal rather than 12f, yet
        /// the form shows 12.
        /// </summary>
        static float Float(uint bits)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }

        [Fact]
        public void StartListsAndPreselectsPorts()
        {
            // An empty file is enough, because ports are listed by file name alone.
            File.WriteAllText("COM3", "");
            Show();
            var ports = Get<ComboBox>("comboBoxPortName");
            Assert.Equal(new[] { "Communications Port (COM3)" }, ports.Items.Cast<string>());
            Assert.Equal("Communications Port (COM3)", ports.Text);
        }

        [Fact]
        public void MulGetHardwareInfoReadsOneProperty()
        {
            File.WriteAllText("COM3", "");
            Assert.Equal(new[] { "Communications Port (COM3)" }, Form1.MulGetHardwareInfo(Form1.HardwareEnum.Win32_SerialPort, "Caption"));
            // The test expects null here, although the Properties lookup throws for an unknown
            // name.
            Assert.Null(Form1.MulGetHardwareInfo(Form1.HardwareEnum.Win32_SerialPort, "NoSuchProperty"));
        }

        [Fact]
        public void OpenReadsParametersAndSecondClickCloses()
        {
            Connect();
            Assert.Equal(new[] { 3.2m, 0.25m, 40m, 3.4m, 0.2m, 45m, 2.5m, 0.05m, 30m, 12m, 0.4m },
                new[] { "numericPitchb", "numericPitchT", "numericPitchSp", "numericRollb", "numericRollT", "numericRollSp",
                    "numericYawb", "numericYawT", "numericYawSp", "numericMtSTThr", "numericMtNonlinF" }
                    .Select(name => Get<NumericUpDown>(name).Value));
            Assert.Equal("close", Get<Button>("buttonOpenPort").Text);
            Click("buttonOpenPort");
            Assert.Equal("open", Get<Button>("buttonOpenPort").Text);

            // Values beyond a control's Maximum show as the Maximum.
            device.Parameters["Ctrl_Pitch_b"] = 60f;
            // This holds the whole number 60; together with 60f for pitch, both controls are
            // expected to stop at 50.
            device.Parameters["Ctrl_MtSTThr"] = Float(60);
            Click("buttonOpenPort");
            Until(() => Get<NumericUpDown>("numericPitchb").Value == 50m && Get<NumericUpDown>("numericMtSTThr").Value == 50m);
        }

        [Fact]
        public void BadPortAndRegistrationCodeAreReported()
        {
            Connect();
            var input = Get<TextBox>("textBoxWGAInput");
            input.Lines = new[] { "1a2b3c4d", "DEADBEEF" };
            Assert.Equal("注册码未填写足够", MessageOf("buttonRegister"));
            input.Lines = new[] { "1a2b3c4d", "DEADBEEF", "7G" };
            // "7G" is not hex, and the lines are read as hex, as 1a2b3c4d turning into 1A2B3C4D in
            // RegisterIsRefused shows.
            Assert.Equal("注册码格式不正确", MessageOf("buttonRegister"));
            Assert.DoesNotContain("RFIX_REGISTER", Log());

            Click("buttonOpenPort");
            var ports = Get<ComboBox>("comboBoxPortName");
            ports.Text = "COM3 COM4";
            Assert.Equal("串口名称不正确", MessageOf("buttonOpenPort"));
            ports.Text = "COM5";
            // No COM5 file exists here, so opening fails with a message that names it.
            Assert.Contains("COM5", MessageOf("buttonOpenPort"));
            ports.Text = "COM3";
            // A baud rate that is not a number gives a FormatException message, and the port stays
            // closed.
            Get<ComboBox>("comboBoxBaudRate").Text = "fast";
            Assert.Contains("FormatException", MessageOf("buttonOpenPort"));
            Assert.Equal("open", Get<Button>("buttonOpenPort").Text);
        }

        [Fact]
        public void HeartbeatAsksForWordsAndShowsStatus()
        {
            Connect();
            // The words are in hex, one per line joined by CRLF; the device answers each request
            // with the index in progress and the word's bits in result_param2.
            string words = string.Join("\r\n", device.WGA_Code.Select(w => w.ToString("X")));
            Until(() => Get<TextBox>("textBoxWGA1").Text == words);
            Assert.Equal("注册状态：未注册", Get<Label>("labelWGAStatus").Text);
            // 92 is 4+8+16+64, the four MAV_MODE_FLAG values; type 6 is MAV_TYPE_GCS and status 4
            // is MAV_STATE_ACTIVE.
            Assert.Contains("HEARTBEAT type 6 autopilot 0 base_mode 92 system_status 4", Log());
        }

        [Fact]
        public void RegisterIsRefused()
        {
            Connect();
            Until(() => Get<Label>("labelWGAStatus").Text == "注册状态：未注册");
            Get<TextBox>("textBoxWGAInput").Lines = new[] { "1a2b3c4d", "DEADBEEF", "7" };
            Click("buttonRegister");
            // The label is cleared so that the wait below sees the form set the status again after
            // the refusal.
            Get<Label>("labelWGAStatus").Text = "";
            Until(() => Log().Contains("MAV_CMD_RFIX_REGISTER 1A2B3C4D DEADBEEF 7: refused"));
            // Searching from the refusal finds a word request that was sent after it.
            Until(() => Log().IndexOf("MAV_CMD_GET_WGA_CODE", Log().IndexOf(": refused")) > 0 && Get<Label>("labelWGAStatus").Text == "注册状态：未注册");
        }

        [Fact]
        public void RcCalibrationSendsSetMode()
        {
            Connect();
            Click("buttonRCCalib");
            Until(() => Log().Contains("MAV_CMD_DO_SET_MODE param1 0 param2 10 param3 0"));
        }

        [Fact]
        public void WriteConfigStoresParametersThatReopenReadsBack()
        {
            Connect();
            string[] names = { "Pitch_b", "Pitch_T", "Pitch_TD4P", "Roll_b", "Roll_T", "Roll_TD4P", "Yaw_b", "Yaw_T", "Yaw_TD4P" };
            string[] controls = { "numericPitchb", "numericPitchT", "numericPitchSp", "numericRollb", "numericRollT", "numericRollSp", "numericYawb", "numericYawT", "numericYawSp" };
            decimal[] values = { 4.4m, 0.3m, 50m, 6.6m, 0.15m, 60m, 1.5m, 0.02m, 20m };
            for (int i = 0; i < 9; i++) Get<NumericUpDown>(controls[i]).Value = values[i];
            Click("buttonWriteConfig");
            // The values are compared after the same cast to float that the device stores.
            Until(() => names.Select(name => device.Parameters["Ctrl_" + name]).SequenceEqual(values.Select(v => (float)v)));

            Click("buttonOpenPort");
            // Resetting each control to its Minimum means the values seen after reopening came
            // from the device.
            foreach (string control in controls) Get<NumericUpDown>(control).Value = Get<NumericUpDown>(control).Minimum;
            Click("buttonOpenPort");
            Until(() => controls.Select(control => Get<NumericUpDown>(control).Value).SequenceEqual(values));
        }

        [Fact]
        public void WriteMtConfigSendsWholeStartThrottle()
        {
            Connect();
            // 10.6 goes as a whole number, so the device gets the bits of 11.
            Get<NumericUpDown>("numericMtSTThr").Value = 10.6m;
            Get<NumericUpDown>("numericMtNonlinF").Value = 0.3m;
            Click("buttonWriteMtConfig");
            Until(() => device.Parameters["Ctrl_MtNonlinF"] == 0.3f);
            // This is checked once the nonlinear factor has arrived, so it relies on the throttle
            // being set no later than that.
            Assert.Equal(Float(11), device.Parameters["Ctrl_MtSTThr"]);
        }
    }
}
