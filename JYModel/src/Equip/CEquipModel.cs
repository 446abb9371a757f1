/*
 * Turns the device type and WiFi settings into the fixed byte layout the device uses, and reads a
 * WiFi block back. WiFiToByte and UpdateWiFi walk the same fields in the same order, so a change
 * to one must be made in the other as well. UpdateWiFi also takes the block size from WiFiToByte's
 * output for the current model.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace JYModel
{
    /// <summary>
    /// Device settings. The WiFi block has one fixed layout: texts are zero-padded UTF-8 fields
    /// (32 bytes, 64 for a server name), addresses 4 bytes, numbers high byte first.
    /// </summary>
    public class CEquipModel
    {
        public string equiptype = "0";
        public CWifiModel wifimodel = new CWifiModel();

        /// <summary>
        /// The device type byte followed by the WiFi block.
        /// </summary>
        public byte[] ToByte()
        {
            List<byte> arr = new List<byte>();
            // Convert.ToByte parses equiptype as decimal text; a non-numeric value or one above
            // 255 throws.
            arr.Add(Convert.ToByte(equiptype));
            arr.AddRange(WiFiToByte());
            return arr.ToArray();
        }

        public byte[] WiFiToByte()
        {
            List<byte> arr = new List<byte>();
            SoftAPInfo ap = wifimodel.softapinfo;
            AddText(arr, ap.apname, 32);
            AddText(arr, ap.appassword, 32);
            // Address arrays are copied as they stand; the 4-byte layout holds only while each
            // array has 4 bytes.
            arr.AddRange(ap.ip);
            arr.AddRange(ap.ipmask);
            AddText(arr, ap.admin, 32);
            AddText(arr, ap.adminpassword, 32);
            WifiInfo wifi = wifimodel.wifiinfo;
            arr.Add(wifi.wifiEnable);
            arr.Add(wifi.ipdhcp);
            AddText(arr, wifi.wifiname, 32);
            AddText(arr, wifi.wifipassword, 32);
            AddText(arr, wifi.equipname, 32);
            arr.AddRange(wifi.ip);
            arr.AddRange(wifi.ipmask);
            arr.AddRange(wifi.ipgate);
            arr.AddRange(wifi.ipdns);
            // Baud goes high byte first: 9600 is 0x2580, giving 0x25 then 0x80.
            arr.Add((byte)(wifi.baud >> 8));
            arr.Add((byte)(wifi.baud));
            foreach (ServerInfo svr in new ServerInfo[] { wifimodel.svr1, wifimodel.svr2 })
            {
                arr.Add(svr.workmode);
                arr.Add(svr.worktype);
                AddText(arr, svr.svr, 64);
                arr.Add((byte)(svr.port >> 8));
                arr.Add((byte)(svr.port));
            }
            return arr.ToArray();
        }

        /// <summary>
        /// Reads a WiFiToByte block at index back into wifimodel. Returns the bytes consumed, or 0
        /// when the buffer is too short, leaving the model unchanged.
        /// </summary>
        public int UpdateWiFi(byte[] info, int index)
        {
            // The length comes from the current model. With 4-byte addresses it is 136 bytes for
            // the access point part, 116 for the WiFi part and 68 for each server, 388 in all.
            int len = WiFiToByte().Length;
            if (info == null || info.Length < index + len)
                return 0;
            int i = index;
            // Fields are read into a fresh model, and wifimodel is replaced only after every field
            // has been read.
            CWifiModel model = new CWifiModel();
            model.softapinfo.apname = GetText(info, ref i, 32);
            model.softapinfo.appassword = GetText(info, ref i, 32);
            model.softapinfo.ip = GetBytes(info, ref i, 4);
            model.softapinfo.ipmask = GetBytes(info, ref i, 4);
            model.softapinfo.admin = GetText(info, ref i, 32);
            model.softapinfo.adminpassword = GetText(info, ref i, 32);
            model.wifiinfo.wifiEnable = info[i++];
            model.wifiinfo.ipdhcp = info[i++];
            model.wifiinfo.wifiname = GetText(info, ref i, 32);
            model.wifiinfo.wifipassword = GetText(info, ref i, 32);
            model.wifiinfo.equipname = GetText(info, ref i, 32);
            model.wifiinfo.ip = GetBytes(info, ref i, 4);
            model.wifiinfo.ipmask = GetBytes(info, ref i, 4);
            model.wifiinfo.ipgate = GetBytes(info, ref i, 4);
            model.wifiinfo.ipdns = GetBytes(info, ref i, 4);
            // Rebuilds the number high byte first, the same order WiFiToByte writes, so 0x25, 0x80
            // gives 9600.
            model.wifiinfo.baud = (UInt16)((info[i] << 8) | info[i + 1]);
            i += 2;
            foreach (ServerInfo svr in new ServerInfo[] { model.svr1, model.svr2 })
            {
                svr.workmode = info[i++];
                svr.worktype = info[i++];
                svr.svr = GetText(info, ref i, 64);
                svr.port = (UInt16)((info[i] << 8) | info[i + 1]);
                i += 2;
            }
            wifimodel = model;
            return len;
        }

        private static void AddText(List<byte> arr, string text, int size)
        {
            byte[] field = new byte[size];
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            // Text longer than size is cut at size bytes; shorter text leaves zero padding, and
            // null text becomes an all-zero field.
            Array.Copy(data, field, Math.Min(data.Length, size));
            arr.AddRange(field);
        }

        private static string GetText(byte[] info, ref int index, int size)
        {
            // Decodes the whole field and drops only trailing zeros; a zero inside the text stays
            // in the string.
            string text = Encoding.UTF8.GetString(info, index, size).TrimEnd('\0');
            index += size;
            return text;
        }

        private static byte[] GetBytes(byte[] info, ref int index, int size)
        {
            byte[] data = new byte[size];
            Array.Copy(info, index, data, 0, size);
            index += size;
            return data;
        }
    }
}
