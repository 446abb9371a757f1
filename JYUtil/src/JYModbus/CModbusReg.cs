namespace JYModbus
{
    /// <summary>
    /// One Modbus request or decoded reply. timeout is how long the link waits for the reply, in ms.
    /// </summary>
    public class CModbusReg
    {
        public byte addr;
        public byte code;
        public int regstart;
        public int regnum;
        public byte[] vbyte;
        public int timeout = 200;
    }

    public static class CModbusCode
    {
        public static byte mbc_ReadRegister = 0x03;
        public static byte mbc_WriteCoil = 0x05;
        public static byte mbc_WriteRegs = 0x10;
    }
}
