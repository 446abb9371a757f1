// Plain stand-in for the data-acquisition / TTS device: a Modbus RTU slave (address 254) and config-protocol responder on a serial line.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace EquipSim
{
    public class Program
    {
        const byte SlaveAddr = 254;
        const int TtsStart = 30000;
        const int PageRegs = 125;
        const int TestChannel = 0x73;
        const int NameBytes = 8;
        const int TextByte = 16;
        const int EquipType = 0;

        static ushort[] regs = new ushort[65536];
        static bool[] coils = new bool[65536];
        static Dictionary<int, byte[]> confstore = new Dictionary<int, byte[]>();
        static SerialPort port;

        // usage: EquipSim.exe <port> <baud> <serial number>
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: EquipSim.exe <port> <baud> <serial number>");
                return 2;
            }
            // The serial number sits in registers 0x2000.. as ASCII, two bytes a register, zero padded to 40 bytes.
            byte[] sn = Encoding.ASCII.GetBytes(args[2]);
            for (int i = 0; i < 40; i += 2)
            {
                int hi = i < sn.Length ? sn[i] : 0;
                int lo = i + 1 < sn.Length ? sn[i + 1] : 0;
                regs[0x2000 + i / 2] = (ushort)((hi << 8) | lo);
            }
            port = new SerialPort(args[0], Convert.ToInt32(args[1]), Parity.None, 8, StopBits.One);
            port.Open();
            port.DiscardInBuffer();
            Log($"EquipSim ready: address {SlaveAddr} on {args[0]}, sn {args[2]}");

            List<byte> buf = new List<byte>();
            DateTime last = DateTime.Now;
            while (true)
            {
                int count = port.BytesToRead;
                if (count > 0)
                {
                    byte[] temp = new byte[count];
                    int n = port.Read(temp, 0, count);
                    for (int i = 0; i < n; i++) buf.Add(temp[i]);
                    last = DateTime.Now;
                    Parse(buf);
                    continue;
                }
                // An unfinished frame that stays quiet for 50 ms is dropped (a frame for another address may look like a long one).
                if (buf.Count > 0 && (DateTime.Now - last).TotalMilliseconds > 50)
                    buf.Clear();
                Thread.Sleep(2);
            }
        }

        static void Log(string text)
        {
            Console.WriteLine(text);
            Console.Out.Flush();
        }

        static ushort Crc(byte[] data, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// Takes every whole frame from the front of buf; a byte that starts no valid frame is dropped.
        /// </summary>
        static void Parse(List<byte> buf)
        {
            while (buf.Count > 0)
            {
                int need;
                // A broadcast frame (address 0) is dropped byte by byte here, though Modbus has
                // slaves carry out broadcast writes without replying.
                if (buf[0] == SlaveAddr)
                    need = buf.Count < 7 ? 8 : (buf[1] == 0x10 ? 9 + buf[6] : 8);
                else if (buf[0] == 0x01)
                    need = buf.Count < 3 ? 7 : (buf[1] << 8) | buf[2];
                else
                {
                    buf.RemoveAt(0);
                    continue;
                }
                if (need < 7 || need > 1050)
                {
                    buf.RemoveAt(0);
                    continue;
                }
                if (buf.Count < need)
                    return;
                byte[] frame = buf.GetRange(0, need).ToArray();
                bool ok = buf[0] == SlaveAddr ? Crc(frame, need) == 0
                    : frame[need - 1] == 0x02 && Crc(frame, need - 1) == 0;
                if (!ok)
                {
                    buf.RemoveAt(0);
                    continue;
                }
                buf.RemoveRange(0, need);
                byte[] reply = frame[0] == SlaveAddr ? Modbus(frame) : Conf(frame);
                if (reply != null)
                    port.Write(reply, 0, reply.Length);
            }
        }

        static byte[] Frame(List<byte> body)
        {
            ushort crc = Crc(body.ToArray(), body.Count);
            body.Add((byte)crc);
            body.Add((byte)(crc >> 8));
            return body.ToArray();
        }

        static byte[] Modbus(byte[] f)
        {
            byte code = f[1];
            int start = (f[2] << 8) | f[3];
            int num = (f[4] << 8) | f[5];
            List<byte> body = new List<byte> { SlaveAddr, code };
            switch (code)
            {
                case 0x03:
                case 0x04:
                    // A quantity outside 1..125 gives exception 2 here, where Modbus gives 3 for a
                    // bad quantity and keeps 2 for a bad address. Function 0x04 reads the same
                    // table as 0x03.
                    if (num < 1 || num > 125 || start + num > 65536) return Error(code, 2);
                    body.Add((byte)(num * 2));
                    for (int i = 0; i < num; i++)
                    {
                        body.Add((byte)(regs[start + i] >> 8));
                        body.Add((byte)regs[start + i]);
                    }
                    break;
                case 0x05:
                    // Any value but 0xFF00 turns the coil off and is echoed, while Modbus answers
                    // a value other than 0xFF00 or 0x0000 with exception 3.
                    coils[start] = num == 0xFF00;
                    body.AddRange(new byte[] { f[2], f[3], f[4], f[5] });
                    if (coils[start] && start >= 1 + EquipType)
                        Speak(start - 1 - EquipType);
                    break;
                case 0x10:
                    // As with reads, a bad quantity or byte count gives exception 2 here rather
                    // than the Modbus exception 3.
                    if (num < 1 || num > 123 || start + num > 65536 || f[6] != num * 2) return Error(code, 2);
                    for (int i = 0; i < num; i++)
                        regs[start + i] = (ushort)((f[7 + i * 2] << 8) | f[8 + i * 2]);
                    body.AddRange(new byte[] { f[2], f[3], f[4], f[5] });
                    if (start < TtsStart)
                        Log($"write {start}..{start + num - 1}");
                    // The test channel speaks once its page's last register is written.
                    int testend = TtsStart + PageRegs * (TestChannel + 1) - 1;
                    if (start <= testend && start + num > testend)
                        Speak(TestChannel);
                    break;
                default:
                    return Error(code, 1);
            }
            return Frame(body);
        }

        static byte[] Error(byte code, byte ex)
        {
            return Frame(new List<byte> { SlaveAddr, (byte)(code | 0x80), ex });
        }

        /// <summary>
        /// A page: speaker, volume, speed, pitch (one register each), 8-byte name, then UTF-8 text.
        /// </summary>
        static void Speak(int channel)
        {
            int reg = TtsStart + PageRegs * channel;
            if (reg + PageRegs > 65536) return;
            byte[] page = new byte[PageRegs * 2];
            for (int i = 0; i < PageRegs; i++)
            {
                page[i * 2] = (byte)(regs[reg + i] >> 8);
                page[i * 2 + 1] = (byte)regs[reg + i];
            }
            int len = 0;
            while (TextByte + len < page.Length && page[TextByte + len] != 0 && page[TextByte + len] != 0xFF)
                len++;
            string name = Encoding.UTF8.GetString(page, NameBytes, NameBytes).TrimEnd('\0');
            Log($"channel {channel} ({name}) speaker {page[1]} volume {page[3]} speed {page[5]} pitch {page[7]}");
            Log("speak: " + Encoding.UTF8.GetString(page, TextByte, len));
        }

        /// <summary>
        /// Config protocol: a write (code bit 0x40) stores its payload and is acked, a read answers
        /// with what the matching write stored; the ack code is the request code with 0x80 set.
        /// </summary>
        static byte[] Conf(byte[] f)
        {
            byte code = f[3];
            byte[] payload = new byte[f.Length - 7];
            Array.Copy(f, 4, payload, 0, payload.Length);
            byte[] answer = new byte[0];
            int item = code & 0x3F;
            if ((code & 0x40) != 0)
            {
                confstore[item] = payload;
                Log($"config write 0x{item:X2}: {payload.Length} bytes");
            }
            else if (confstore.ContainsKey(item))
            {
                answer = confstore[item];
            }
            List<byte> body = new List<byte> { 0x01, 0, 0, (byte)(code | 0x80) };
            body.AddRange(answer);
            int total = body.Count + 3;
            body[1] = (byte)(total >> 8);
            body[2] = (byte)total;
            body = new List<byte>(Frame(body)) { 0x02 };
            return body.ToArray();
        }
    }
}
