/*
 * DealMasterSnd turns a CModbusReg request into RTU bytes with the CRC appended. DealMasterRcv
 * works out the expected frame length from the function code and checks it, then fills a new
 * CModbusReg from the reply. It can be called again on a growing receive buffer until it succeeds.
 */
using System.Collections.Generic;
using JYUtil.Methord;

namespace JYModbus
{
    /// <summary>
    /// Modbus RTU master framing: address, code, body, CRC low byte first.
    /// </summary>
    public static class CModbus
    {
        /// <summary>
        /// For example, reading 0x14 registers from 0x2000 at address 1 gives 01 03 20 00 00 14,
        /// then the CRC. A coil write sends its two value bytes in place of a count.
        /// </summary>
        public static byte[] DealMasterSnd(CModbusReg reg)
        {
            List<byte> arr = new List<byte>();
            arr.Add(reg.addr);
            arr.Add(reg.code);
            arr.Add((byte)(reg.regstart >> 8));
            arr.Add((byte)(reg.regstart));
            if (reg.code == CModbusCode.mbc_WriteCoil)
            {
                arr.Add(reg.vbyte[0]);
                arr.Add(reg.vbyte[1]);
            }
            else
            {
                arr.Add((byte)(reg.regnum >> 8));
                arr.Add((byte)(reg.regnum));
                if (reg.code == CModbusCode.mbc_WriteRegs)
                {
                    // The byte count fits in a byte only because CModbusApp.WriteRegs keeps regnum
                    // at 123 or fewer (246 bytes).
                    arr.Add((byte)(reg.regnum * 2));
                    arr.AddRange(reg.vbyte);
                }
            }
            ushort crc = CNetRTU.CalculateCrc(arr.ToArray(), arr.Count);
            arr.Add((byte)(crc));
            arr.Add((byte)(crc >> 8));
            return arr.ToArray();
        }

        /// <summary>
        /// Returns null while the reply is incomplete, or when the address or the CRC is wrong.
        /// Extra bytes after a complete frame are ignored.
        /// </summary>
        public static CModbusReg DealMasterRcv(byte[] src, int addr)
        {
            if (src == null || src.Length < 5)
                return null;
            if (src[0] != addr)
                return null;
            byte code = src[1];
            int len;
            // Exception replies are 5 bytes: address, code with the top bit set, exception code
            // and the CRC. A read reply is 3 header bytes, src[2] data bytes and 2 CRC bytes.
            // Anything else is taken as an 8-byte echo.
            if ((code & 0x80) != 0)
                len = 5;
            else if (code == CModbusCode.mbc_ReadRegister)
                len = src[2] + 5;
            else
                len = 8;
            if (src.Length < len)
                return null;
            if (CNetRTU.CalculateCrc(src, len) != 0)
                return null;
            CModbusReg reg = new CModbusReg { addr = src[0], code = code };
            if ((code & 0x80) != 0)
            {
                reg.vbyte = new byte[] { src[2] };
            }
            else if (len == src[2] + 5)
            {
                // The register count comes from the byte count: 0x28 data bytes give 20 registers.
                reg.regnum = src[2] / 2;
                reg.vbyte = JYUtil.Methord.CMethord.CopyByte(src, 3, src[2]);
            }
            else
            {
                // In an echo, the start register is followed by the register count for 0x10, or by
                // the two coil value bytes.
                reg.regstart = CMethord.bytetou16(src, 2);
                if (code == CModbusCode.mbc_WriteRegs)
                    reg.regnum = CMethord.bytetou16(src, 4);
                else
                    reg.vbyte = JYUtil.Methord.CMethord.CopyByte(src, 4, 2);
            }
            return reg;
        }
    }
}
