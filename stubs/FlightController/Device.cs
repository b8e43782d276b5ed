// Stand-in for the flight controller, a device: it answers the tool's MAVLink messages on its end
// of the serial cable, logs each message it gets, and is never registered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MavLink;

namespace FlightController
{
    public class Device
    {
        readonly Stream link;
        readonly TextWriter log;
        readonly Mavlink Mv = new Mavlink();
        byte seq = 0;

        public readonly UInt32[] WGA_Code = new UInt32[3];
        // Ctrl_MtSTThr holds the bits of a whole number, as the tool sends it.
        public readonly Dictionary<string, float> Parameters = new Dictionary<string, float>
        {
            { "Ctrl_Pitch_b", 3.2f }, { "Ctrl_Pitch_T", 0.25f }, { "Ctrl_Pitch_TD4P", 40f },
            { "Ctrl_Roll_b", 3.4f }, { "Ctrl_Roll_T", 0.2f }, { "Ctrl_Roll_TD4P", 45f },
            { "Ctrl_Yaw_b", 2.5f }, { "Ctrl_Yaw_T", 0.05f }, { "Ctrl_Yaw_TD4P", 30f },
            { "Ctrl_MtSTThr", Float(12) }, { "Ctrl_MtNonlinF", 0.4f },
        };

        public Device(Stream link, TextWriter log)
        {
            this.link = link;
            this.log = log;
            var bytes = new byte[12];
            new Random().NextBytes(bytes);
            for (int i = 0; i < 3; i++) WGA_Code[i] = BitConverter.ToUInt32(bytes, 4 * i);
            Mv.PacketReceived += Mv_PacketReceived;
        }

        // Runs until the cable is gone.
        public void Run()
        {
            var chunk = new byte[4096];
            try
            {
                int n;
                while ((n = link.Read(chunk, 0, chunk.Length)) > 0) Mv.ParseBytes(chunk.Take(n).ToArray());
            }
            catch (IOException)
            {
            }
        }

        void Mv_PacketReceived(object sender, MavlinkPacket e)
        {
            switch (e.Message)
            {
                case Msg_heartbeat h:
                    log.WriteLine("HEARTBEAT type " + h.type + " autopilot " + h.autopilot + " base_mode " + h.base_mode + " system_status " + h.system_status);
                    break;
                case Msg_param_request_list _:
                    log.WriteLine("PARAM_REQUEST_LIST");
                    foreach (string name in Parameters.Keys.ToList()) SendValue(name);
                    break;
                case Msg_param_set p:
                    string id = Encoding.ASCII.GetString(p.param_id).TrimEnd('\0');
                    log.WriteLine("PARAM_SET " + id + " " + p.param_value + " (bits " + Bits(p.param_value).ToString("X8") + ")");
                    Parameters[id] = p.param_value;
                    SendValue(id);
                    break;
                case Msg_command_long c when c.command == (ushort)MAV_CMD.MAV_CMD_GET_WGA_CODE:
                    uint index = Bits(c.param1);
                    log.WriteLine("MAV_CMD_GET_WGA_CODE " + index);
                    Send(new Msg_command_ack { command = c.command, result = 0, progress = (byte)index, result_param2 = Float(WGA_Code[index]) });
                    break;
                case Msg_command_long c when c.command == (ushort)MAV_CMD.MAV_CMD_RFIX_REGISTER:
                    // A licence check's stand-in: every code is refused.
                    log.WriteLine("MAV_CMD_RFIX_REGISTER " + Bits(c.param1).ToString("X") + " " + Bits(c.param2).ToString("X") + " " + Bits(c.param3).ToString("X") + ": refused");
                    break;
                case Msg_command_long c:
                    log.WriteLine((MAV_CMD)c.command + " param1 " + c.param1 + " param2 " + c.param2 + " param3 " + c.param3);
                    break;
            }
        }

        void SendValue(string name)
        {
            Send(new Msg_param_value { param_id = Encoding.ASCII.GetBytes(name), param_value = Parameters[name] });
        }

        void Send(MavlinkMessage message)
        {
            var b = Mv.Send(new MavlinkPacket { Message = message, SequenceNumber = seq++, SystemId = 1, ComponentId = 1 });
            link.Write(b, 0, b.Length);
            link.Flush();
        }

        static uint Bits(float value)
        {
            return BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
        }

        static float Float(uint bits)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }
    }
}
