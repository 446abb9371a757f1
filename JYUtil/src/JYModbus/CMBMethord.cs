/*
 * Hex text helpers for the Modbus layer, plus a big-endian 16-bit read used when decoding replies.
 */
using System;
using System.Collections.Generic;

namespace JYModbus
{
    public static class CMBMethord
    {
        /// <summary>
        /// Hex text with or without spaces, e.g. "01 05" or "0105".
        /// </summary>
        public static byte[] HexToByte(string hex)
        {
            string s = hex.Replace(" ", "");
            List<byte> arr = new List<byte>();
            // Characters are taken in pairs, so a trailing odd one is dropped: "0105 3" gives 01
            // 05. A pair that is not hex throws FormatException.
            for (int i = 0; i + 1 < s.Length; i += 2)
                arr.Add(Convert.ToByte(s.Substring(i, 2), 16));
            return arr.ToArray();
        }

        public static string ToHexString(byte[] src, int offset, int len)
        {
            return JYUtil.Methord.CMethord.ToHexString(src, offset, len);
        }
    }

    public static class CMethord
    {
        public static UInt16 bytetou16(byte[] src, int index)
        {
            // The high byte comes first: 0x12, 0x34 give 0x1234.
            return (UInt16)((src[index] << 8) | src[index + 1]);
        }
    }
}
