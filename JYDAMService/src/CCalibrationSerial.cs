/*
 * Runs one request/reply exchange at a time over a serial port opened at 8N1. Each public read
 * opens the port, writes a frame and waits until the transmission has drained. It then polls for
 * reply bytes until the line stays quiet or a total timeout passes, and closes the port on every
 * exit path. ReadUNID sends a Modbus request and accepts only a matching register reply, which it
 * keeps in the static model. SendStr writes a UTF-8 string the same way.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using JYUtil.Methord;
using JYModbus;
using JYModel;

namespace JYDAMService
{
    public class CCalibrationSerial : IDisposable
    {
        /// <summary>
        /// Static, so every instance shares it; a successful ReadUNID replaces it, and a failed one
        /// leaves the previous value in place.
        /// </summary>
        public static sys_EquipUNIDModel model = new sys_EquipUNIDModel();

        private SerialPort Comm = null;
        private string serialName = "";

        /// <summary>
        /// Total time WaitForRcv may wait for a reply, in 10 ms polling steps.
        /// </summary>
        private const int DefaultTotalTimeoutMs = 100;
        /// <summary>
        /// Once data has arrived, this much silence ends the reply; with 10 ms steps and a strict
        /// comparison, it takes 40 ms with no new bytes.
        /// </summary>
        private const int DefaultQuietTimeoutMs = 30;

        /// <summary>
        /// Close nulls Comm on success, so this branch runs only if Comm.Close threw and the
        /// exception was swallowed.
        /// </summary>
        public void Dispose()
        {
            Close();
            if (Comm != null)
            {
                Comm.Dispose();
                Comm = null;
            }
        }

        /// <summary>
        /// Swallows any error so that callers can use it on every exit path, and it still pauses 10
        /// ms even when no port was open.
        /// </summary>
        public void Close()
        {
            try
            {
                if (Comm != null)
                {
                    if (Comm.IsOpen)
                    {
                        Comm.Close();
                    }

                    Comm.Dispose();
                    Comm = null;
                }
            }
            catch (Exception)
            {
                // 忽略关闭时的异常
            }

            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Returns false for an empty name or any failure while opening, with Comm left null, so
        /// later WaitForAck calls return null.
        /// </summary>
        private bool Open(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            try
            {
                serialName = portName;
                if (string.IsNullOrEmpty(portName))
                {
                    return false;
                }

                Close();

                Comm = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
                try { Comm.ParityReplace = 0xFF; } catch (NotImplementedException) { } // Mono has no ParityReplace
                Comm.NewLine = System.Environment.NewLine;
                Comm.RtsEnable = true;
                Comm.ReadTimeout = 300;
                Comm.WriteTimeout = 300;
                Comm.ReadBufferSize = 4096;
                Comm.Open();

                return true;
            }
            catch (Exception)
            {
                Comm = null;
                return false;
            }
        }

        private byte[] WaitForRcv(int totalTimeoutMs, int quietTimeoutMs)
        {
            if (Comm == null || !Comm.IsOpen)
            {
                return null;
            }

            // Reads are capped at 255 bytes per pass, and the buffer collects them all.
            DynamicBufferManager dynamicBuffer = new DynamicBufferManager(255);
            int totalElapsedMs = 0; // 总等待的时间
            int quietStartMs = 0; // 静默等待的时间

            // Elapsed time counts only the 10 ms sleeps, not time spent in Read.
            while (totalElapsedMs < totalTimeoutMs)
            {
                int bytesToRead = Comm.BytesToRead;
                if (bytesToRead > 0)
                {
                    byte[] tempBuffer = new byte[Math.Min(bytesToRead, 255)];
                    try
                    {
                        int bytesRead = Comm.Read(tempBuffer, 0, tempBuffer.Length);
                        if (bytesRead > 0)
                        {
                            dynamicBuffer.WriteBuffer(tempBuffer, 0, bytesRead);
                            quietStartMs = totalElapsedMs; // 重置静默计时器
                        }
                    }
                    catch (Exception)
                    {
                        // A read error ends the wait, but any bytes already collected are still
                        // returned.
                        break;
                    }
                }

                // 检查静默时间窗口
                System.Threading.Thread.Sleep(10);
                totalElapsedMs += 10;
                if (dynamicBuffer.DataCount > 0 && (totalElapsedMs - quietStartMs) > quietTimeoutMs)
                {
                    break; // 数据完整且静默时间足够长，退出
                }
            }

            byte[] result = dynamicBuffer.GetBytes();
            return result.Length > 0 ? result : null;
        }

        public byte[] WaitForAck(byte[] sendinfo, int timeout)
        {
            try
            {
                if (Comm == null || !Comm.IsOpen)
                {
                    return null;
                }

                // Drops stale input so that old bytes are not taken for this reply.
                Comm.DiscardInBuffer();

                if (sendinfo != null && sendinfo.Length > 0)
                {
                    Comm.Write(sendinfo, 0, sendinfo.Length);
                    while (Comm.BytesToWrite > 0)
                    {
                        System.Threading.Thread.Sleep(10);
                    }

                    // Allows a 10% margin at 11 bits per byte; for example, an 8-byte frame at
                    // 9600 baud gives 1.1*8*11*1000/9600 ≈ 10 ms.
                    System.Threading.Thread.Sleep((int)(1.1 * sendinfo.Length * 11 * 1000 / Comm.BaudRate));
                }

                return WaitForRcv(timeout, DefaultQuietTimeoutMs);
            }
            catch (Exception)
            {
                // Any error closes the port, so the caller's next attempt gets null rather than
                // reusing it.
                Close();
                return null;
            }
        }

        /// <summary>
        /// 获取设备唯一标识
        /// </summary>
        public sys_EquipUNIDModel ReadUNID(string port, int baud, byte addr)
        {
            try
            {
                if (!Open(port, baud, Parity.None, 8, StopBits.One)) return null;

                for (int i = 0; i < 2; i++) // 默认重试2次
                {
                    // The request is always built for address 254, while the reply is checked
                    // against addr.
                    CModbusReg reg = CMBSend.RqUNID(254);
                    byte[] send = CModbus.DealMasterSnd(reg);
                    byte[] receive = WaitForAck(send, DefaultTotalTimeoutMs);
                    if (receive != null)
                    {
                        CModbusReg rcv = CModbus.DealMasterRcv(receive, addr);
                        // Only a read-register reply with regnum 0x14 counts; any other reply uses
                        // up one of the two attempts.
                        if (rcv != null && rcv.code == CModbusCode.mbc_ReadRegister && rcv.regnum == 0x14)
                        {
                            // 成功接收到UNID响应
                            model = new sys_EquipUNIDModel();
                            model.UpdateByte(rcv.vbyte);
                            Close();
                            return model;
                        }
                    }
                }

                Close();
            }
            catch (Exception)
            {
                Close();
            }

            return null;
        }

        /// <summary>
        /// Makes two passes, each writing the UTF-8 bytes and waiting for a reply, and returns null
        /// on every path.
        /// </summary>
        public sys_EquipUNIDModel SendStr(string port, int baud, string str)
        {
            try
            {
                if (!Open(port, baud, Parity.None, 8, StopBits.One)) return null;

                for (int i = 0; i < 2; i++)
                {
                    byte[] send = Encoding.UTF8.GetBytes(str);
                    byte[] receive = WaitForAck(send, DefaultTotalTimeoutMs);

                }

                Close();
            }
            catch (Exception)
            {
                Close();
            }

            return null;
        }
    }
}
