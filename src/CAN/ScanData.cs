/*
 * Holds one scanned frame's identifier and bytes and derives address and pgn from the identifier's
 * bits.
 */
namespace BelroLix.CAN
{
    public class ScanData
    {
        public uint id { get; set; }
        public byte[] value { get; set; }

        public byte address
        {
            get
            {
                return (byte)(id & 0x0000ff);
            }
        }

        public uint pgn
        {
            get
            {
                // For id 0x18FEF100 this gives 0xFE00; since 0xFE0000 is at least 0xF00000, the
                // low byte 0xF1 is added, giving 0xFEF1.
                uint p = (id >> 8) & 0x03ff00;
                if ((id & 0xff0000) >= 0xf00000)
                {
                    p |= (id >> 8) & 0x0000ff;
                }
                return p;
            }
        }
    }
}
