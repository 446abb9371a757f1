/*
 * Drives forms and drivers against a running device link: the static constructor starts
 * CEquipServer.equipinfo once, and tests click private form handlers through reflection, then
 * block until the link reports what they asked for. Helpers close the message boxes a handler
 * raises and turn the ParamInfoThread event into a wait of at most 5 seconds. Other tests bring
 * their own peer, a socat pseudo serial pair or a loopback TCP listener. The last four tests need
 * no link, writing into CEquipIRC and CEquipTTS copies and reading them back.
 */
using EquipDriver;
using EquipDriver.Equip;
using EquipServer;
using JYDAMService;
using JYFrmView;
using JYUtil.Config;
using MiniExcelLibs;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JY.Tests
{
    /// <summary>
    /// Device jobs against EquipSim on SysConfig.connfig.com (stubs/device.sh), then the rules of
    /// the IR and voice pages and the TCP link.
    /// </summary>
    public class DeviceTests
    {
        static DeviceTests()
        {
            // ./Config is read from the test folder (not the shadow copy).
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            CEquipServer.equipinfo.Start();
        }

        static void Click(object form, string handler, object sender = null)
        {
            // Called with the given sender and EventArgs.Empty as a click would be; a wrong name
            // makes GetMethod return null and Invoke throw.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { sender, EventArgs.Empty });
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs act, closing each message box it shows; returns how many there were.
        /// </summary>
        static int DismissBoxes(Action act)
        {
            int boxes = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // This timer ticks on the UI thread only while a message loop runs, such as the
                // modal loop of a box shown inside act, so it can close the box and let act
                // return.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        boxes++;
                        box.Close();
                    }
                };
                timer.Start();
                act();
            }
            return boxes;
        }

        /// <summary>
        /// Runs act and waits for the device link to report opr; returns the bytes it carried.
        /// </summary>
        static byte[] AwaitParam(string opr, Action act)
        {
            byte[] got = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            CEquipDelegateEvent.ParamInfoDelegate handler = (o, info) =>
            {
                if (o == opr) { got = info; done.Set(); }
            };
            // Subscribed before act, so a reply that arrives during act is not missed.
            CEquipDelegateEvent.ParamInfoThread += handler;
            try
            {
                act();
                Assert.True(done.Wait(5000), "no " + opr);
                return got;
            }
            finally
            {
                // Removed even when the wait fails, so no stale handler stays on the shared event.
                CEquipDelegateEvent.ParamInfoThread -= handler;
            }
        }

        [Fact]
        public void ShowAO_SecondModelWritesRegister403()
        {
            using (FrmShowAO frm = new FrmShowAO())
            {
                // Index 1 picks the second AO model, under which the third setter writes register
                // 403.
                Find<ComboBox>(frm, "cbxAOType").SelectedIndex = 1;
                // A value that is no number is refused with a message.
                Find<TextBox>(frm, "txtao3").Text = "";
                Assert.Equal(1, DismissBoxes(() => Click(frm, "btnWriteParam_Click", Find<Button>(frm, "btnSet3"))));
                Find<TextBox>(frm, "txtao3").Text = "250";
                Click(frm, "btnWriteParam_Click", Find<Button>(frm, "btnSet3"));
            }
            // Opr 403_1 reads one register from 403, reported as reg403_1; its two bytes 00 FA are
            // 250, high byte first.
            byte[] data = AwaitParam("reg403_1", () => CEquipServer.equipinfo.AddOprParam("RAO", "", "403_1"));
            Assert.Equal(new byte[] { 0x00, 0xFA }, data);
        }

        [Fact]
        public void BaudAuto_JudgesTheReplyAcrossPieces()
        {
            string near = Path.Combine(Path.GetTempPath(), "baud-near"), far = Path.Combine(Path.GetTempPath(), "baud-far");
            // socat links two pseudo terminals, so the form's port and a fake device talk as over
            // a cable; the link paths appear shortly after start, hence the wait of up to 5 s.
            using (Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + near + " pty,raw,echo=0,link=" + far))
            {
                try
                {
                    for (int i = 0; i < 50 && !(File.Exists(near) && File.Exists(far)); i++) Thread.Sleep(100);
                    using (SerialPort port = new SerialPort(near, 9600))
                    using (SerialPort device = new SerialPort(far, 9600))
                    using (FrmBaudAuto frm = new FrmBaudAuto())
                    {
                        port.Open();
                        device.Open();
                        // FE 04 02 00 07 and its CRC, in two pieces as a slow line delivers them.
                        device.Write(new byte[] { 0xFE, 0x04 }, 0, 2);
                        Thread.Sleep(200);
                        // The first call sees only FE 04; the form must hold those bytes so the
                        // reply checked after the second call is whole.
                        frm.ReceiveCallback(port, null);
                        device.Write(new byte[] { 0x02, 0x00, 0x07, 0xEC, 0xE6 }, 0, 5);
                        Thread.Sleep(200);
                        frm.ReceiveCallback(port, null);
                        Assert.True(frm.IsRcvOk);
                    }
                }
                finally
                {
                    socat.Kill();
                }
            }
        }

        [Fact]
        public void Test_PlayWritesTheTestChannelPage()
        {
            CEquipTTS tts = CEquipServer.equipinfo.tts;
            using (FrmTest frm = new FrmTest())
            {
                frm.txtcontent.Text = "设备报警，温度12.5℃";
                Click(frm, "btnStudy_Click");
            }
            // ReadModebusReg(0x73) gives the register block of that channel; once the link reports
            // reg44375_125, tts holds the page read back from the device.
            AwaitParam("reg44375_125", () => CEquipServer.equipinfo.AddModebusReg(tts.ReadModebusReg(0x73)));
            Assert.Equal("设备报警，温度12.5℃", tts.ShowChannel(0x73).Content);
        }

        [Fact]
        public void WiFi_StartWiresWriteThenRead()
        {
            CEquipServer server = CEquipServer.equipinfo;
            ManualResetEventSlim shown = new ManualResetEventSlim();
            CEquipDelegateEvent.ShowParamWiFiInfoDelegate handler = () => shown.Set();
            CEquipDelegateEvent.ShowParamWiFiInfoThread += handler;
            try
            {
                using (FrmWiFi frm = (FrmWiFi)Program.CreateForm("FrmWiFi"))
                {
                    Find<TextBox>(frm, "txtwifi").Text = "lab-net";
                    Click(frm, "btnWrite_Click");
                    // The default button sits between write and read; after the read the server's
                    // model must still hold the written name.
                    Click(frm, "BtnDefault_Click");
                    Click(frm, "btnRead_Click");
                    Assert.True(shown.Wait(5000));
                }
                Assert.Equal("lab-net", server.m_model.wifimodel.wifiinfo.wifiname);
            }
            finally
            {
                CEquipDelegateEvent.ShowParamWiFiInfoThread -= handler;
            }
        }

        [Fact]
        public void CalibrationSerial_ReadsTheDeviceSerialNumber()
        {
            string sn = Environment.GetEnvironmentVariable("DEVICE_SN") ?? "JY2605000001";
            CCalibrationSerial serial = new CCalibrationSerial();
            // Address 254 on the configured port and baud; ?. turns no reply into null, which
            // fails the assert.
            Assert.Equal(sn, serial.ReadUNID(SysConfig.connfig.com, SysConfig.connfig.baud, 254)?.sn);
        }

        [Fact]
        public void AllDriver_EchoesWhatArrives()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            CAllDriver driver = new CAllDriver();
            try
            {
                driver.Init("tcp", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    Assert.True(driver.IsOnline("tcp"));
                    peer.GetStream().Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
                    // dealDriver is pumped by hand; with no subscriber the driver sends back what
                    // it received, polled for up to 2 s.
                    for (int i = 0; i < 200 && peer.Available < 4; i++)
                    {
                        driver.dealDriver();
                        Thread.Sleep(10);
                    }
                    byte[] echo = new byte[4];
                    Assert.Equal(4, peer.GetStream().Read(echo, 0, 4));
                    Assert.Equal("ping", Encoding.ASCII.GetString(echo));
                    // A subscriber gets what arrives, and nothing goes back.
                    string got = null;
                    driver.allRcvInfoEvent = (p, b, o, c) => got = Encoding.ASCII.GetString(b, o, c);
                    peer.GetStream().Write(Encoding.ASCII.GetBytes("pong"), 0, 4);
                    for (int i = 0; i < 200 && got == null; i++)
                    {
                        driver.dealDriver();
                        Thread.Sleep(10);
                    }
                    Assert.Equal("pong", got);
                    Thread.Sleep(100);
                    Assert.Equal(0, peer.Available);
                }
                // The peer is disposed by now; 100 ms later the driver must see itself offline.
                Thread.Sleep(100);
                Assert.False(driver.IsOnline("tcp"));
            }
            finally
            {
                driver.Close("tcp");
                listener.Stop();
            }
        }

        /// <summary>
        /// Channel 0 of a 256-byte page in device order 0x81 0x85 (level 1), 0x02 0x00 (level 0):
        /// each register arrives high byte first, so the page holds 85 81 00 02.
        /// </summary>
        static CEquipIRC IrcWithWave()
        {
            CEquipIRC irc = new CEquipIRC();
            irc.UpdataPageSize(1);
            byte[] page = new byte[] { 0x85, 0x81, 0x00, 0x02 };
            Array.Copy(page, irc.flash, page.Length);
            return irc;
        }

        [Fact]
        public void IRC_ReadLenAndChannelValue()
        {
            CEquipIRC irc = IrcWithWave();
            Assert.Equal(4, irc.ReadLen(0));
            // Each register gives (first & 0x7F) << 7 | (second & 0x7F): 0x81 0x85 makes 1 << 7 |
            // 5 = 133 and 0x02 0x00 makes 256, the top bit of the first byte being the level.
            Assert.Equal(new[] { (1 << 7) | 5, 2 << 7 }, irc.RqChannelValue(0));
            // Four 0xFF bytes end a page as well; a page with no end marker counts whole.
            for (int i = 0; i < 256; i++)
                irc.flash[256 + i] = (byte)(i >= 6 && i < 10 ? 0xFF : 0x11);
            // FF at bytes 6 to 9 of the second page give length 6; breaking the run at byte 6
            // leaves three and the whole 256 counts.
            Assert.Equal(6, irc.ReadLen(256));
            irc.flash[256 + 6] = 0x11;
            Assert.Equal(256, irc.ReadLen(256));
            // The last 1024-byte page ending in FF FF has no end marker inside it.
            irc.UpdataPageSize(3);
            for (int i = 29 * 1024; i < irc.flash.Length; i++)
                irc.flash[i] = (byte)(i < irc.flash.Length - 2 ? 0x11 : 0xFF);
            Assert.Equal(1024, irc.ReadLen(29 * 1024));
        }

        [Fact]
        public void IRC_ExportExcelReadsBack()
        {
            CEquipIRC irc = IrcWithWave();
            // The last 8 bytes of channel 0's page hold its name, which heads its column as
            // 0_doorbell; unnamed channels get K and their number, as 1_K1.
            Encoding.UTF8.GetBytes("doorbell").CopyTo(irc.flash, 256 - 8);
            string fname = Path.Combine(Path.GetTempPath(), "irc-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                irc.ExportExcel(fname);
                List<IDictionary<string, object>> rows = MiniExcel.Query(fname, true)
                    .Cast<IDictionary<string, object>>().ToList();
                // With the header row as keys, each row holds the next wave value of each channel:
                // 133, then 256 for channel 0.
                Assert.Equal(2, rows.Count);
                Assert.Equal(100, rows[0].Count);
                Assert.Equal(133, Convert.ToInt32(rows[0]["0_doorbell"]));
                Assert.Equal(256, Convert.ToInt32(rows[1]["0_doorbell"]));
                Assert.True(rows[0].ContainsKey("1_K1"));
            }
            finally
            {
                File.Delete(fname);
            }
        }

        [Fact]
        public void IRC_UpdataKeepsBlocksInsideTheCopy()
        {
            CEquipIRC irc = new CEquipIRC();
            // Register r lands at flash offset (r - 30000) * 2, so the copy spans 30000 to 45359,
            // bytes 0 to 30719; 29999 is before it and 45359 with two registers runs past its end.
            irc.Updata(29999, 1, new byte[] { 1, 1 });
            irc.Updata(45359, 2, new byte[] { 1, 1, 1, 1 });
            // Two registers need four bytes; with two given nothing is written.
            irc.Updata(30000, 2, new byte[] { 1, 1 });
            Assert.All(irc.flash, b => Assert.Equal(0, b));
            // The last register alone fits, on the final two bytes at 30718.
            irc.Updata(45359, 1, new byte[] { 7, 8 });
            Assert.Equal(new byte[] { 7, 8 }, irc.flash.Skip(30718).ToArray());
        }

        [Fact]
        public void TTS_PageRoundTrip()
        {
            CEquipTTS tts = new CEquipTTS();
            CTTSShow cs = new CTTSShow { channel = 3, name = "alarm-horn", speaker = 1, volume = 7, speed = 4, pitch = 6, Content = "a" + new string('温', 90) };
            // The register blocks of WriteModebusReg are fed to Updata as if the device had sent
            // them.
            foreach (JYModbus.CModbusReg reg in cs.WriteModebusReg())
                tts.Updata(reg.regstart, reg.regnum, reg.vbyte);
            // '温' takes 3 bytes in UTF-8, so 'a' and 77 of them make 232 bytes, under 234, while a
            // 78th would make 235.
            CTTSShow back = tts.ShowChannel(3);
            // 271 text bytes do not fit the 234 of a page: the text stops at a whole character,
            // and the name at 8 bytes.
            Assert.Equal(new object[] { "alarm-ho", 1, 7, 4, 6, "a" + new string('温', 77) },
                new object[] { back.name, back.speaker, back.volume, back.speed, back.pitch, back.Content });
            // A channel with no name reads as K and its number.
            Assert.Equal("K2", tts.ShowChannel(2).name);
        }
    }
}
