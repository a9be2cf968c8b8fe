/*
 * Builds a response frame that acknowledges an earlier container: the RESP type, the total length,
 * a fixed 1,0 pair, the acknowledged sequence number, a status byte, the payload and a CRC16 over
 * everything before it.
 */
using System;
using AGCrc;

namespace BelroLix
{
    public class ContainerEntityAck
    {
        public byte[] data;
        public UInt16 ackuniq;
        public byte statusCode;

        public ContainerEntityAck()
        {

        }

        public int Length
        {
            get { return 12 + data.Length; }
        }

        public byte[] GetContainer()
        {
            // The frame has twelve bytes of framing, so a 4-byte payload gives a 16-byte frame
            // whose CRC sits in bytes 14 and 15.
            byte[] cnt = new byte[12 + data.Length];

            cnt[0] = AgtpContainerType.RESP;
            cnt[1] = (byte)(cnt.Length & 0xff);
            cnt[2] = (byte)((cnt.Length >> 8) & 0xff);
            cnt[3] = (byte)((cnt.Length >> 16) & 0xff);
            cnt[4] = (byte)((cnt.Length >> 24) & 0xff);
            cnt[5] = 1;
            cnt[6] = 0;
            cnt[7] = (byte)(ackuniq & 0xff);
            cnt[8] = (byte)((ackuniq >> 8) & 0xff);
            cnt[9] = statusCode;

            Array.ConstrainedCopy(data, 0, cnt, 10, data.Length);

            UInt16 crc = Crc.CRC16(0xFFFF, cnt, 0, cnt.Length - 2);

            cnt[cnt.Length - 2] = (byte)(crc & 0xff);
            cnt[cnt.Length - 1] = (byte)((crc >> 8) & 0xff);

            return cnt;
        }
    }
}
