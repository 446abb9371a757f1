using System;
using System.Net.Sockets;
using System.Text;

namespace EquipDriver
{
    /// <summary>
    /// TCP client link: Init connects to "host:port", dealDriver hands what has arrived to
    /// RcvInfoEvent.
    /// </summary>
    public class CTCPClient
    {
        public delegate void RcvInfoDelegate(string param, byte[] buffer, int offset, int count);
        public RcvInfoDelegate RcvInfoEvent;

        private TcpClient client = null;
        private NetworkStream stream = null;
        private string linkparam = "";
        private byte[] rcvbuffer = new byte[4096];

        public void Init(string param, string info)
        {
            Close();
            linkparam = param;
            try
            {
                // The port follows the last colon, so the host part may itself be a name.
                int index = info.LastIndexOf(':');
                string host = info.Substring(0, index);
                int port = Convert.ToInt32(info.Substring(index + 1));
                client = new TcpClient();
                client.Connect(host, port);
                stream = client.GetStream();
            }
            catch (Exception)
            {
                Close();
            }
        }

        public void Close()
        {
            try
            {
                if (stream != null)
                    stream.Close();
                if (client != null)
                    client.Close();
            }
            catch (Exception)
            {
            }
            stream = null;
            client = null;
        }

        /// <summary>
        /// A socket that polls readable with nothing to read has been closed by the far end.
        /// </summary>
        public bool IsOnline(string param)
        {
            try
            {
                if (client == null || !client.Connected)
                    return false;
                Socket s = client.Client;
                return !(s.Poll(0, SelectMode.SelectRead) && s.Available == 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void SendString(string param, string info)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(info);
            SendByte(param, buffer, 0, buffer.Length);
        }

        public void SendByte(string param, byte[] buffer, int offset, int count)
        {
            try
            {
                if (stream != null)
                    stream.Write(buffer, offset, count);
            }
            catch (Exception)
            {
                Close();
            }
        }

        /// <summary>
        /// Reads whatever has arrived without waiting; the caller calls this again to poll.
        /// </summary>
        public void dealDriver()
        {
            try
            {
                while (stream != null && stream.DataAvailable)
                {
                    int count = stream.Read(rcvbuffer, 0, rcvbuffer.Length);
                    if (count <= 0)
                        break;
                    RcvInfoEvent?.Invoke(linkparam, rcvbuffer, 0, count);
                }
            }
            catch (Exception)
            {
                Close();
            }
        }
    }
}
