namespace AGCrc
{
    /// <summary>
    /// Checksum of AGTP containers.
    /// </summary>
    public static class Crc
    {
        /// <summary>
        /// CRC-16/MODBUS: reflected polynomial 0xA001 (0x8005 bit-reversed), no final XOR. The
        /// initial value is the caller's: containers use 0xFFFF, which gives the standard
        /// MODBUS check value 0x4B37 for the ASCII bytes "123456789".
        /// </summary>
        /// <param name="init">initial value of the register</param>
        /// <param name="buf">data</param>
        /// <param name="offset">first byte to include</param>
        /// <param name="count">number of bytes to include</param>
        /// <returns>CRC of buf[offset..offset+count-1]</returns>
        public static ushort CRC16(ushort init, byte[] buf, int offset, int count)
        {
            ushort crc = init;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }
    }
}
