/*
 * Keeps a local byte image of a device's learned channels, split into equal pages that each end in
 * an 8-byte name, and moves pages to and from the device as Modbus holding registers starting at
 * 30000. UpdataPageSize picks the page layout that every other method reads, so it should be set
 * before pages are loaded or decoded. Updata copies register bytes into the image, and
 * WriteModebusReg sends a page from the image under a new name. ShowTable and ExportExcel walk all
 * pages, using ReadLen to find where each page's data ends and RqChannelValue to turn that data
 * into a list of pulse widths.
 */
using EquipDriver;
using JYModbus;
using MiniExcelLibs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace EquipServer
{
    /// <summary>
    /// One row of the channel table that ShowTable builds, holding the channel number, name and
    /// length text; the last three properties keep fixed default labels.
    /// </summary>
    public class CIRCShow
    {
        public string channel { get; set; } = "";
        public string name { get; set; } = "";
        public string data { get; set; } = "";
        public string study { get; set; } = "学习";
        public string read { get; set; } = "读取";
        public string write { get; set; } = "写入";
    }

    public class CEquipIRC
    {
        /// <summary>
        /// flash_size is the number of bytes per channel page and learn_maxnum is the number of
        /// pages; UpdataPageSize always changes them together.
        /// </summary>
        public int flash_size = 1024;
        public int learn_maxnum = 30;
        /// <summary>
        /// Fixed 30720-byte image matching registers 30000 to 45359 at two bytes each. It is not
        /// resized when the layout changes, so the 256-byte layout (100 pages, 25600 bytes) leaves
        /// the tail unused.
        /// </summary>
        public byte[] flash = new byte[1024 * 30];
        public CEquipIRC()
        {
        }

        /// <summary>
        /// Index 1 gives 100 pages of 256 bytes, 2 gives 60 pages of 512 bytes, and 3 or any other
        /// value falls back to 30 pages of 1024 bytes.
        /// </summary>
        public void UpdataPageSize(int index)
        {
            switch (index)
            {
                case 1:
                    flash_size = 256;
                    learn_maxnum = 100;
                    break;
                case 2:
                    flash_size = 512;
                    learn_maxnum = 60;
                    break;
                case 3:
                    flash_size = 1024;
                    learn_maxnum = 30;
                    break;
                default:
                    flash_size = 1024;
                    learn_maxnum = 30;
                    break;
            }
        }
        /// <summary>
        /// Copies register data, two bytes per register in the order given, into the image at
        /// (regstart - 30000) * 2. Calls outside registers 30000..45359, a null buffer, or a length
        /// other than regnum * 2 are ignored without notice.
        /// </summary>
        public void Updata(int regstart, int regnum, byte[] info)
        {
            if (regstart < 30000)
                return;
            if (regstart + regnum > 45360)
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
            // The reported channel follows the current page size: regstart 30512 with 1024-byte
            // pages (512 registers each) gives channel 1.
            int channel = (regstart - 30000) / (flash_size / 2);
            CEquipDelegateEvent.ParamInfoThread?.Invoke($"读取{channel}成功", null);
        }
        /// <summary>
        /// Only checks the register range and reports the channel, computed as in Updata; nothing
        /// is stored in the image or sent to the device here.
        /// </summary>
        public void Write(int regstart,int regnum)
        {
            if (regstart < 30000)
                return;
            if (regstart + regnum > 45360)
                return;
            int channel = (regstart - 30000) / (flash_size / 2);
            CEquipDelegateEvent.ParamInfoThread?.Invoke($"写入{channel}成功", null);
        }

        /// <summary>
        /// Returns null for a channel outside 0..learn_maxnum-1. Otherwise it reads the whole page;
        /// for example, channel 2 with 512-byte pages reads 256 registers starting at 30512. The
        /// result is not stored into the image by this method.
        /// </summary>
        public List<CModbusReg> ReadModebusReg(int channel)
        {
            if (channel < 0)
                return null;
            if (channel >= learn_maxnum)
                return null;
            int regnum = flash_size / 2;
            int regstart = 30000 + regnum * channel;
            return CModbusApp.ReadHoldings(CEquipServer.equipinfo.mbaddr,
                regstart, regnum, 230);
        }
        /// <summary>
        /// Sends a copy of the channel's page from the local image, so the device gets whatever was
        /// last stored there, with the last 8 bytes replaced by the name.
        /// </summary>
        public List<CModbusReg> WriteModebusReg(int channel,string fname)
        {
            int regnum = flash_size / 2;
            int regstart = 30000 + regnum * channel;
            byte[] page = new byte[flash_size];
            int startbyte = flash_size * channel;
            for (int i = 0; i < flash_size; i++)
                page[i] = flash[startbyte + i];
            // The UTF-8 name is cut to its first 8 bytes, and a shorter name is padded with zeros;
            // a cut may split a multi-byte character.
            byte[] name=Encoding.UTF8.GetBytes(fname);
            for (int i=0;i<name.Length && i < 8;i++)
                page[flash_size-8+i] = name[i];
            for (int i=name.Length;i<8;i++)
                page[flash_size-8+i]=0;
            return CModbusApp.WriteRegs(CEquipServer.equipinfo.mbaddr, 
                regstart, regnum, page, 250);
        }

        /// <summary>
        /// Scans the page in 2-byte steps and returns the byte offset of the first 00 00 word, or
        /// of the first FF FF FF FF run starting at an even offset, or flash_size if neither
        /// appears. For example, bytes 12 34 00 00 give 2. The scan also covers the name bytes at
        /// the page end.
        /// </summary>
        public int ReadLen(int bytestart)
        {
            for (int i = 0; i < flash_size - 1; i += 2)
            {
                if (flash[bytestart + i] == 0 && flash[bytestart + i + 1] == 0)
                    return i;
                if (i + 3 < flash_size && flash[bytestart + i] == 0xFF && flash[bytestart + i + 1] == 0xFF &&
                    flash[bytestart + i + 2] == 0xFF && flash[bytestart + i + 3] == 0xFF)
                    return i;
            }
            return flash_size;
        }
        public List<CIRCShow> ShowTable()
        {
            int bytestart = 0;
            List<CIRCShow> circ = new List<CIRCShow>();
            for (int i = 0; i < learn_maxnum; i++)
            {
                 bytestart = i * flash_size;
                CIRCShow item = new CIRCShow {
                    channel=i.ToString(),
                    name = Encoding.UTF8.GetString(flash, bytestart + flash_size - 8, 8),
                    data = $"长度={ReadLen(bytestart)}"
                };
                // A name whose first two bytes are both 0 or both 0xFF is treated as unset and
                // replaced by K plus the channel number.
                if(flash[bytestart + flash_size - 8] == 0 &&
                    flash[bytestart + flash_size - 8 + 1] == 0)
                    item.name = $"K{i}";
                if (flash[bytestart + flash_size - 8] == 0xff &&
                    flash[bytestart + flash_size - 8 + 1] == 0xff)
                    item.name = $"K{i}";
                circ.Add(item);
            }
            return circ;
        }
        /// <summary>
        /// Swaps the two bytes of each 16-bit word, then decodes up to ReadLen bytes. A run of
        /// bytes with the same level builds one width 7 bits at a time, high part first, and a
        /// level change closes it. For example, 81 05 02 83 gives the widths 1, 5&lt;&lt;7|2 = 642,
        /// and 3. A page that ReadLen measures as 0 yields an empty array.
        /// </summary>
        public int[] RqChannelValue(int bytestart)
        {
            byte[] info = new byte[flash_size];
            for (int i = 0; i < flash_size; i += 2)
            {
                info[i] = flash[bytestart+i+1];
                info[i+1] = flash[bytestart+i];
            }
            List<int> wave = new List<int>();
            bool oldbit = false;
            bool newbit = false;
            // Bit 7 is the level and the low 7 bits are part of the width. The start value is
            // taken from the first byte, info[0].
            int wavelen = info[0]& 0x7F;
            oldbit = (info[0] & 0x80) != 0;
            int readlen = ReadLen(bytestart);
            for (int i = 1; i < readlen; i++)
            {
                newbit = (info[i] & 0x80) != 0;
                if (oldbit != newbit)
                {
                    wave.Add(wavelen);
                    oldbit = newbit;
                    wavelen =info[i] & 0x7F;
                }
                else
                {
                    wavelen <<= 7;
                    wavelen |= info[i] & 0x7F;
                }
            }
            // The width still open at the end marker is the last pulse.
            if (readlen > 0)
                wave.Add(wavelen);
            return wave.ToArray();
        }
        /// <summary>
        /// Builds one column per channel, named index_name so that names stay unique in the
        /// DataTable, and as many rows as the longest decoded channel; shorter columns leave their
        /// lower cells empty.
        /// </summary>
        public void ExportExcel(string fname)
        {
            using (DataTable table = new DataTable())
            {
                List<string> colname = new List<string>();
                for (int i=0;i<learn_maxnum;i++)
                {
                    int bytestart = i * flash_size;
                    string itemstr = Encoding.UTF8.GetString(flash, bytestart + flash_size - 8, 8);
                    if (flash[bytestart + flash_size - 8] == 0 &&
                        flash[bytestart + flash_size - 8 + 1] == 0)
                        itemstr = $"K{i}";
                    if (flash[bytestart + flash_size - 8] == 0xff &&
                        flash[bytestart + flash_size - 8 + 1] == 0xff)
                        itemstr = $"K{i}";
                    itemstr = $"{i}_{itemstr}";
                    table.Columns.Add(new DataColumn(itemstr));
                    colname.Add(itemstr);
                }
                List<int[]> waveitem = new List<int[]>();
                int maxrownum = 0;
                for (int i=0;i<learn_maxnum; i++)
                {
                    int bytestart = i * flash_size;
                    int[] columnitem= RqChannelValue(bytestart);
                    waveitem.Add(columnitem);
                    if (maxrownum < columnitem.Length)
                        maxrownum = columnitem.Length;
                }
                for (int r=0;r<maxrownum;r++)
                {
                    table.Rows.Add(table.NewRow());
                }
                // An exception while filling one column is caught, so the remaining columns are
                // still filled.
                for (int i = 0; i < learn_maxnum; i++)
                {
                    try
                    {
                        string colstr = colname[i];
                        int[] colitem = waveitem[i];
                        for (int r = 0; r < colitem.Length; r++) table.Rows[r][colstr] = colitem[r];
                    }
                    catch (Exception) { }
                }
                // Saves an XLSX workbook with a header row of the column names, overwriting any
                // existing file at fname.
                MiniExcel.SaveAs(fname, table, true, "红外数据", ExcelType.XLSX, null, true);
            }
        }

    }
}
