/*
 * Runs a tuning window for a flight controller over a serial MAVLink link. The constructor and a
 * one-second timer fill the port list from the captions of WMI Win32_SerialPort devices, and the
 * timer refreshes that list on a background delegate. Opening a port asks the controller for its
 * parameter list. While the port is open, each tick sends a ground-station heartbeat and requests
 * the three identification words until all are non-zero. Bytes received on the serial thread go to
 * the shared Mavlink parser, whose packet event is passed to the UI thread to fill the
 * registration display and the numeric controls; the write buttons send those values back as
 * param_set messages, all numbered by one wrapping sequence counter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MavLink;
using System.Management;

namespace TestFangzhen1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// 枚举win32 api
        /// </summary>
        public enum HardwareEnum
        {
            // 硬件
            Win32_Processor,    // CPU 处理器
            Win32_PhysicalMemory,   // 物理内存条
            Win32_Keyboard, // 键盘
            Win32_PointingDevice,   // 点输入设备，包括鼠标。
            Win32_FloppyDrive,  // 软盘驱动器
            Win32_DiskDrive,    // 硬盘驱动器
            Win32_CDROMDrive,   // 光盘驱动器
            Win32_BaseBoard,    // 主板
            Win32_BIOS, // BIOS 芯片
            Win32_ParallelPort, // 并口
            Win32_SerialPort,   // 串口
            Win32_SerialPortConfiguration,  // 串口配置
            Win32_SoundDevice,  // 多媒体设置，一般指声卡。
            Win32_SystemSlot,   // 主板插槽 (ISA & PCI & AGP)
            Win32_USBController,    // USB 控制器
            Win32_NetworkAdapter,   // 网络适配器
            Win32_NetworkAdapterConfiguration,  // 网络适配器设置
            Win32_Printer,  // 打印机
            Win32_PrinterConfiguration, // 打印机设置
            Win32_PrintJob, // 打印机任务
            Win32_TCPIPPrinterPort, // 打印机端口
            Win32_POTSModem,    // MODEM
            Win32_POTSModemToSerialPort,    // MODEM 端口
            Win32_DesktopMonitor,   // 显示器
            Win32_DisplayConfiguration, // 显卡
            Win32_DisplayControllerConfiguration,   // 显卡设置
            Win32_VideoController,  // 显卡细节。
            Win32_VideoSettings,    // 显卡支持的显示模式。

            // 操作系统
            Win32_TimeZone, // 时区
            Win32_SystemDriver, // 驱动程序
            Win32_DiskPartition,    // 磁盘分区
            Win32_LogicalDisk,  // 逻辑磁盘
            Win32_LogicalDiskToPartition,   // 逻辑磁盘所在分区及始末位置。
            Win32_LogicalMemoryConfiguration,   // 逻辑内存配置
            Win32_PageFile, // 系统页文件信息
            Win32_PageFileSetting,  // 页文件设置
            Win32_BootConfiguration,    // 系统启动配置
            Win32_ComputerSystem,   // 计算机信息简要
            Win32_OperatingSystem,  // 操作系统信息
            Win32_StartupCommand,   // 系统自动启动程序
            Win32_Service,  // 系统安装的服务
            Win32_Group,    // 系统管理组
            Win32_GroupUser,    // 系统组帐号
            Win32_UserAccount,  // 用户帐号
            Win32_Process, // 系统进程
            Win32_Thread,   // 系统线程
            Win32_Share,    // 共享
            Win32_NetworkClient,    // 已安装的网络客户端
            Win32_NetworkProtocol,  // 已安装的网络协议
            Win32_PnPEntity,//all device
        }
        /// <summary>
        /// Lists the WMI objects of class hardType whose propKey value contains "COM"
        /// (case-sensitive). The enum member's name is the WMI class name, so
        /// HardwareEnum.Win32_PnPEntity yields "select * from Win32_PnPEntity". With propKey "Name"
        /// it may return strings like "USB Serial Device (COM3)". The result is an empty array when
        /// nothing matches. It is null when anything throws, for example when the class has no
        /// property named propKey.
        /// </summary>
        public static string[] MulGetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            List<string> strs = new List<string>();
            try
            {
                using (var searcher = new ManagementObjectSearcher("select * from " + hardType))
                {
                    var hardInfos = searcher.Get();
                    foreach (var hardInfo in hardInfos)
                    {
                        // Value can be null for some WMI properties; such devices are skipped.
                        if (hardInfo.Properties[propKey].Value != null && hardInfo.Properties[propKey].Value.ToString().Contains("COM"))
                        {
                            strs.Add(hardInfo.Properties[propKey].Value.ToString());
                        }
                    }

                    searcher.Dispose();
                }
                return strs.ToArray();
            }
            catch
            {
                return null;
            }
            finally { strs = null; }

        }
        /// <summary>
        /// Signature of COM_Search, so the port scan can be started asynchronously with BeginInvoke
        /// and collected with EndInvoke.
        /// </summary>
        delegate List<string> COM_Search_Delegate();
        COM_Search_Delegate Com_Search_Thread;
        /// <summary>
        /// Null until the first timer tick starts a scan. After that it holds the most recent
        /// pending or finished scan, which timerHeartbeat_Tick checks for IsCompleted before
        /// calling EndInvoke.
        /// </summary>
        IAsyncResult Com_Search_Result = null;
        

        /// <summary>
        /// Single parser and encoder shared by every send and by the receive path. Its
        /// PacketReceived event is wired up in the constructor.
        /// </summary>
        Mavlink Mv = new Mavlink();
        Msg_heartbeat Hb = new Msg_heartbeat();
        Msg_sys_status Ss = new Msg_sys_status();
        Msg_power_status Ps = new Msg_power_status();
        Msg_attitude At = new Msg_attitude();
        Msg_gps_raw_int Gps = new Msg_gps_raw_int();
        Msg_hil_state Hil_state = new Msg_hil_state();
        Msg_vfr_hud Vfr = new Msg_vfr_hud();
        Msg_data_stream Ds = new Msg_data_stream();
        Msg_raw_pressure Rp = new Msg_raw_pressure();
        Msg_scaled_pressure Sp = new Msg_scaled_pressure();
        Msg_command_ack Ca = new Msg_command_ack();
        Msg_statustext St = new Msg_statustext();
        Msg_mission_count Mc = new Msg_mission_count();
        Msg_mission_item[] Mi = new Msg_mission_item[32];
        Msg_hil_sensor Hil_sensor = new Msg_hil_sensor();
        Msg_hil_gps Hil_gps = new Msg_hil_gps();

        /// <summary>
        /// 0 means unknown, 1 means the controller reported itself unregistered, and 2 means
        /// registered. It is set only from MAV_CMD_GET_WGA_CODE acknowledgments.
        /// </summary>
        byte FC_Registered = 0;
        /// <summary>
        /// The three identification words, indexed by the ack's progress field. A word of 0 counts
        /// as not yet received, which keeps the timer re-requesting all three.
        /// </summary>
        UInt32[] WGA_Code = new UInt32[3];

        delegate void Mv_PacketReceived_delegate(object sender, MavlinkPacket e);

        /// <summary>
        /// Sequence number shared by every outgoing packet. It is a byte, so seq++ wraps from 255
        /// back to 0.
        /// </summary>
        byte seq = 0;
        

        public Form1()
        {
            // InitializeComponent must run first, because the lines below use comboBoxPortName and
            // Mv's handler touches controls.
            InitializeComponent();
            Mv.PacketReceived += new PacketReceivedEventHandler(Mv_PacketReceived);
            comboBoxPortName.Items.Clear();
            // Performs one synchronous scan so the port box is filled before the first timer tick
            // starts the background refresh.
            using (var searcher = new ManagementObjectSearcher("select * from " + HardwareEnum.Win32_SerialPort))
            {
                var hardInfos = searcher.Get();
                foreach (var hardInfo in hardInfos)
                {
                    if (hardInfo.Properties["Caption"] != null &&
                        hardInfo.Properties["Caption"].Value != null &&
                        hardInfo.Properties["Caption"].Value.ToString().Contains("COM"))
                    {
                        comboBoxPortName.Items.Add(hardInfo.Properties["Caption"].Value.ToString());
                    }
                }

                searcher.Dispose();
            }
            // Selects the first port only when nothing is shown yet, so a later refresh does not
            // override a port the user has chosen.
            if (comboBoxPortName.Text == "" && comboBoxPortName.Items.Count > 0) comboBoxPortName.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs on the UI thread, queued there by Mv_PacketReceived. It handles identification-word
        /// acks and parameter values; other message types fall through with no effect.
        /// </summary>
        void Mv_PacketReceived_function(object sender, MavlinkPacket e)
        {
            MavlinkMessage msg = e.Message;
            if (msg.GetType() == typeof(Msg_command_ack))
            {
                Msg_command_ack ca = (Msg_command_ack)e.Message;
                //处理注册
                if (ca.command == (byte)MAV_CMD.MAV_CMD_GET_WGA_CODE)
                {
                    // Only progress values 0, 1 and 2 index WGA_Code, so any higher value is
                    // ignored rather than writing past the three-element array.
                    if (ca.progress <= 2)
                    {
                        // The raw bytes of result_param2 are read back as an unsigned 32-bit word,
                        // so the code keeps its exact bit pattern.
                        UInt32 code = BitConverter.ToUInt32(BitConverter.GetBytes(ca.result_param2), 0);
                        WGA_Code[ca.progress] = code;

                        // Shows the words in uppercase hex without padding, one per line; for
                        // example 0x00AB12CD displays as "AB12CD". Words not yet received show as
                        // 0.
                        textBoxWGA1.Text = WGA_Code[0].ToString("X") + "\r\n" + WGA_Code[1].ToString("X") + "\r\n" + WGA_Code[2].ToString("X");
                        // Every ack updates the status: a non-zero result marks the controller
                        // registered (2), zero marks it unregistered (1).
                        if (ca.result != 0)

                            FC_Registered = 2;
                        else
                            FC_Registered = 1;
                        switch (FC_Registered)
                        {
                            case 0:
                                labelWGAStatus.Text = "注册状态：未知";
                                break;
                            case 1:
                                labelWGAStatus.Text = "注册状态：未注册";
                                break;
                            case 2:
                                labelWGAStatus.Text = "注册状态：已注册";
                                break;
                        }
                    }
                }

            }
            if (msg.GetType() == typeof(Msg_param_value))
            {
                Msg_param_value param = (Msg_param_value)e.Message;
                // param_id arrives as fixed-width ASCII bytes padded with NULs. Trimming them lets
                // the comparisons below match names such as "Ctrl_Pitch_b" exactly.
                string param_id_ = System.Text.Encoding.ASCII.GetString(param.param_id);
                param_id_ = param_id_.TrimEnd('\0');
                // A controller value outside a control's Minimum/Maximum is shown at the nearest end.
                if (param_id_ == "Ctrl_Pitch_b") numericPitchb.Value = InRange(numericPitchb, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Pitch_T") numericPitchT.Value = InRange(numericPitchT, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Pitch_TD4P") numericPitchSp.Value = InRange(numericPitchSp, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Roll_b") numericRollb.Value = InRange(numericRollb, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Roll_T") numericRollT.Value = InRange(numericRollT, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Roll_TD4P") numericRollSp.Value = InRange(numericRollSp, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Yaw_b") numericYawb.Value = InRange(numericYawb, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Yaw_T") numericYawT.Value = InRange(numericYawT, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_Yaw_TD4P") numericYawSp.Value = InRange(numericYawSp, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));
                else if (param_id_ == "Ctrl_MtSTThr") numericMtSTThr.Value = InRange(numericMtSTThr, Convert.ToDecimal(BitConverter.GetBytes(param.param_value)[0]));
                else if (param_id_ == "Ctrl_MtNonlinF") numericMtNonlinF.Value = InRange(numericMtNonlinF, Convert.ToDecimal(BitConverter.ToSingle(BitConverter.GetBytes(param.param_value), 0)));

            }
        }
        /// <summary>
        /// Clamps value into the control's Minimum..Maximum, because setting NumericUpDown.Value
        /// outside that range throws. For numericPitchb (0.1 to 50), 60 becomes 50 and 0.05 becomes
        /// 0.1.
        /// </summary>
        static decimal InRange(NumericUpDown numeric, decimal value)
        {
            return Math.Min(numeric.Maximum, Math.Max(numeric.Minimum, value));
        }
        /// <summary>
        /// Called on the thread that feeds Mv, which is the serial receive thread. BeginInvoke
        /// queues the work onto the form's UI thread and returns without waiting, so the receive
        /// thread is not held while controls are updated.
        /// </summary>
        void Mv_PacketReceived(object sender, MavlinkPacket e)
        {
            this.BeginInvoke(new Mv_PacketReceived_delegate(this.Mv_PacketReceived_function), sender, e);
        }

        private void buttonOpenPort_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                // Takes the port name out of a caption such as "Communications Port (COM1)". The
                // match is case-sensitive, so "Communications" does not count. "COM0" never
                // matches, and a caption holding two COM names gives two matches and is rejected.
                System.Text.RegularExpressions.MatchCollection match = System.Text.RegularExpressions.Regex.Matches(this.comboBoxPortName.Text, @"COM[1-9][0-9]*");
                if (match.Count != 1)
                {
                    MessageBox.Show("串口名称不正确");
                }
                else
                {
                    serialPort1.PortName = match[0].Value;

                    // A non-numeric baud rate is reported through the message box below.
                    try
                    {
                        // The baud rate is parsed from the combo box text. A parse failure or an
                        // open failure is shown as the exception text, and the button stays
                        // "open".
                        serialPort1.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
                        serialPort1.Open();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.ToString());
                        return;
                    }

                    buttonOpenPort.Text = "close";
                    // Clears the identification words so the next timer tick requests them again
                    // from the newly connected controller.
                    WGA_Code[0] = WGA_Code[1] = WGA_Code[2] = 0;
                    textBoxWGA1.Clear();

                    // Asks the controller for its full parameter list. The param_value replies
                    // fill the numeric controls through Mv_PacketReceived_function.
                    Msg_param_request_list Mph = new Msg_param_request_list();
                    // SystemId 255 together with the MISSIONPLANNER component ID identifies this
                    // program as a ground station. Every packet in this class uses the same pair.
                    MavlinkPacket Mp = new MavlinkPacket { Message = Mph, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
                    var b = Mv.Send(Mp);
                    serialPort1.Write(b, 0, b.Length);
                }
            }
            else
            {
                serialPort1.Close();
                buttonOpenPort.Text = "open";
            }
        }



        /// <summary>
        /// 获取本机串口信息
        /// </summary>
        private List<string> COM_Search()
        {
            List<string> strs = new List<string>();
            using (var searcher = new ManagementObjectSearcher("select * from " + HardwareEnum.Win32_SerialPort))
            {
                var hardInfos = searcher.Get();
                foreach (var hardInfo in hardInfos)
                {
                    if (hardInfo.Properties["Caption"] != null &&
                        hardInfo.Properties["Caption"].Value != null && 
                        hardInfo.Properties["Caption"].Value.ToString().Contains("COM"))
                    {
                        strs.Add(hardInfo.Properties["Caption"].Value.ToString());
                    }
                }

                searcher.Dispose();
            }

            return strs;

        }

        private void timerHeartbeat_Tick(object sender, EventArgs e)
        {
            // && binds tighter than ||, so a new scan starts on the first tick, or once the
            // previous scan has finished and the drop-down list is closed. This avoids replacing
            // the items while the user is picking one.
            if (Com_Search_Result == null || Com_Search_Result.IsCompleted && !comboBoxPortName.DroppedDown)
            {
                if (Com_Search_Result != null && !comboBoxPortName.DroppedDown)
                {
                    comboBoxPortName.Items.Clear();
                    // EndInvoke returns the finished scan's list. It is read only after
                    // IsCompleted is true, so the UI thread does not wait here.
                    List<string> str = Com_Search_Thread.EndInvoke(Com_Search_Result);
                    foreach (string t in str)
                    {
                        comboBoxPortName.Items.Add(t);
                    }
                }
                // Starts the next scan straight away, so the port list is refreshed about once per
                // second.
                Com_Search_Thread = new COM_Search_Delegate(COM_Search);
                Com_Search_Result = Com_Search_Thread.BeginInvoke(null, null);
            }


            if (comboBoxPortName.Text == "" && comboBoxPortName.Items.Count > 0) comboBoxPortName.SelectedIndex = 0;

            if (serialPort1.IsOpen)
            {
                // Heartbeat
                Msg_heartbeat Mh = new Msg_heartbeat();
                Mh.type = (byte)MAV_TYPE.MAV_TYPE_GCS;
                Mh.autopilot = (byte)MAV_AUTOPILOT.MAV_AUTOPILOT_GENERIC;
                // Announces this program as a ground control station with manual, stabilize,
                // guided and auto flags set. The heartbeat is sent once per tick while the port is
                // open.
                Mh.base_mode = (byte)(MAV_MODE_FLAG.MAV_MODE_FLAG_MANUAL_INPUT_ENABLED | MAV_MODE_FLAG.MAV_MODE_FLAG_STABILIZE_ENABLED | MAV_MODE_FLAG.MAV_MODE_FLAG_GUIDED_ENABLED | MAV_MODE_FLAG.MAV_MODE_FLAG_AUTO_ENABLED);
                Mh.system_status = (byte)MAV_STATE.MAV_STATE_ACTIVE;
                MavlinkPacket Mp = new MavlinkPacket { Message = Mh, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
                var b = Mv.Send(Mp);
                serialPort1.Write(b, 0, b.Length);

                // 未获取识别码则申请获取
                if (WGA_Code[0] == 0 || WGA_Code[1] == 0 || WGA_Code[2] == 0)
                {
                    Msg_command_long Ml = new Msg_command_long();
                    Ml.command = (byte)MAV_CMD.MAV_CMD_GET_WGA_CODE;
                    // param1 carries the raw bits of the integer index rather than its float
                    // value; index 1 is sent as bit pattern 0x00000001, not 1.0f.
                    Ml.param1 = BitConverter.ToSingle(BitConverter.GetBytes(0), 0);
                    Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
                    b = Mv.Send(Mp);
                    serialPort1.Write(b, 0, b.Length);

                    Ml = new Msg_command_long();
                    Ml.command = (byte)MAV_CMD.MAV_CMD_GET_WGA_CODE;
                    Ml.param1 = BitConverter.ToSingle(BitConverter.GetBytes(1), 0);
                    Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
                    b = Mv.Send(Mp);
                    serialPort1.Write(b, 0, b.Length);

                    Ml = new Msg_command_long();
                    Ml.command = (byte)MAV_CMD.MAV_CMD_GET_WGA_CODE;
                    Ml.param1 = BitConverter.ToSingle(BitConverter.GetBytes(2), 0);
                    Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
                    b = Mv.Send(Mp);
                    serialPort1.Write(b, 0, b.Length);
                }

            }
        }

        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Returns early when the port has already been closed, because BytesToRead and Read
            // need an open port.
            if (!serialPort1.IsOpen) return;
            int length = serialPort1.BytesToRead;
            byte[] bytes = new byte[length];
            serialPort1.Read(bytes, 0, length);
            // Hands the raw bytes to the shared parser, whose PacketReceived event was wired to
            // Mv_PacketReceived in the constructor.
            Mv.ParseBytes(bytes);

        }

        private void buttonRCCalib_Click(object sender, EventArgs e)
        {
            // Sends one DO_SET_MODE command with param1 0 and param2 10. The packet handler does
            // not process any ack for this command.
            if (!serialPort1.IsOpen) return;
            Msg_command_long Ml = new Msg_command_long();
            Ml.command = (byte)MAV_CMD.MAV_CMD_DO_SET_MODE;
            Ml.param1 = 0f;
            Ml.param2 = 10f;
            MavlinkPacket Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            var b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen) return;
            // Needs at least three lines, one hex word per line; any lines after the third are
            // ignored.
            if (textBoxWGAInput.Lines.Length < 3)
            {
                MessageBox.Show("注册码未填写足够");
                return;
            }
            UInt32 reg0;
            try
            {
                // Parses the line as base-16, so "1A2B3C4D" becomes 0x1A2B3C4D. An empty line or a
                // line with non-hex characters throws and is reported as a bad format.
                reg0 = Convert.ToUInt32(textBoxWGAInput.Lines[0], 16);
            }
            catch
            {
                MessageBox.Show("注册码格式不正确");
                return;
            }

            UInt32 reg1;
            try
            {
                reg1 = Convert.ToUInt32(textBoxWGAInput.Lines[1], 16);
            }
            catch
            {
                MessageBox.Show("注册码格式不正确");
                return;
            }

            UInt32 reg2;
            try
            {
                reg2 = Convert.ToUInt32(textBoxWGAInput.Lines[2], 16);
            }
            catch
            {
                MessageBox.Show("注册码格式不正确");
                return;
            }

            // Each word is reinterpreted bit for bit as a float, so the command's float parameters
            // carry the exact 32-bit values.
            float reg0_F = BitConverter.ToSingle(BitConverter.GetBytes(reg0), 0);
            float reg1_F = BitConverter.ToSingle(BitConverter.GetBytes(reg1), 0);
            float reg2_F = BitConverter.ToSingle(BitConverter.GetBytes(reg2), 0);

            Msg_command_long Ml = new Msg_command_long();

            Ml = new Msg_command_long();
            Ml.command = (byte)MAV_CMD.MAV_CMD_RFIX_REGISTER;
            Ml.param1 = reg0_F;
            Ml.param2 = reg1_F;
            Ml.param3 = reg2_F;

            MavlinkPacket Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            var b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);
            // Clearing the words makes the next timer tick request them again, and the ack that
            // answers updates the registration status shown.
            WGA_Code[0] = WGA_Code[1] = WGA_Code[2] = 0;



        }
        /// <summary>
        /// Sends nine REAL32 param_set messages in the order pitch, roll, yaw, each with b, then T,
        /// then TD4P. Each name matches a branch of Mv_PacketReceived_function, so the values read
        /// back land in the same controls.
        /// </summary>
        private void buttonWriteConfig_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen) return;

            byte[] Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Pitch_b");
            Msg_param_set Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            // Convert.ToSingle gives the nearest float to the decimal shown, so 0.55 goes out as
            // the float closest to 0.55.
            Ml.param_value = Convert.ToSingle(numericPitchb.Value);
            MavlinkPacket Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            var b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);


            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Pitch_T");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericPitchT.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);

            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Pitch_TD4P");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericPitchSp.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);

            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Roll_b");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericRollb.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);



            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Roll_T");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericRollT.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);

            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Roll_TD4P");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericRollSp.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);

            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Yaw_b");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericYawb.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);


            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Yaw_T");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericYawT.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);

            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_Yaw_TD4P");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            Ml.param_value = Convert.ToSingle(numericYawSp.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void buttonWriteMtConfig_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen) return;

            byte[] Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_MtSTThr");
            Msg_param_set Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            // Rounds the threshold to a whole number (halves go to the even neighbour, so 12.5
            // becomes 12 and 13.5 becomes 14). It then sends that integer's bits in the float
            // field, which the receive path reads back from the first byte.
            Ml.param_value = BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(numericMtSTThr.Value)), 0);
            MavlinkPacket Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            var b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);


            Param_id = System.Text.Encoding.ASCII.GetBytes("Ctrl_MtNonlinF");
            Ml = new Msg_param_set();


            Ml.param_id = Param_id;
            Ml.param_type = (byte)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32;
            // The non-linearity factor is sent as an ordinary float value, unlike the threshold
            // above.
            Ml.param_value = Convert.ToSingle(numericMtNonlinF.Value);
            Mp = new MavlinkPacket { Message = Ml, SequenceNumber = seq++, SystemId = 255, ComponentId = (byte)MAV_COMPONENT.MAV_COMP_ID_MISSIONPLANNER };
            b = Mv.Send(Mp);
            serialPort1.Write(b, 0, b.Length);
        }

    }


}
