/*
 * Forwards every connection call to a shared static TCP client. Init must run first: it sets up
 * that client and hooks its receive callback to RcvInfo, which passes data on to allRcvInfoEvent.
 */
using System;

namespace EquipDriver
{
    public class CAllDriver
    {
        /// <summary>
        /// These are static, so every CAllDriver instance shares the same driver objects and their
        /// connections.
        /// </summary>
        public static CSerialDriver serialdriver = new CSerialDriver();
        public static CTCPClient tcpdriver = new CTCPClient();
        public static CUDPClient udpdriver = new CUDPClient();
        public static CTCPServer tcpserver = new CTCPServer();

        public static string connmode = "";

        public delegate void RcvInfoDelegate(string param, byte[] buffer, int offset, int count);
        /// <summary>
        /// RcvInfo reads this on each receive, so assigning a new handler redirects all later data.
        /// </summary>
        public RcvInfoDelegate allRcvInfoEvent;
       
        public void Init(string param, string info)
        {
            tcpdriver.Init(param, info);
            // Plain assignment replaces any earlier handler on the shared client, so received data
            // goes to the instance that called Init last.
            tcpdriver.RcvInfoEvent = new CTCPClient.RcvInfoDelegate(RcvInfo);
        }

        public void Close(string param)
        {
            tcpdriver.Close();
        }

        public bool IsOnline(string param)
        {
            return tcpdriver.IsOnline(param);
        }

        public void SendString(string param, string info)
        {
            tcpdriver.SendString(param, info);
        }

        public void SendByte(string param, Byte[] buffer, int offset, int count)
        {
            tcpdriver.SendByte(param, buffer, offset, count);
        }

        public void dealDriver()
        {
            tcpdriver.dealDriver();
        }

        public void RcvInfo(string param, Byte[] buffer, int offset, int count)
        {
            // Incoming data goes to allRcvInfoEvent; with no subscriber it is echoed back over the
            // same connection.
            if (allRcvInfoEvent != null)
                allRcvInfoEvent(param, buffer, offset, count);
            else
                tcpdriver.SendByte(param, buffer, offset, count);
        }
    }
}
