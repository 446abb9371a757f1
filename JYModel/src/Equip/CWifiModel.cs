/*
 * Plain data holders for the WiFi module settings that CEquipModel writes to and reads from the
 * device; a new model starts from the defaults below.
 */
using System;

namespace JYModel
{
    /// <summary>
    /// WiFi module settings: the module's own access point, its WiFi link and two server links.
    /// </summary>
    public class CWifiModel
    {
        public SoftAPInfo softapinfo = new SoftAPInfo();
        public WifiInfo wifiinfo = new WifiInfo();
        public ServerInfo svr1 = new ServerInfo();
        public ServerInfo svr2 = new ServerInfo();
    }

    public class SoftAPInfo
    {
        public string apname = "";
        public string appassword = "";
        public byte[] ip = new byte[] { 192, 168, 4, 1 };
        public byte[] ipmask = new byte[] { 255, 255, 255, 0 };
        public string admin = "admin";
        public string adminpassword = "";
    }

    public class WifiInfo
    {
        public byte wifiEnable = 0;
        /// <summary>
        /// A new model has DHCP on and WiFi off; both flags go out as single bytes.
        /// </summary>
        public byte ipdhcp = 1;
        public string wifiname = "";
        public string wifipassword = "";
        public string equipname = "";
        public byte[] ip = new byte[4];
        public byte[] ipmask = new byte[] { 255, 255, 255, 0 };
        public byte[] ipgate = new byte[4];
        public byte[] ipdns = new byte[4];
        /// <summary>
        /// Each of baud and port is written as two bytes, so any UInt16 value fits.
        /// </summary>
        public UInt16 baud = 9600;
    }

    public class ServerInfo
    {
        public byte workmode = 0;
        public byte worktype = 0;
        public string svr = "";
        public UInt16 port = 0;
    }
}
