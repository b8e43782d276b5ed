// Stand-in for the MavLink library the program once referenced: MAVLink 1 framing with the
// X.25 CRC, for the messages this tool sends and reads.
using System;
using System.Collections.Generic;
using System.IO;

namespace MavLink
{
    public delegate void PacketReceivedEventHandler(object sender, MavlinkPacket e);

    public class MavlinkPacket
    {
        public MavlinkMessage Message;
        public byte SequenceNumber;
        public byte SystemId;
        public byte ComponentId;
    }

    public class Mavlink
    {
        /// <summary>
        /// Only these six message ids are framed or parsed here, unlike the MavLink library, which
        /// carries the whole MAVLink 1 message set.
        /// </summary>
        static readonly byte[] Ids = { 0, 21, 22, 23, 76, 77 };
        static readonly byte[] Lengths = { 9, 2, 25, 23, 33, 10 };
        static readonly byte[] CrcExtras = { 50, 159, 220, 168, 152, 143 };
        static readonly Func<MavlinkMessage>[] Creators =
        {
            () => new Msg_heartbeat(), () => new Msg_param_request_list(), () => new Msg_param_value(),
            () => new Msg_param_set(), () => new Msg_command_long(), () => new Msg_command_ack(),
        };

        readonly List<byte> buffer = new List<byte>();

        public event PacketReceivedEventHandler PacketReceived;

        public byte[] Send(MavlinkPacket packet)
        {
            var payload = new MemoryStream();
            byte id = packet.Message.Write(new BinaryWriter(payload));
            var frame = new List<byte> { 0xFE, (byte)payload.Length, packet.SequenceNumber, packet.SystemId, packet.ComponentId, id };
            frame.AddRange(payload.ToArray());
            ushort crc = Crc(frame, frame.Count - 1, CrcExtras[Array.IndexOf(Ids, id)]);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
            return frame.ToArray();
        }

        // Keeps a partial frame until the rest arrives; skips to the next 0xFE, drops frames whose
        // CRC is wrong and ignores message ids that are not carried here.
        public void ParseBytes(byte[] bytes)
        {
            buffer.AddRange(bytes);
            while (true)
            {
                int start = buffer.IndexOf(0xFE);
                if (start < 0)
                {
                    buffer.Clear();
                    return;
                }
                buffer.RemoveRange(0, start);
                if (buffer.Count < 2 || buffer.Count < buffer[1] + 8) return;
                int length = buffer[1];
                int k = Array.IndexOf(Ids, buffer[5]);
                if (k < 0)
                {
                    buffer.RemoveRange(0, length + 8);
                    continue;
                }
                ushort crc = Crc(buffer, length + 5, CrcExtras[k]);
                if (length != Lengths[k] || buffer[length + 6] != (byte)crc || buffer[length + 7] != (byte)(crc >> 8))
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                var packet = new MavlinkPacket { Message = Creators[k](), SequenceNumber = buffer[2], SystemId = buffer[3], ComponentId = buffer[4] };
                packet.Message.Read(new BinaryReader(new MemoryStream(buffer.GetRange(6, length).ToArray())));
                buffer.RemoveRange(0, length + 8);
                PacketReceived?.Invoke(this, packet);
            }
        }

        // CRC-16/MCRF4XX over the count bytes after 0xFE, then the message's CRC_EXTRA.
        static ushort Crc(List<byte> frame, int count, byte crcExtra)
        {
            ushort crc = 0xFFFF;
            for (int i = 1; i <= count + 1; i++)
            {
                byte b = i <= count ? frame[i] : crcExtra;
                b ^= (byte)crc;
                b ^= (byte)(b << 4);
                crc = (ushort)((crc >> 8) ^ (b << 8) ^ (b << 3) ^ (b >> 4));
            }
            return crc;
        }
    }
}
