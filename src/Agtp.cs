using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AGCrc;

namespace BelroLix
{
    /// <summary>
    /// AGTP framing. A frame is containers back to back, each laid out as type, length (4 bytes
    /// LE, whole container), uniq (2 bytes LE), payload, CRC16 LE over everything before it.
    /// </summary>
    public static class Agtp
    {
        /// <summary>
        /// Frame of the given requests.
        /// </summary>
        public static byte[] MakeFrame(ContainerEntity[] containers)
        {
            return Concat(containers.Select(c => c.GetContainer()));
        }

        /// <summary>
        /// Frame of the given replies.
        /// </summary>
        public static byte[] MakeFrame(List<ContainerEntityAck> containers)
        {
            return Concat(containers.Select(c => c.GetContainer()));
        }

        private static byte[] Concat(IEnumerable<byte[]> parts)
        {
            MemoryStream frame = new MemoryStream();
            foreach (var part in parts)
                frame.Write(part, 0, part.Length);
            return frame.ToArray();
        }

        /// <summary>
        /// Appends every whole container at the front of buf to list (which is not cleared).
        /// </summary>
        /// <returns>bytes consumed; 0 while the first container is incomplete; -1 for a length
        /// field below 9 or above 64 MB, -2 for a bad CRC</returns>
        public static int ParseBytes(byte[] buf, List<ContainerEntity> list)
        {
            int pos = 0;
            while (buf.Length - pos >= 5)
            {
                uint length = (uint)(buf[pos + 1] | (buf[pos + 2] << 8) | (buf[pos + 3] << 16)) | ((uint)buf[pos + 4] << 24);
                if (length < 9 || length > 64 * 1024 * 1024)
                    return -1;
                if (buf.Length - pos < length)
                    break;

                int end = pos + (int)length;
                if (Crc.CRC16(0xFFFF, buf, pos, end - 2 - pos) != (ushort)(buf[end - 2] | (buf[end - 1] << 8)))
                    return -2;

                byte[] payload = new byte[length - 9];
                Array.Copy(buf, pos + 7, payload, 0, payload.Length);
                list.Add(new ContainerEntity(buf[pos], payload, (ushort)(buf[pos + 5] | (buf[pos + 6] << 8))));
                pos = end;
            }
            return pos;
        }
    }
}
