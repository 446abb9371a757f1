namespace JYUtil.Methord
{
    /// <summary>
    /// CRC-16/Modbus shared by the config protocol and Modbus RTU; running it over a frame plus its
    /// CRC (low byte first) gives 0.
    /// </summary>
    public static class CNetRTU
    {
        public static ushort CalculateCrc(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }
    }
}
