/*
 * Byte codes for frames. The PKG_SYS values 0x11 to 0x16 are the only codes that CNetBytes.DealSnd
 * sends as the fixed command rather than as a frame.
 */
namespace JYNetConf
{
    public static class CNetCode
    {
        public static byte PKG_CODE_Conf = 0x01;
        public static byte PKG_CODE_WiFiConf = 0x02;
        public static byte PKG_CODE_IP = 0x03;
        public static byte PKG_CODE_DHCP = 0x04;
        public static byte PKG_CODE_Reset = 0x3F;

        public static byte PKG_CODE_Read = 0x00;
        public static byte PKG_CODE_Write = 0x40;
        public static byte PKG_CODE_Ack = 0x80;

        /// <summary>
        /// This is the lowest code DealSnd(int) accepts, and PKG_SYS_Test is the highest.
        /// </summary>
        public static byte PKG_SYS_State1 = 0x11; //17
        public static byte PKG_SYS_State2 = 0x12; //18
        public static byte PKG_SYS_Debug = 0x13; //19
        public static byte PKG_SYS_DHCP = 0x14; //20
        public static byte PKG_SYS_IP = 0x15; //21
        public static byte PKG_SYS_Test = 0x16; //22
    }
}
