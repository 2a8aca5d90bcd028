namespace cyvenia
{
    /// <summary>
    /// CRC-16/MODBUS of the meter's frames (poly 0xA001 reflected, init 0xFFFF), low byte first.
    /// </summary>
    public class LcrcCheck
    {
        /// <summary>CRC of the first length bytes: [0] is sent first (low byte), [1] second.</summary>
        public byte[] CalculateCrc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }

        /// <summary>CRC of a received frame of length bytes: over all but its last two bytes.</summary>
        public byte[] CalculateCrc16_Receive(byte[] data, int length)
        {
            return CalculateCrc16(data, length - 2);
        }
    }
}
