/*
 * Describes one Modbus operation a chat entry triggers on a device and renders it as a hex frame
 * string in content. GetContent picks the encoding by oprType. Coil and register writes are built
 * through CModbusApp and turned into bytes by CModbus.DealMasterSnd. Custom ASCII or hex text is
 * passed through, and disabled or unrecognized types yield an empty string.
 */
using JYModbus;
using System;

namespace JYModel.ASR
{
    public class COprModbus
    {
        public int addr { get; set; } = 0;
        public string oprType { get; set; } = "禁用";
        public int opr_io { get; set; } = 0;
        public string param { get; set; } = "";
        public string content { get; set; } = "";
        public COprModbus()
        {

        }
        /// <summary>
        /// oprType is set before GetContent runs because GetContent switches on it; content is
        /// computed once here and is not refreshed if the properties change later.
        /// </summary>
        public COprModbus(int _addr, string _oprtype, int _opr_io, string _param)
        {
            oprType=_oprtype;
            addr = _addr;
            opr_io = _opr_io;
            param = _param;
            content= GetContent("");
        }
        public string GetContent(string _content)
        {
            CModbusReg reg = null;
            switch (oprType)
            {
                case "禁用":
                    return "";
                case "DO整体操作":
                    {
                        // Each param character i (up to 32) sets bit i&15 in word i>>4 of one of
                        // three register pairs: '1' in d[0..1], '0' in d[2..3], '3' in d[4..5].
                        // Other characters leave the bit clear. Example: param "10" sets bit 0 of
                        // d[0] and bit 1 of d[2], and a '3' at i=17 sets bit 1 of d[5].
                        UInt16[] d = new UInt16[6] { 0, 0, 0, 0, 0, 0 };
                        for (int i = 0; i < 32; i++)
                        {
                            if (i >= param.Length)
                                break;
                            var s = param[i];
                            UInt16 data_index = (UInt16)(i >> 4);
                            UInt16 bit_index = (UInt16)(1 << (i & 0x0F));
                            switch (s)
                            {
                                case '0':
                                    d[2 + data_index] |= bit_index;
                                    break;
                                case '1':
                                    d[0 + data_index] |= bit_index;
                                    break;
                                case '3':
                                    d[4 + data_index] |= bit_index;
                                    break;
                                default:
                                    break;
                            }
                        }
                        reg = CModbusApp.WriteRegs(addr, 0x041A, d.Length, d)[0];
                    }
                    break;
                case "打开DO":
                    reg = CModbusApp.WriteCoil(addr, opr_io, true);
                    break;
                case "关闭DO":
                    reg = CModbusApp.WriteCoil(addr, opr_io, false);
                    break;
                case "打开一段时间后关闭":
                case "关闭一段时间后打开":
                    {
                        // The first word is 4 for open-then-close and 2 for close-then-open; the
                        // second is param as a number, which throws if it is not a valid UInt16.
                        // The address is opr_io*5+3, e.g. opr_io 2 writes at 13.
                        UInt16[] d = new UInt16[2]
                        {
                            Convert.ToUInt16(oprType=="打开一段时间后关闭"?4:2),
                            Convert.ToUInt16(param),
                        };
                        reg = CModbusApp.WriteRegs(addr, Convert.ToUInt16(opr_io*5+3), 2, d)[0];
                    }
                    break;
                case "控制AO输出":
                    {
                        // param holds comma-separated values, e.g. "100,200" writes two registers
                        // starting at opr_io; a non-numeric item throws.
                        string[] strp = param.Split(',');
                        UInt16[] d = new UInt16[strp.Length];
                        for (int i = 0; i < d.Length; i++)
                            d[i] = Convert.ToUInt16(strp[i]);
                        reg = CModbusApp.WriteRegs(addr, opr_io, d.Length, d)[0];
                    }
                    break;
                case "自定义ASCII":
                    return param.Trim();
                case "自定义HEX":
                    {
                        var hexarray = CMBMethord.HexToByte(param.Trim());
                        return CMBMethord.ToHexString(hexarray, 0, hexarray.Length);
                    }
                default:
                    break;
            }
            if (reg != null)
            {
                var value = CModbus.DealMasterSnd(reg);
                return CMBMethord.ToHexString(value, 0, value.Length);
            }
            return "";
        }
    }
}
