/*
 * Builds one framed container for a typed payload: a type byte, a 32-bit little-endian total
 * length, a 16-bit little-endian sequence number, the payload and a trailing CRC16, so the frame
 * is nine bytes longer than the payload.
 */
using AGCrc;
using System;

namespace BelroLix
{
    public class ContainerEntity
    {
        public byte Type;
        uint _Length;
        public UInt16 uniq;
        public byte[] data;

        /// <summary>
        /// Shared by every instance; each call of the two-argument constructor takes the next
        /// value, and in the default unchecked context it wraps from 65535 to 0.
        /// </summary>
        private static ushort uniqInc = 0;

        public int Length
        {
            get
            {
                return (int)_Length;
            }
        }

        public ContainerEntity(byte Type)
        {
            this.Type = Type;
            uniq = 0;
            _Length = 0;
        }

        public ContainerEntity(byte Type, byte[] data)
        {
            this.Type = Type;
            this.data = data;
            uniq = uniqInc++;
            _Length = (uint)(data.Length + 9);
        }

        public ContainerEntity(byte Type, byte[] data, UInt16 uniq)
        {
            this.Type = Type;
            this.data = data;
            this.uniq = uniq;
            _Length = (uint)(data.Length + 9);
        }

        public byte[] GetContainer()
        {
            byte[] ret = new byte[9 + data.Length];

            ret[0] = Type;
            ret[1] = (byte)(_Length & 0xFF);
            ret[2] = (byte)((_Length >> 8) & 0xFF);
            ret[3] = (byte)((_Length >> 16) & 0xFF);
            ret[4] = (byte)((_Length >> 24) & 0xFF);
            ret[5] = (byte)(uniq & 0xFF);
            ret[6] = (byte)((uniq >> 8) & 0xFF);

            Array.ConstrainedCopy(data, 0, ret, 7, data.Length);

            // The CRC is seeded with 0xFFFF and covers the header and payload but not itself; with
            // a 3-byte payload it covers bytes 0 to 9 and is stored in bytes 10 and 11.
            UInt16 crc = Crc.CRC16(0xFFFF, ret, 0, 7 + data.Length);

            ret[ret.Length - 2] = (byte)(crc & 0xFF);
            ret[ret.Length - 1] = (byte)((crc >> 8) & 0xFF);

            return ret;
        }
    }
}
