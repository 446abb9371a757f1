/*
 * Builds and parses frames made of a 0x01 start byte, a big-endian two-byte total length, a code
 * byte, the payload, a two-byte CRC sent low byte first and a 0x02 end byte, so a frame is seven
 * bytes plus its payload. DealRcv turns a received buffer into a CNetMsg, and the DealSnd
 * overloads build outgoing bytes.
 */
using JYUtil.Methord;

namespace JYNetConf
{
    public class CNetBytes
    {
        /// <summary>
        /// Returns null for an invalid frame. While the buffer holds only part of a frame, it
        /// returns a message with isWait true. Once a whole frame checks out, it returns a filled
        /// message with isWait false.
        /// </summary>
        public static CNetMsg DealRcv(byte[] src)
        {
            CNetMsg msg = new CNetMsg();
            msg.isWait = true;
            if (src == null)
            {
                return null;
            }
            if (src[0] != 0x01)
            {
                return null;
            }
            if (src.Length < 7)
            {
                return msg;
            }
            // The length counts the whole frame, so the bytes 0x00, 0x09 mean a frame with two
            // payload bytes.
            int totalLen = src[1]; totalLen <<= 8; totalLen += src[2];
            if (totalLen > 1050)
            {
                return null;
            }
            if (totalLen < 7)
            {
                return null;
            }
            if (src.Length < totalLen)
            {
                return msg;
            }
            if (src[totalLen - 1] != 0x02)
            {
                return null;
            }
            // The CRC runs over every byte before the end byte, the stored CRC included, and must
            // come out zero.
            ushort crc = CNetRTU.CalculateCrc(src, totalLen - 1);
            if (crc != 0x00)
            {
                return null;
            }
            msg.isWait = false;
            msg.code = src[3];
            msg.vbyte = CMethord.CopyByte(src, 4, totalLen - 7);

            msg.strinfo = CMethord.ToHexString(src, 0, totalLen);

            return msg;
        }
        public static byte[] DealSnd(byte code, byte[] src)
        {
            int srcLen = 0;
            if (src != null)
            {
                srcLen = src.Length;
            }
            int totalLen = srcLen + 7;
            byte[] output = new byte[totalLen];
            ushort i = 0;
            output[i++] = 0x01;
            output[i++] = (byte)(totalLen >> 8);
            output[i++] = (byte)(totalLen);
            output[i++] = code;
            if (src != null)
            {
                foreach (byte payloadByte in src)
                {
                    output[i++] = payloadByte;
                }
            }
            ushort crc = CNetRTU.CalculateCrc(output, i);
            output[i++] = (byte)(crc);
            // The CRC goes out low byte first, which matches the zero check in DealRcv.
            output[i++] = (byte)(crc >> 8);
            output[i++] = 0x02;
            return output;
        }
        public static byte[] DealSnd(int code)
        {
            if (code < CNetCode.PKG_SYS_State1)
            {
                return null;
            }
            if (code > CNetCode.PKG_SYS_Test)
            {
                return null;
            }
            // The last byte is 0x30 plus the code minus 0x10, so code 0x13 gives 0x33.
            return new byte[] { 0x41, 0x54, 0x2B, 0x44, 0x45, 0x42, 0x55, 0x47, 0x3D, (byte)(0x30 + (code - 0x10)) };
        }
        public static byte[] DealSnd(CNetMsg msg)
        {
            if (msg == null)
            {
                return null;
            }
            byte code = msg.code;
            // PKG_SYS codes use the fixed command instead of a frame.
            if ((code >= CNetCode.PKG_SYS_State1) && (code <= CNetCode.PKG_SYS_Test))
            {
                return DealSnd((int)code);
            }
            return DealSnd(msg.code, msg.vbyte);
        }
    }
}
