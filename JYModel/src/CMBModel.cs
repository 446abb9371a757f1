/*
 * Reads and writes an eight-byte settings record: operating mode, interval and frequency, then a
 * byte with the execution type in bit 7 and the track id in bits 0–6. The last four bytes are
 * written as zeros.
 */
using System.Collections.Generic;
using System.Linq;
using JYUtil;

namespace JYModel
{
    public class CMBModel : CListParam
    {
        public byte dev = 0;
        public byte oprmode = 0;//工作模式:0循环,1触发,2突发
        public byte interval = 0;//周期
        public byte frequency = 0;//频率
        public byte exetype = 0;//执行类型:0强制执行,1不强制执行
        public byte trackid = 0;//跟踪位置

        public override int Update(byte[] info, int index)
        {
            // Returning 0 signals that nothing was consumed; 8 is returned on success, the size of
            // one record.
            if (info == null)
                return 0;
            if (info.Length < index + 8)
                return 0;

            oprmode = info[index + 0];
            // Values above channelmode.Length (2) reset to 0; 2 itself is kept.
            if (oprmode > channelmode.Length)
                oprmode = 0;

            interval = info[index + 1];

            frequency = info[index + 2];

            byte temp = info[index + 3];
            // For 0x85, exetype becomes 1 and trackid becomes 5.
            exetype = (byte)((temp >> 7) & 0x01);
            trackid = (byte)((temp >> 0) & 0x7F);

            return 8;
        }

        public override byte[] ToByte()
        {
            List<byte> arr = new List<byte>();
            arr.Add(oprmode);
            arr.Add(interval);
            arr.Add(frequency);
            arr.Add((byte)((exetype << 7) | (trackid << 0)));
            arr.Add(0);
            arr.Add(0);
            arr.Add(0);
            arr.Add(0);
            return arr.ToArray();
        }

        public override string ToOprString()
        {
            return "";
        }

        public override string ToTriggerString()
        {
            return "";
        }

        /// <summary>
        /// 通道模式
        /// </summary>
        public static string[] channelmode =
            {
           "使能","禁用"
        };

        /// <summary>
        /// 驱动类型
        /// </summary>
        public static string[] executiontype =
            {
           "强制","非强制"
        };
    }
}
