/*
 * Command-line entry that runs one chosen screen on its own. Main logs in only when a user and
 * password follow the screen name. It then loads the project and build lists and starts the device
 * link worker before any screen exists, so a screen can queue requests at once. CreateForm maps
 * the name to a screen, builds sample settings for FrmProperty and wires FrmWiFi's buttons to the
 * device queue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EquipDriver;
using EquipDriver.Equip;
using JYCoreService;
using JYCoreService.Util;
using JYModel;
using JYModel.ASR;

namespace JYFrmView
{
    public static class Program
    {
        /// <summary>
        /// JYFrmView.exe FormName [user password]: logs in when a user is given, loads the build
        /// lists, starts the device link and runs the named screen.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // args[0] is the screen name, so three arguments are needed before a login is tried;
            // with only two, no login happens.
            if (args.Length >= 3)
            {
                UserService.GetAccessToken(args[1], args[2]);
                UserService.GetUserInfo();
            }
            ASRPrjManager.projectInit();
            ASRPrjManager.BuildPrjInit();
            CEquipServer.equipinfo.Start();
            // With no arguments the empty name matches no screen, so the usage text is printed and
            // exit code 1 is returned.
            Form frm = CreateForm(args.Length > 0 ? args[0] : "");
            if (frm == null)
            {
                Console.Error.WriteLine("JYFrmView FrmBaudAuto|FrmDownLoad|FrmDownLoadDefault|FrmSelectIO|FrmJA02SelectIO|FrmProperty|FrmShowAO|FrmTest|FrmWiFi [user password]");
                return 1;
            }
            Application.Run(frm);
            return 0;
        }

        public static Form CreateForm(string name)
        {
            switch (name)
            {
                case "FrmBaudAuto": return new FrmBaudAuto();
                case "FrmDownLoad": return new FrmDownLoad();
                case "FrmDownLoadDefault": return new FrmDownLoadDefault();
                case "FrmSelectIO": return new FrmSelectIO(new COprModbus());
                case "FrmJA02SelectIO": return new FrmJA02SelectIO(new COprModbus());
                case "FrmShowAO": return new FrmShowAO();
                case "FrmTest": return new FrmTest();
                case "FrmProperty":
                    {
                        CDAMParam param = new CDAMParam();
                        List<CAIBasicParam> ai = new List<CAIBasicParam>();
                        List<CAOBasicParam> ao = new List<CAOBasicParam>();
                        // Builds 32 AI and 32 AO channels named AI1 to AI32 and AO1 to AO32, each
                        // initialised with the type text "0420mA".
                        for (int i = 0; i < 32; i++)
                        {
                            CAIBasicParam aiitem = new CAIBasicParam();
                            aiitem.Init("AI" + (i + 1), "0420mA");
                            ai.Add(aiitem);
                            CAOBasicParam aoitem = new CAOBasicParam();
                            aoitem.Init("AO" + (i + 1), "0420mA");
                            ao.Add(aoitem);
                        }
                        param.aiparams = ai;
                        param.aoparams = ao;
                        // Init runs only after both channel lists are assigned to param.
                        param.Init();
                        FrmProperty frm = new FrmProperty();
                        frm.SetObject(param);
                        return frm;
                    }
                case "FrmWiFi":
                    {
                        FrmWiFi frm = new FrmWiFi();
                        // The handler only queues a request; the device reply comes later from the
                        // worker thread through CEquipDelegateEvent, for a WiFi read through
                        // ShowParamWiFiInfoThread. Any other opr value is ignored.
                        frm.wrparamevent += (opr) =>
                        {
                            if (opr == "wifiread")
                                CEquipServer.equipinfo.AddNetMsg(CEquipInfoCode.ReadWiFiParam());
                            else if (opr == "wifiwrite")
                            {
                                // WriteWiFiParam is given the whole m_model, so the screen's
                                // values are stored in it before the message is built.
                                CEquipServer.equipinfo.m_model.wifimodel = frm.UIGetModel();
                                CEquipServer.equipinfo.AddNetMsg(CEquipInfoCode.WriteWiFiParam(CEquipServer.equipinfo.m_model));
                            }
                        };
                        return frm;
                    }
            }
            // An unknown name gives null, which Main turns into the usage message.
            return null;
        }
    }
}
