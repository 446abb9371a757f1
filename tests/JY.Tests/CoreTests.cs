/*
 * Checks the encoding logic beneath the forms and device link with no hardware: Modbus frames and
 * CRC, splitting long register requests, framed config messages, analog scaling presets, the
 * work-mode record, a speech build task's inputs and status text, and settings, DES text and IP
 * parsing. Most tests encode a value, compare bytes or text with fixed expectations, then feed the
 * result to the matching decoder. The preset test also opens FrmProperty and fires its menu items
 * through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EquipDriver.Equip;
using JYModbus;
using JYModel;
using JYModel.ASR;
using JYNetConf;
using JYUtil.Helpers;
using JYUtil.Methord;
using JYUtil.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JY.Tests
{
    /// <summary>
    /// Tests in the assembly run one at a time; they share static state such as UserService's
    /// token, ASRPrjManager.lstBuildPrj and the CEquipServer.equipinfo link.
    /// </summary>
    public class CoreTests
    {
        [Fact]
        public void OprModbusContentGivesTheFrameEachTypeSends()
        {
            // Function 05 writes one coil at address 0: FF 00 for on, 00 00 for off, then the CRC
            // low byte first.
            Assert.Equal("01 05 00 00 FF 00 8C 3A", new COprModbus(1, "打开DO", 0, "").content);
            Assert.Equal("01 05 00 00 00 00 CD CA", new COprModbus(1, "关闭DO", 0, "").content);
            // Output 2, open for 30: mode 4 and 30 written at 2*5+3.
            string timed = new COprModbus(1, "打开一段时间后关闭", 2, "30").content;
            // In the frame, function 10 writes two registers, 4 data bytes, from 0x000D, which is
            // the 13 of 2*5+3, and 00 1E is 30.
            Assert.StartsWith("01 10 00 0D 00 02 04 00 04 00 1E", timed);
            // '1' at 0 and 17, '0' at 1, '3' at 2: words 0-1, 2-3 and 4-5 of the mask block.
            string all = new COprModbus(1, "DO整体操作", 0, "103" + new string('x', 14) + "1").content;
            // Six registers, 0C = 12 bytes, from 0x041A; each pair is a 32-bit mask sent low word
            // first, so 00 01 00 02 sets bits 0 and 17 for the two 1 positions, and x positions
            // set none.
            Assert.StartsWith("01 10 04 1A 00 06 0C 00 01 00 02 00 02 00 00 00 04 00 00", all);
            Assert.Equal("01 06 0A", new COprModbus(1, "自定义HEX", 0, " 01060a ").content);
            Assert.Equal("AT", new COprModbus(1, "自定义ASCII", 0, " AT ").content);
            Assert.Equal("", new COprModbus(1, "禁用", 0, "1").content);
            Assert.Throws<FormatException>(() => new COprModbus(1, "控制AO输出", 0, "1,x"));
        }

        [Fact]
        public void ModbusFramesCarryAWorkingCrc()
        {
            // The baud probe of FrmBaudAuto, built by the Modbus layer.
            byte[] probe = CModbus.DealMasterSnd(new CModbusReg { addr = 0xFE, code = 0x04, regstart = 1000, regnum = 1 });
            Assert.Equal("FE 04 03 E8 00 01 A5 B5", CMBMethord.ToHexString(probe, 0, probe.Length));
            byte[] reply = { 0xFE, 0x03, 0x04, 0x12, 0x34, 0x00, 0x07, 0, 0 };
            ushort crc = CNetRTU.CalculateCrc(reply, 7);
            // The CRC over the first 7 bytes fills the last two, low byte first; byte count 04
            // then gives regnum 2.
            reply[7] = (byte)crc; reply[8] = (byte)(crc >> 8);
            CModbusReg reg = CModbus.DealMasterRcv(reply, 0xFE);
            Assert.Equal(2, reg.regnum);
            Assert.Equal(0x1234, JYModbus.CMethord.bytetou16(reg.vbyte, 0));
            // Null for another address, a frame cut to 6 bytes, and a flipped data bit that breaks
            // the CRC.
            Assert.Null(CModbus.DealMasterRcv(reply, 0x01));
            Assert.Null(CModbus.DealMasterRcv(reply.Take(6).ToArray(), 0xFE));
            reply[4] ^= 1;
            Assert.Null(CModbus.DealMasterRcv(reply, 0xFE));
        }

        [Fact]
        public void LongRequestsSplitAtTheModbusMaxima()
        {
            var reads = CModbusApp.ReadHoldings(254, 30000, 300, 230);
            // 300 registers from 30000 go out as 125, 125 and 50, the Modbus read limit being 125,
            // so the third starts at 30000 + 250.
            Assert.Equal(new[] { 125, 125, 50 }, reads.Select(r => r.regnum));
            Assert.Equal(30250, reads[2].regstart);
            var writes = CModbusApp.WriteRegs(254, 30000, 125, new byte[250], 250);
            // Writes stop at 123 registers, so 250 bytes split as 246 and 4.
            Assert.Equal(new[] { 246, 4 }, writes.Select(r => r.vbyte.Length));
        }

        [Fact]
        public void ConfigMessagesFrameAndDecode()
        {
            CEquipModel model = new CEquipModel();
            model.wifimodel.wifiinfo.wifiname = "车间WiFi";
            model.wifimodel.svr2.port = 502;
            byte[] frame = CNetBytes.DealSnd(CEquipInfoCode.WriteWiFiParam(model));
            CNetMsg msg = CNetBytes.DealRcv(frame);
            // isWait false means DealRcv got the whole frame; 0x42 is the code WriteWiFiParam
            // uses.
            Assert.False(msg.isWait);
            Assert.Equal(0x42, msg.code);
            CEquipModel back = new CEquipModel();
            // UpdateWiFi returns the bytes it used, the whole payload here; a 10-byte payload is
            // too short and gives 0.
            Assert.Equal(msg.vbyte.Length, back.UpdateWiFi(msg.vbyte, 0));
            Assert.Equal("车间WiFi", back.wifimodel.wifiinfo.wifiname);
            Assert.Equal(502, back.wifimodel.svr2.port);
            Assert.Equal(0, back.UpdateWiFi(msg.vbyte.Take(10).ToArray(), 0));

            byte[] read = CNetBytes.DealSnd(CEquipInfoCode.ReadWiFiParam());
            Assert.Equal("01 00 07 02", CMBMethord.ToHexString(read, 0, 4));
            // Five bytes leave DealRcv waiting for more, and a changed byte 3 makes it reject the
            // frame with null.
            Assert.True(CNetBytes.DealRcv(read.Take(5).ToArray()).isWait);
            read[3] ^= 1;
            Assert.Null(CNetBytes.DealRcv(read));
            Assert.Equal("AT+DEBUG=3", System.Text.Encoding.ASCII.GetString(CNetBytes.DealSnd(new CNetMsg { code = CNetCode.PKG_SYS_Debug })));
            Assert.Equal(model.WiFiToByte().Length + 1, CEquipInfoCode.WriteParam(model).vbyte.Length);
            Assert.Equal(0x3F, CEquipInfoCode.Reset().code);
        }

        [Fact]
        public void AnalogPresetsMapRawValues()
        {
            CAIBasicParam ai = new CAIBasicParam();
            // 0420mA turns 12000 into 12, custum and 1:1 pass raw values through, and PT100_0.01
            // turns 2550 into 25.5.
            ai.Init("AI1", "0420mA");
            Assert.Equal(12, ai.getvalue(12000), 6);
            ai.Init(null, "custum");
            Assert.Equal(12000, ai.getvalue(12000), 6);
            ai.Init(null, "1:1");
            Assert.Equal(7, ai.getvalue(7), 6);
            ai.Init(null, "PT100_0.01");
            Assert.Equal(25.5, ai.getvalue(2550), 6);
            // A flat segment reads its constant value.
            ai.moreline = new List<adcpoint> { new adcpoint(0, 0), new adcpoint(1000, 50), new adcpoint(2000, 50) };
            Assert.Equal(50, ai.getvalue(1500), 6);
            Assert.Equal("AI1", ai.name);
            CAOBasicParam ao = new CAOBasicParam();
            ao.Init("AO1", "0010V");
            Assert.Equal(5000, ao.getvalue(5), 6);
            // A three-point table picks its segment by the sensor value.
            ao.moreline = new List<AOpoint> { new AOpoint(0, 0), new AOpoint(10000, 5), new AOpoint(20000, 20) };
            // 10 lies in the 5 to 20 segment, so 10000 + (10 - 5) * 10000 / 15 = 40000/3, about
            // 13333.33.
            Assert.Equal(40000.0 / 3, ao.getvalue(10), 6);

            CDAMParam bare = new CDAMParam();
            bare.aoparams = new List<CAOBasicParam> { ao };
            Assert.Empty(bare.aoparams);

            // Each item of FrmProperty's preset menu applies its preset to every AI channel.
            var expected = new Dictionary<string, string>
            {
                { "4-20mA", "mA 3" }, { "0-20mA", "mA 3" }, { "0-10V", "V 3" }, { "0-5V", "V 3" }, { "PT100 0.01℃", "℃ 2" },
                { "1 : 0.1", "℃ 1" }, { "1 : 0.01", "℃ 2" }, { "1 : 1", "℃ 2" }, { "非线性", "uA 0" },
            };
            // RaiseClick is non-public on DotNetBar's BaseItem, so reflection is used to click
            // each menu item.
            var raiseClick = typeof(DevComponents.DotNetBar.BaseItem).GetMethod("RaiseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            using (var frm = JYFrmView.Program.CreateForm("FrmProperty"))
            {
                CDAMParam dam = (CDAMParam)((DevComponents.DotNetBar.AdvPropertyGrid)frm.Controls.Find("advPropertyGrid1", true)[0]).SelectedObject;
                Assert.Equal("ON32", dam.doname[31]);
                var menu = (DevComponents.DotNetBar.ButtonX)frm.Controls.Find("buttonX1", true)[0];
                Assert.Equal(expected.Keys, menu.SubItems.Select(item => item.Text));
                foreach (var item in menu.SubItems)
                {
                    // After each click every AI channel must show the preset's unit and decimals
                    // with a non-empty point table, such as mA with 3 for 4-20mA.
                    raiseClick.Invoke(item, null);
                    // An unknown preset leaves the table empty and the unit as it was.
                    Assert.All(dam.aiparams, p => Assert.Equal(expected[item.Text] + " True", p.unit + " " + p.dot + " " + (p.moreline.Count > 0)));
                }
            }
        }

        [Fact]
        public void WorkModeRecordRoundTrips()
        {
            CMBModel m = new CMBModel { oprmode = 1, interval = 9, frequency = 3, exetype = 1, trackid = 5 };
            byte[] b = m.ToByte();
            // 0x85 is 0x80 | 5, matching exetype 1 and trackid 5 in one byte.
            Assert.Equal(0x85, b[3]);
            CMBModel back = new CMBModel();
            Assert.Equal(8, back.Update(b, 0));
            Assert.Equal(new[] { 1, 9, 3, 1, 5 }, new[] { back.oprmode, back.interval, back.frequency, back.exetype, back.trackid }.Select(x => (int)x));
            // From offset 1 the record no longer fits, so Update reads nothing and returns 0.
            Assert.Equal(0, back.Update(b, 1));
            b[0] = 3;
            back.Update(b, 0);
            Assert.Equal(0, back.oprmode);
        }

        [Fact]
        public void BuildTaskInputsAndStatus()
        {
            CASRBuildTask task = new CASRBuildTask();
            task.prj.wake = new CChatParam { id = 1, ask = "你好小明", reply = "我在" };
            task.prj.lstchat.Add(new CChatParam { id = 2, ask = "开灯", reply = "已开灯", oprParam = new COprModbus(1, "打开DO", 0, "") });
            var lm = task.GetLangModel();
            // The wake word comes first as 唤醒词 and each chat follows as 命令词; the JSON lists them
            // under cmd with id, text and type.
            Assert.Equal(new[] { "唤醒词", "命令词" }, lm.lstcmd.Select(c => c.cmdtype));
            Assert.Contains("\"cmd\":[{\"id\":1,\"text\":\"你好小明\",\"type\":\"唤醒词\"}", Newtonsoft.Json.JsonConvert.SerializeObject(lm));
            Assert.Equal("已开灯", task.GetTTS().lstcmd[1].Content);
            Assert.Equal("01 05 00 00 FF 00 8C 3A", ((COprModbus)task.prj.lstchat[0].GetOpr()).content);
            Assert.Equal("null", new CChatParam { oprMode = "text" }.GetOpr());
            // Step 3 reads 完成 with the step status in brackets, a negative step shows the status
            // twice, and an unknown step gives 未知状态.
            Assert.Equal("完成(ok)", new CASRTask { step = 3, step_status = "ok" }.GetStatus());
            Assert.Equal("x(x)", new CASRTask { step = -1, step_status = "x" }.GetStatus());
            Assert.Equal("未知状态", new CASRTask { step = 7 }.GetStatus());
        }

        [Fact]
        public void SettingsSaveAndLoad()
        {
            string name = "test_" + Guid.NewGuid().ToString("N");
            Assert.Equal(5, CfgHelper.Get(name, 5));
            CfgHelper.Set(name, new List<string> { "a", "b" });
            Assert.Equal(new[] { "a", "b" }, CfgHelper.Get<List<string>>(name, null));
            File.Delete("./Config/" + name + ".json");

            string saved = CDESEncrypt.Encrypt("{\"name\":\"测试语音\"}");
            Assert.DoesNotContain("测试", saved);
            Assert.Equal("{\"name\":\"测试语音\"}", CDESEncrypt.Decrypt(saved));
            Assert.Equal(new byte[] { 10, 0, 0, 7 }, CHex.stringtoip("10.0.0.7"));
            // An octet above 255 gives four zero bytes rather than an exception.
            Assert.Equal(new byte[4], CHex.stringtoip("10.0.0.300"));
        }
    }
}
