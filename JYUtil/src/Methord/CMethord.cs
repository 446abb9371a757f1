/*
 * Slice helpers shared by the Modbus and buffer code: copying part of an array, and showing part
 * of it as hex.
 */
using System;
using System.Text;

namespace JYUtil.Methord
{
    public static class CMethord
    {
        public static byte[] CopyByte(byte[] src, int start, int len)
        {
            byte[] output = new byte[len];
            // Throws if start+len runs past src. A len of 0 gives an empty array.
            Array.Copy(src, start, output, 0, len);
            return output;
        }

        /// <summary>
        /// Upper-case hex pairs separated by spaces, e.g. "01 03 00 0A".
        /// </summary>
        public static string ToHexString(byte[] src, int start, int len)
        {
            StringBuilder sb = new StringBuilder();
            // A len of 0 gives an empty string.
            for (int i = start; i < start + len; i++)
            {
                if (sb.Length > 0)
                    sb.Append(' ');
                sb.Append(src[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
