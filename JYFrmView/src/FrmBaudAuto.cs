/*
 * Finds the serial settings a device answers on by trying baud, parity and stop-bit combinations
 * on one chosen port. The start button passes the port name to a BackgroundWorker, which walks the
 * combinations and calls TestSerial for each one. TestSerial opens the port, sends a fixed query
 * and waits, while ReceiveCallback runs on the port's event thread, collects bytes into rcvbuffer
 * and sets IsRcvOk when a matching reply arrives. The first match is stored in the public conn_
 * fields and ends the scan. Log and status helpers use Invoke to move calls from the worker thread
 * onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Linq;

namespace JYFrmView
{
    public partial class FrmBaudAuto : Form
    {
        /// <summary>
        /// Port name copied from the combo box in StartDoWork, so the worker thread reads a plain
        /// string instead of touching the control.
        /// </summary>
        string defaultport = "";
        int defaultbaud = 9600;
        
        /// <summary>
        /// Settings of the combination that got a reply; if nothing matched, they keep these
        /// defaults.
        /// </summary>
        public int conn_baud = 9600;
        public Parity conn_parity = Parity.None;
        public int conn_databit = 8;
        public StopBits conn_stopbit = StopBits.One;
        /// <summary>
        /// Only one port is open at a time: TestSerial replaces it for each attempt, and
        /// RunWorkerCompleted closes whatever is left.
        /// </summary>
        SerialPort Comm = null;
        /// <summary>
        /// Written by ReceiveCallback on the serial event thread and polled by TestSerial after its
        /// wait; the final value decides the button text in RunWorkerCompleted.
        /// </summary>
        public bool IsRcvOk = false;
        /// <summary>
        /// Bytes received since the last query; TestSerial clears it before each send, so the
        /// header check in ReceiveCallback looks at the start of the new reply.
        /// </summary>
        List<byte> rcvbuffer = new List<byte>();

        public FrmBaudAuto()
        {
            InitializeComponent();
        }

        private void FrmBaudAuto_Load(object sender, EventArgs e)
        {
            string[] myport = SerialPort.GetPortNames();
            Array.Sort(myport);
            cbxPortNum.Items.Clear();
            cbxPortNum.Items.AddRange(myport);
            // The stored connection config is loaded so the last used port can be preselected.
            JYUtil.Config.SysConfig.connfig = JYUtil.Helpers.CfgHelper.Get("ConnConfig", JYUtil.Config.SysConfig.connfig);
            cbxPortNum.SelectedItem=JYUtil.Config.SysConfig.connfig.com;
        }

        private void btnAuto_Click(object sender, EventArgs e)
        {
            // Nothing happens until a port is chosen.
            if (this.cbxPortNum.SelectedItem == null)
            {
                return;
            }
            StartDoWork();
        }

        void DebugInfo(string info)
        {
            string debugstr = string.Format("[{0}]{1}\r\n", DateTime.Now.ToString("HH:mm:ss.fff"), info);
            this.txtBoxReceive.AppendText(debugstr);
        }

        /// <summary>
        /// A len of 0 means the whole array; otherwise only the first len bytes are shown, so
        /// {0xFE,0x04,0x02} with len 2 logs "收←FE 04 ".
        /// </summary>
        void DebugInfo(byte[]src, int len=0, bool isrcv=true)
        {
            if (len == 0)
            {
                len = src.Length;
            }
            byte[] buffer = new byte[len];
            Array.Copy(src, buffer, len);
            StringBuilder sb = new StringBuilder();
            foreach (var item in buffer)
            {
                sb.Append(item.ToString("X2")+" ");
            }

            DebugInfo(string.Format("{0}{1}", isrcv ? "收←" : "发→", sb.ToString()));
        }

        /// <summary>
        /// Called from the worker thread inside TestSerial, so the append is moved onto the UI
        /// thread with a blocking Invoke.
        /// </summary>
        void SerialDebugInfo(string info)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((sender, e) => { DebugInfo(info); }));
            }
            else
            {
                DebugInfo(info);
            }
        }

        void SerialDebugInfo(byte[] src, int len = 0, bool isrcv = true)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((sender, e) => { DebugInfo(src, len, isrcv); }));
            }
            else
            {
                DebugInfo(src, len, isrcv);
            }
        }

        void ProgressInfoShow(int value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((sender, e) => { tprogressbar.Value = value; }));
            }
            else
            {
                tprogressbar.Value = value;
            }
        }

        void StatusInfoShow(string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((sender, e) => { tlblStatusInfo.Text = value; }));
            }
            else
            {
                tlblStatusInfo.Text = value;
            }
        }

        /// <summary>
        /// The same button starts a scan when the worker is idle and requests cancellation when it
        /// is busy.
        /// </summary>
        private void StartDoWork()
        {
            txtBoxReceive.Clear();
            defaultport = this.cbxPortNum.SelectedItem.ToString();
            bgwork.WorkerSupportsCancellation = true;
            bgwork.WorkerReportsProgress = true;
            if (!bgwork.IsBusy)
            {
                //先尝试打开端口  
                try
                {
                    // Opening and closing once at 9600 checks that the port can be opened at all;
                    // on failure a message is shown and the worker is never started.
                    Comm = new SerialPort(defaultport, 9600);
                    Comm.Open();
                    Comm.Close();
                    Comm = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开端口失败");
                    return;
                }
                bgwork.RunWorkerAsync();
                btnAuto.Text = "自检中";
            }
            else
            {
                // Cancellation is only checked between combinations, so an attempt already inside
                // TestSerial finishes first.
                bgwork.CancelAsync();
                btnAuto.Text = "已停止";
            }
            tprogressbar.Value = 0;
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the bar is set directly.
        /// </summary>
        private void bgwork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tprogressbar.Value = e.ProgressPercentage;
            StatusInfoShow(e.UserState as string);
        }

        private void bgwork_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (defaultport == "")
                {
                    MessageBox.Show("请选择串口");
                    return;
                }
                // 9600 appears at positions 0 and 3, so that rate is scanned twice; 11 rates × 3
                // parities × 2 stop bits give 66 attempts, and total is 67.
                var bauds = new string[] { "9600", "2400", "4800", "9600", "19200", "38400", "115200", "57600", "56000", "14400", "1200" };
                var parities = new Parity[] { Parity.None, Parity.Even, Parity.Odd };
                var stopbits = new StopBits[] { StopBits.One, StopBits.Two };
                int total = bauds.Length * parities.Count() * stopbits.Count() + 1;
                for (int bit = 0; bit < bauds.Length; bit++)
                {
                    for (int pari = 0; pari < parities.Count(); pari++)
                    {
                        for (int stop = 0; stop < stopbits.Count(); stop++)
                        {
                            if (bgwork.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            // index runs from 1 to 66 in scan order; for example bit 1, pari 2,
                            // stop 1 gives 1*6 + 2*2 + 1 + 1 = 12, reported as 12*100/67 = 17
                            // percent. The last attempt reaches 98 percent; only a match reports
                            // 100.
                            int index = bit * parities.Count() * stopbits.Count() + pari * stopbits.Count() + stop + 1;
                            bgwork.ReportProgress((index * 100 / total), string.Format("{0}/{1}", index, total));
                            // Returning on the first success leaves the matching values in the
                            // conn_ fields.
                            if (TestSerial(Convert.ToInt32(bauds[bit]), parities[pari], 8, stopbits[stop]))
                            {
                                bgwork.ReportProgress(100, string.Format("{0}/{1}", index, total));
                                return;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void bgwork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Releases a port left open if the worker ended in the middle of an attempt.
            if (Comm != null)
            {
                Comm.Close();
                Comm = null;
            }
            if (IsRcvOk)
            {
                this.btnAuto.Text = "已经匹配";
            }
            else
            {
                this.btnAuto.Text = "联机失败";
            }
        }

        /// <summary>
        /// 接收串口数据
        /// </summary>
        public void ReceiveCallback(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort port = (SerialPort)sender;
                // Loops until the driver buffer is drained, since more bytes may arrive while
                // reading.
                while (port.BytesToRead > 0)
                {
                    int count = port.BytesToRead;
                    byte[] rcvdata = new byte[count];

                    int readable = port.Read(rcvdata, 0, count);
                    rcvbuffer.AddRange(rcvdata.Take(readable));
                    //处理接收到的数据
                    if (rcvbuffer.Count > 5)
                    {
                        // The pieces since the last query are judged together. A reply counts once
                        // more than 5 bytes have arrived and they start FE 04 02.
                        if (rcvbuffer[0] == 254 && rcvbuffer[1] == 4 && rcvbuffer[2] == 2)
                        {
                            IsRcvOk = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 尝试不同波特率联机
        /// </summary>
        private bool TestSerial(int baud, Parity parity, int databit, StopBits stopbit)
        {
            try
            {
                try
                {
                    // The previous attempt's port is closed, and the 100 ms pause gives the driver
                    // time before the same port is reopened with new settings.
                    if (Comm != null)
                    {
                        Comm.Close();
                        Comm = null;
                    }
                    Thread.Sleep(100);//等待串口关闭完成
                    // The port is opened with 8 data bits; the databit argument is only copied
                    // into conn_databit on success.
                    Comm = new SerialPort(defaultport, baud, parity, 8, stopbit);

                    Comm.DataReceived += new SerialDataReceivedEventHandler(ReceiveCallback);
                    Comm.Open();
                    if (Comm.IsOpen)
                    {
                        SerialDebugInfo(string.Format("打开{0}成功:{1},{2},8,{3}", defaultport, baud, parity, stopbit));
                    }
                    else
                    {
                        SerialDebugInfo(string.Format("打开{0}失败:{1},{2},8,{3}", defaultport, baud, parity, stopbit));
                    }

                    // Each combination gets two tries of send, wait 300 ms and check IsRcvOk, so
                    // one combination can take about 700 ms including the pause above.
                    for (int i = 0; i < 2; i++)
                    {
                        this.IsRcvOk = false;
                        rcvbuffer.Clear();
                        // The same fixed 8-byte query is sent at every setting.
                        byte[] sendbuffer = new byte[] { 0xFE, 0x04, 0x03, 0xe8, 0x00, 0x01,0xA5, 0xB5 };
                        Comm.Write(sendbuffer, 0, sendbuffer.Count());
                        // The reply is judged only after this wait; bytes that arrive later fall
                        // into the next try, which clears the buffer first.
                        Thread.Sleep(300);
                        if (this.IsRcvOk)
                        {
                            SerialDebugInfo(string.Format("打开{0}:{1},{2},8,{3}联机成功", defaultport, baud, parity, stopbit));
                            this.conn_baud = baud;
                            this.conn_parity = parity;
                            this.conn_databit = databit;
                            this.conn_stopbit = stopbit;
                            Comm.Close();
                            Comm = null;
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    SerialDebugInfo(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                SerialDebugInfo(ex.ToString());
            }
            finally
            {
                // Runs on success, failure and exceptions alike; after a success Comm is already
                // null, so only the close message is logged.
                if (Comm != null)
                {
                    Comm.Close();
                    Comm = null;
                }
                SerialDebugInfo("关闭串口" + defaultport);
            }
            return false;
        }

    }
}
