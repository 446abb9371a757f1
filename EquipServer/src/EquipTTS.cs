using EquipDriver;
using JYModbus;
using System;
using System.Collections.Generic;
using System.Text;

namespace EquipServer
{
    public class CTTSShow
    {
        public int channel { get; set; } = 0;
        public string name { get; set; } = "";
        public int speaker { get; set; } = 0;
        public int volume { get; set; } = 5;
        public int speed { get; set; } = 5;
        public int pitch { get; set; } = 5;
        public string Content { get; set; } = "";
        public string remark { get; set; } = "";
        public string study { get; set; } = "播放";
        public string read { get; set; } = "读取";
        public string write { get; set; } = "写入";

        /// <summary>
        /// Writes this channel's whole page: the settings, the name and the text.
        /// </summary>
        public List<CModbusReg> WriteModebusReg()
        {
            return CEquipTTS.WritePage(channel, CEquipTTS.ToPage(this));
        }
    }

    /// <summary>
    /// Local copy of the voice pages: channel c occupies 125 registers from 30000 + 125*c. A page
    /// holds speaker, volume, speed and pitch (one register each), the name (8 bytes UTF-8) and
    /// then the text (UTF-8, ended by a zero byte or the page end).
    /// </summary>
    public class CEquipTTS
    {
        public const int page_regnum = 125;
        public const int page_size = page_regnum * 2;
        public const int name_index = 8;
        public const int text_index = 16;
        /// <summary>
        /// Channel 0x73 is the test channel FrmTest speaks through; the table shows learn_maxnum
        /// channels below it.
        /// </summary>
        public const int test_channel = 0x73;
        public static int learn_maxnum = 100;
        public byte[] flash = new byte[page_size * (test_channel + 1)];

        public CEquipTTS()
        {
        }

        /// <summary>
        /// A block must lie entirely inside the local copy and carry two bytes per register;
        /// anything else is dropped.
        /// </summary>
        public void Updata(int regstart, int regnum, byte[] info)
        {
            if (regstart < 30000)
                return;
            if ((regstart - 30000 + regnum) * 2 > flash.Length)
                return;
            if (info == null)
                return;
            if (info.Length != regnum * 2)
                return;
            int startbyte = (regstart - 30000) * 2;
            for (int i = 0; i < info.Length; i++)
            {
                flash[startbyte + i] = info[i];
            }
            int channel = (regstart - 30000) / page_regnum;
            CEquipDelegateEvent.ParamInfoThread?.Invoke($"读取{channel}成功", null);
        }
        public void Write(int regstart, int regnum)
        {
            if (regstart < 30000)
                return;
            if ((regstart - 30000 + regnum) * 2 > flash.Length)
                return;
            int channel = (regstart - 30000) / page_regnum;
            CEquipDelegateEvent.ParamInfoThread?.Invoke($"写入{channel}成功", null);
        }

        public List<CModbusReg> ReadModebusReg(int channel)
        {
            if (channel < 0)
                return null;
            if (channel > test_channel)
                return null;
            int regstart = 30000 + page_regnum * channel;
            return CModbusApp.ReadHoldings(CEquipServer.equipinfo.mbaddr, regstart, page_regnum, 500);
        }

        /// <summary>
        /// Writes the local page of the channel back with a new name; names longer than 8 bytes are
        /// cut off, shorter ones padded with zeros.
        /// </summary>
        public List<CModbusReg> WriteModebusReg(int channel, string fname)
        {
            if (channel < 0)
                return null;
            if (channel > test_channel)
                return null;
            byte[] page = new byte[page_size];
            Array.Copy(flash, page_size * channel, page, 0, page_size);
            SetName(page, fname);
            return WritePage(channel, page);
        }

        public static List<CModbusReg> WritePage(int channel, byte[] page)
        {
            int regstart = 30000 + page_regnum * channel;
            return CModbusApp.WriteRegs(CEquipServer.equipinfo.mbaddr, regstart, page_regnum, page, 500);
        }

        public static byte[] ToPage(CTTSShow cs)
        {
            byte[] page = new byte[page_size];
            int[] values = new int[] { cs.speaker, cs.volume, cs.speed, cs.pitch };
            for (int i = 0; i < values.Length; i++)
            {
                page[i * 2] = (byte)(values[i] >> 8);
                page[i * 2 + 1] = (byte)values[i];
            }
            SetName(page, cs.name);
            byte[] text = Encoding.UTF8.GetBytes(cs.Content ?? "");
            int len = Math.Min(text.Length, page_size - text_index);
            // A cut text ends before a character's continuation bytes, so it stays valid UTF-8.
            if (len < text.Length)
            {
                while (len > 0 && (text[len] & 0xC0) == 0x80)
                    len--;
            }
            Array.Copy(text, 0, page, text_index, len);
            return page;
        }

        private static void SetName(byte[] page, string fname)
        {
            byte[] name = Encoding.UTF8.GetBytes(fname ?? "");
            for (int i = 0; i < 8; i++)
                page[name_index + i] = i < name.Length ? name[i] : (byte)0;
        }

        /// <summary>
        /// A name starting with 0x0000 or 0xFFFF is unset and shown as K plus the channel number.
        /// </summary>
        public CTTSShow ShowChannel(int channel)
        {
            if (channel < 0 || channel > test_channel)
                return null;
            int bytestart = channel * page_size;
            CTTSShow item = new CTTSShow
            {
                channel = channel,
                speaker = CMethord.bytetou16(flash, bytestart),
                volume = CMethord.bytetou16(flash, bytestart + 2),
                speed = CMethord.bytetou16(flash, bytestart + 4),
                pitch = CMethord.bytetou16(flash, bytestart + 6),
                name = Encoding.UTF8.GetString(flash, bytestart + name_index, 8).TrimEnd('\0'),
                Content = Encoding.UTF8.GetString(flash, bytestart + text_index, TextLen(bytestart)),
            };
            byte b0 = flash[bytestart + name_index], b1 = flash[bytestart + name_index + 1];
            if ((b0 == 0 && b1 == 0) || (b0 == 0xFF && b1 == 0xFF))
                item.name = $"K{channel}";
            return item;
        }

        /// <summary>
        /// The text ends at the first zero or 0xFF byte (erased flash); neither occurs inside
        /// UTF-8 text.
        /// </summary>
        private int TextLen(int bytestart)
        {
            int len = 0;
            while (len < page_size - text_index)
            {
                byte b = flash[bytestart + text_index + len];
                if (b == 0 || b == 0xFF)
                    break;
                len++;
            }
            return len;
        }

        public List<CTTSShow> ShowTable()
        {
            List<CTTSShow> lst = new List<CTTSShow>();
            for (int i = 0; i < learn_maxnum; i++)
                lst.Add(ShowChannel(i));
            return lst;
        }
    }
}
