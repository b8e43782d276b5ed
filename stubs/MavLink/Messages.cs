// Stand-in for the MavLink library's messages and enums: the fields this tool names, written and
// read in MAVLink 1 wire order; the fields it does not name go as zero.
using System;
using System.IO;

namespace MavLink
{
    public class MavlinkMessage
    {
        // Writes the payload and returns the message id.
        internal virtual byte Write(BinaryWriter w)
        {
            // Messages without an override, such as Msg_sys_status, throw here, while each message
            // in the library has a wire form it can write.
            throw new NotSupportedException(GetType().Name);
        }

        internal virtual void Read(BinaryReader r)
        {
        }
    }

    public class Msg_heartbeat : MavlinkMessage
    {
        public byte type;
        public byte autopilot;
        public byte base_mode;
        public byte system_status;

        internal override byte Write(BinaryWriter w)
        {
            w.Write(0u);
            w.Write(new[] { type, autopilot, base_mode, system_status, (byte)3 });
            return 0;
        }

        internal override void Read(BinaryReader r)
        {
            r.ReadUInt32();
            type = r.ReadByte();
            autopilot = r.ReadByte();
            base_mode = r.ReadByte();
            system_status = r.ReadByte();
        }
    }

    public class Msg_param_request_list : MavlinkMessage
    {
        internal override byte Write(BinaryWriter w)
        {
            w.Write((ushort)0);
            return 21;
        }
    }

    public class Msg_param_value : MavlinkMessage
    {
        public float param_value;
        public byte[] param_id;

        internal override byte Write(BinaryWriter w)
        {
            w.Write(param_value);
            w.Write(0u);
            w.Write(param_id);
            // Zero padding, then param_type.
            w.Write(new byte[17 - param_id.Length]);
            return 22;
        }

        internal override void Read(BinaryReader r)
        {
            param_value = r.ReadSingle();
            r.ReadUInt32();
            param_id = r.ReadBytes(16);
        }
    }

    public class Msg_param_set : MavlinkMessage
    {
        public float param_value;
        public byte[] param_id;
        public byte param_type;

        internal override byte Write(BinaryWriter w)
        {
            w.Write(param_value);
            w.Write((ushort)0);
            w.Write(param_id);
            w.Write(new byte[16 - param_id.Length]);
            w.Write(param_type);
            return 23;
        }

        internal override void Read(BinaryReader r)
        {
            param_value = r.ReadSingle();
            r.ReadUInt16();
            param_id = r.ReadBytes(16);
            param_type = r.ReadByte();
        }
    }

    public class Msg_command_long : MavlinkMessage
    {
        public float param1;
        public float param2;
        public float param3;
        public ushort command;

        internal override byte Write(BinaryWriter w)
        {
            w.Write(param1);
            w.Write(param2);
            w.Write(param3);
            w.Write(new byte[16]);
            w.Write(command);
            w.Write((ushort)0);
            w.Write((byte)0);
            return 76;
        }

        internal override void Read(BinaryReader r)
        {
            param1 = r.ReadSingle();
            param2 = r.ReadSingle();
            param3 = r.ReadSingle();
            r.ReadBytes(16);
            command = r.ReadUInt16();
        }
    }

    public class Msg_command_ack : MavlinkMessage
    {
        public ushort command;
        public byte result;
        public byte progress;
        public float result_param2;

        internal override byte Write(BinaryWriter w)
        {
            w.Write(command);
            w.Write(result);
            w.Write(progress);
            w.Write(result_param2);
            w.Write((ushort)0);
            return 77;
        }

        internal override void Read(BinaryReader r)
        {
            command = r.ReadUInt16();
            result = r.ReadByte();
            progress = r.ReadByte();
            result_param2 = r.ReadSingle();
        }
    }

    // Named by the tool but neither sent nor read by it.
    public class Msg_sys_status : MavlinkMessage { }
    public class Msg_power_status : MavlinkMessage { }
    public class Msg_attitude : MavlinkMessage { }
    public class Msg_gps_raw_int : MavlinkMessage { }
    public class Msg_hil_state : MavlinkMessage { }
    public class Msg_vfr_hud : MavlinkMessage { }
    public class Msg_data_stream : MavlinkMessage { }
    public class Msg_raw_pressure : MavlinkMessage { }
    public class Msg_scaled_pressure : MavlinkMessage { }
    public class Msg_statustext : MavlinkMessage { }
    public class Msg_mission_count : MavlinkMessage { }
    public class Msg_mission_item : MavlinkMessage { }
    public class Msg_hil_sensor : MavlinkMessage { }
    public class Msg_hil_gps : MavlinkMessage { }

    /// <summary>
    /// Each enum holds only the values the tool names, while MAVLink's enums have many more, so a
    /// MAVLink command missing here prints as a bare number in Device's log.
    /// </summary>
    public enum MAV_CMD
    {
        MAV_CMD_DO_SET_MODE = 176,
        // This controller's own commands.
        MAV_CMD_GET_WGA_CODE = 230,
        MAV_CMD_RFIX_REGISTER = 231,
    }

    public enum MAV_COMPONENT
    {
        MAV_COMP_ID_MISSIONPLANNER = 190,
    }

    public enum MAV_TYPE
    {
        MAV_TYPE_GCS = 6,
    }

    public enum MAV_AUTOPILOT
    {
        MAV_AUTOPILOT_GENERIC = 0,
    }

    [Flags]
    public enum MAV_MODE_FLAG
    {
        MAV_MODE_FLAG_AUTO_ENABLED = 4,
        MAV_MODE_FLAG_GUIDED_ENABLED = 8,
        MAV_MODE_FLAG_STABILIZE_ENABLED = 16,
        MAV_MODE_FLAG_MANUAL_INPUT_ENABLED = 64,
    }

    public enum MAV_STATE
    {
        MAV_STATE_ACTIVE = 4,
    }

    public enum MAV_PARAM_TYPE
    {
        MAV_PARAM_TYPE_REAL32 = 9,
    }
}
