using EquipServer;
using JYModbus;
using JYModel;
using JYNetConf;
using JYUtil.Config;
using JYUtil.Methord;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace EquipDriver
{
    /// <summary>
    /// The device link: requests from the screens are queued and one worker sends them in order
    /// over the configured serial port, which is open only while the queue has work.
    /// </summary>
    public class CEquipServer
    {
        public static CEquipServer equipinfo = new CEquipServer();

        /// <summary>
        /// Modbus address of the device; 254 is the address FrmBaudAuto and CCalibrationSerial use.
        /// </summary>
        public int mbaddr = 254;
        public CEquipModel m_model = new CEquipModel();
        public CEquipTTS tts = new CEquipTTS();
        /// <summary>
        /// Set to 1 by a screen after queuing a batch; the worker reports the batch done and clears
        /// it once the queue is empty.
        /// </summary>
        public int batchStep = 0;

        private const int NetMsgTimeoutMs = 1000;

        private ConcurrentQueue<object> lstSend = new ConcurrentQueue<object>();
        private AutoResetEvent sendEvent = new AutoResetEvent(false);
        private Thread worker = null;
        private SerialPort Comm = null;

        /// <summary>
        /// Starts the worker once; later calls do nothing.
        /// </summary>
        public void Start()
        {
            lock (this)
            {
                if (worker != null)
                    return;
                worker = new Thread(DoWork);
                worker.IsBackground = true;
                worker.Name = "CEquipServer";
                worker.Start();
            }
        }

        public void AddModebusReg(List<CModbusReg> lstMreg)
        {
            if (lstMreg == null)
                return;
            foreach (CModbusReg reg in lstMreg)
                lstSend.Enqueue(reg);
            sendEvent.Set();
        }

        public void AddNetMsg(CNetMsg msg)
        {
            if (msg == null)
                return;
            lstSend.Enqueue(msg);
            sendEvent.Set();
        }

        /// <summary>
        /// "WAO" takes "addr_value" and writes one register, "RAO" takes "start_num" and reads
        /// them, "OPEN" takes an output number and switches that coil on.
        /// </summary>
        public void AddOprParam(string opr, string unid, string reginfo)
        {
            string[] items = reginfo.Split('_');
            switch (opr)
            {
                case "WAO":
                    AddModebusReg(CModbusApp.WriteRegs(mbaddr, Convert.ToInt32(items[0]), 1,
                        new UInt16[] { (UInt16)Convert.ToInt32(items[1]) }));
                    break;
                case "RAO":
                    AddModebusReg(CModbusApp.ReadHoldings(mbaddr, Convert.ToInt32(items[0]),
                        Convert.ToInt32(items[1]), 200));
                    break;
                case "OPEN":
                    AddModebusReg(new List<CModbusReg> { CModbusApp.WriteCoil(mbaddr, Convert.ToInt32(items[0]), true) });
                    break;
            }
        }

        private void DoWork()
        {
            while (true)
            {
                object item;
                if (!lstSend.TryDequeue(out item))
                {
                    // A short grace period lets a screen finish queuing a batch before the port is
                    // given back.
                    if (sendEvent.WaitOne(50))
                        continue;
                    ClosePort();
                    if (batchStep != 0)
                    {
                        batchStep = 0;
                        CEquipDelegateEvent.ParamInfoThread?.Invoke("批量操作完成", null);
                    }
                    sendEvent.WaitOne();
                    continue;
                }
                try
                {
                    if (!OpenPort())
                    {
                        CEquipDelegateEvent.ParamInfoThread?.Invoke($"打开串口{SysConfig.connfig.com}失败", null);
                        continue;
                    }
                    if (item is CModbusReg)
                        DealModbus(item as CModbusReg);
                    else
                        DealNetMsg(item as CNetMsg);
                }
                catch (Exception ex)
                {
                    ClosePort();
                    CEquipDelegateEvent.ParamInfoThread?.Invoke("通讯异常:" + ex.Message, null);
                }
            }
        }

        private bool OpenPort()
        {
            if (Comm != null && Comm.IsOpen)
                return true;
            try
            {
                Comm = new SerialPort(SysConfig.connfig.com, SysConfig.connfig.baud, Parity.None, 8, StopBits.One);
                Comm.ReadTimeout = 300;
                Comm.WriteTimeout = 300;
                Comm.Open();
                Comm.DiscardInBuffer();
                return true;
            }
            catch (Exception)
            {
                Comm = null;
                return false;
            }
        }

        private void ClosePort()
        {
            try
            {
                if (Comm != null && Comm.IsOpen)
                    Comm.Close();
            }
            catch (Exception)
            {
            }
            Comm = null;
        }

        /// <summary>
        /// Line time in ms of count bytes at the port's speed, 11 bits a byte.
        /// </summary>
        private int LineTime(int count)
        {
            return count * 11 * 1000 / Comm.BaudRate + 1;
        }

        private void Send(byte[] frame)
        {
            Comm.DiscardInBuffer();
            Comm.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Polls the port (Mono raises no DataReceived) until done accepts what has arrived or the
        /// time is up; returns what arrived, or null for nothing.
        /// </summary>
        private byte[] WaitForRcv(int timeoutMs, Func<byte[], bool> done)
        {
            DynamicBufferManager buffer = new DynamicBufferManager(256);
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                int count = Comm.BytesToRead;
                if (count > 0)
                {
                    byte[] temp = new byte[count];
                    int read = Comm.Read(temp, 0, count);
                    buffer.WriteBuffer(temp, 0, read);
                    if (done(buffer.GetBytes()))
                        break;
                    continue;
                }
                Thread.Sleep(5);
            }
            return buffer.DataCount > 0 ? buffer.GetBytes() : null;
        }

        private void DealModbus(CModbusReg reg)
        {
            string opr = $"reg{reg.regstart}_{reg.regnum}";
            bool isread = reg.code == CModbusCode.mbc_ReadRegister;
            byte[] frame = CModbus.DealMasterSnd(reg);
            Send(frame);
            int replylen = isread ? 5 + reg.regnum * 2 : 8;
            CModbusReg rcv = null;
            byte[] data = WaitForRcv(reg.timeout + LineTime(frame.Length + replylen),
                src => (rcv = CModbus.DealMasterRcv(src, reg.addr)) != null);
            if (rcv == null)
            {
                CEquipDelegateEvent.ParamInfoThread?.Invoke(data == null ? $"{opr}通讯超时" : $"{opr}应答错误", null);
                return;
            }
            if ((rcv.code & 0x80) != 0)
            {
                CEquipDelegateEvent.ParamInfoThread?.Invoke($"{opr}异常应答{rcv.vbyte[0]}", null);
                return;
            }
            if (isread)
            {
                if (reg.regstart >= 30000)
                    tts.Updata(reg.regstart, rcv.regnum, rcv.vbyte);
                CEquipDelegateEvent.ParamInfoThread?.Invoke($"reg{reg.regstart}_{rcv.regnum}", rcv.vbyte);
            }
            else if (reg.regstart >= 30000)
            {
                tts.Write(reg.regstart, reg.regnum);
            }
            else
            {
                CEquipDelegateEvent.ParamInfoThread?.Invoke($"写入{reg.regstart}成功", null);
            }
        }

        /// <summary>
        /// Config-protocol request: the reply carries the request's code with the ack bit; a WiFi
        /// read reply is taken into m_model.
        /// </summary>
        private void DealNetMsg(CNetMsg msg)
        {
            byte[] frame = CNetBytes.DealSnd(msg);
            Send(frame);
            CNetMsg rcv = null;
            byte[] data = WaitForRcv(NetMsgTimeoutMs + LineTime(frame.Length),
                src => (rcv = CNetBytes.DealRcv(src)) == null || !rcv.isWait);
            string opr = $"code{msg.code:X2}";
            if (rcv == null || rcv.isWait || rcv.code != (msg.code | CNetCode.PKG_CODE_Ack))
            {
                CEquipDelegateEvent.ParamInfoThread?.Invoke(data == null ? $"{opr}通讯超时" : $"{opr}应答错误", null);
                return;
            }
            if (msg.code == (CNetCode.PKG_CODE_Read | CNetCode.PKG_CODE_WiFiConf))
            {
                if (m_model.UpdateWiFi(rcv.vbyte, 0) == 0)
                {
                    CEquipDelegateEvent.ParamInfoThread?.Invoke("WiFi参数无效", null);
                    return;
                }
                CEquipDelegateEvent.ShowParamWiFiInfoThread?.Invoke();
            }
            else if ((msg.code & CNetCode.PKG_CODE_Write) != 0)
            {
                CEquipDelegateEvent.ParamInfoThread?.Invoke($"{opr}写入成功", null);
            }
            else
            {
                CEquipDelegateEvent.ParamInfoThread?.Invoke(opr, rcv.vbyte);
            }
        }
    }
}
