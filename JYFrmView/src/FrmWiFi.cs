/*
 * Lets the user edit a device's WiFi settings: the soft-AP, the station WiFi connection and two
 * server links. Values are copied both ways between the controls and the CWifiModel held in
 * CEquipServer.equipinfo.m_model.wifimodel. ShowInfo fills the controls from that shared model,
 * and the UIGet* methods build new model objects from the controls. The Read and Write buttons do
 * no I/O here; they raise wrparamevent for a subscriber. Between Load and FormClosing the form
 * listens to CEquipDelegateEvent.ShowParamWiFiInfoThread and refreshes itself each time it fires.
 */
using EquipDriver;
using JYModel;
using JYUtil.Methord;
using System;
using System.Windows.Forms;

namespace JYFrmView
{
    public partial class FrmWiFi : Form
    {
        /// <summary>
        /// Carries a command string; this form only ever passes "wifiread" or "wifiwrite".
        /// </summary>
        public delegate void WRParamHandler(string param);

        public event WRParamHandler wrparamevent;

        public FrmWiFi()
        {
            InitializeComponent();
        }

        private void FrmWiFi_Load(object sender, EventArgs e)
        {
            // Subscribe first, then reset, so that any model update that arrives later also
            // refreshes the controls.
            CEquipDelegateEvent.ShowParamWiFiInfoThread += ShowThreadInfo;
            // Replaces the shared model with a fresh CEquipModel and shows it; if that model's
            // wifimodel is null, ShowInfo returns early and the designer defaults stay in the
            // controls.
            BtnDefault_Click(null, null);

        }

        private void FrmWiFi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The event is static, so without this it would keep a reference to the closed form
            // and keep calling into its disposed controls.
            CEquipDelegateEvent.ShowParamWiFiInfoThread -= ShowThreadInfo;
        }

        private void ShowThreadInfo()
        {
            Action action = ShowInfo;
            // The event can be raised off the UI thread; Invoke runs ShowInfo synchronously on the
            // thread that owns the controls.
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        private void Cbxmode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Server modes (1, 3) lock the address box and client modes (2, 4) unlock it; 0 leaves
            // it as it is. Index 5 or -1 resets the selection to 0, which raises this handler
            // again and lands on case 0.
            switch (cbxmode1.SelectedIndex)
            {
                case 1://TCP Server
                case 3://UDP Server
                    txtdomain1.ReadOnly = true;
                    break;
                case 2://TCP Client
                case 4://UDP Client
                    txtdomain1.ReadOnly = false;
                    break;
                case 0://禁用
                    break;
                default:
                    cbxmode1.SelectedIndex = 0;
                    break;
            }
        }

        private void Cbxmode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rules as link 1, applied to the second link's controls.
            switch (cbxmode2.SelectedIndex)
            {
                case 1://TCP Server
                case 3://UDP Server
                    txtdomain2.ReadOnly = true;
                    break;
                case 2://TCP Client
                case 4://UDP Client
                    txtdomain2.ReadOnly = false;
                    break;
                case 0://禁用
                    break;
                default:
                    cbxmode2.SelectedIndex = 0;
                    break;
            }
        }

        private void Cbxwifidhcp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DHCP (index 1) locks all four address fields; any other index, including -1, unlocks
            // them.
            switch (cbxwifidhcp.SelectedIndex)
            {
                case 1://动态IP/DHCP
                    txtwifiip.ReadOnly = true;
                    txtwifiipmask.ReadOnly = true;
                    txtwifigateway.ReadOnly = true;
                    txtwifidns.ReadOnly = true;
                    break;
                case 0://静态IP
                default:
                    txtwifiip.ReadOnly = false;
                    txtwifiipmask.ReadOnly = false;
                    txtwifigateway.ReadOnly = false;
                    txtwifidns.ReadOnly = false;
                    break;
            }
        }

        private void ShowInfo(SoftAPInfo softapinfo)
        {
            txtapname.Text = softapinfo.apname;
            txtappassword.Text = softapinfo.appassword;
            txtapip.Text = CHex.iptostring(softapinfo.ip);
            txtapipmask.Text = CHex.iptostring(softapinfo.ipmask);
            txtapusername.Text = softapinfo.admin;
            txtapuserpassword.Text = softapinfo.adminpassword;
        }

        private void ShowInfo(WifiInfo wifiinfo)
        {
            // If wifiEnable is 3, setting SelectedIndex throws ArgumentOutOfRangeException. The
            // catch in ShowInfo() swallows it, so this section and both server links are left
            // unchanged.
            cbxworkmode.SelectedIndex = wifiinfo.wifiEnable;
            txtwifi.Text = wifiinfo.wifiname;
            txtwifipassword.Text = wifiinfo.wifipassword;
            // Setting the index raises Cbxwifidhcp_SelectedIndexChanged, which sets the read-only
            // state of the address fields.
            cbxwifidhcp.SelectedIndex = wifiinfo.ipdhcp;
            txtwifiip.Text = CHex.iptostring(wifiinfo.ip);
            txtwifiipmask.Text = CHex.iptostring(wifiinfo.ipmask);
            txtwifigateway.Text = CHex.iptostring(wifiinfo.ipgate);
            txtwifidns.Text = CHex.iptostring(wifiinfo.ipdns);
            txtequipname.Text = wifiinfo.equipname;
            txtbaud.Text = wifiinfo.baud.ToString();
        }

        private void ShowInfo(ServerInfo svr, int index)
        {
            // Index 0 fills link 1 and index 1 fills link 2; any other index does nothing. Setting
            // the mode box raises its handler.
            if (index == 0)
            {
                cbxmode1.SelectedIndex = svr.workmode;
                cbxconn1.SelectedIndex = svr.worktype;
                txtdomain1.Text = svr.svr;
                txtport1.Text = svr.port.ToString();
            }
            else if (index == 1)
            {
                cbxmode2.SelectedIndex = svr.workmode;
                cbxconn2.SelectedIndex = svr.worktype;
                txtdomain2.Text = svr.svr;
                txtport2.Text = svr.port.ToString();
            }
        }

        private void ShowInfo()
        {
            try
            {
                CWifiModel model = CEquipServer.equipinfo.m_model.wifimodel;
                // A null wifimodel leaves every control as it is.
                if (model == null)
                {
                    return;
                }

                // The sections fill in this order, and an exception skips all later sections
                // without any message.
                ShowInfo(model.softapinfo);
                ShowInfo(model.wifiinfo);
                ShowInfo(model.svr1, 0);
                ShowInfo(model.svr2, 1);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If any conversion throws, a parameterless new SoftAPInfo is returned instead of an
        /// error.
        /// </summary>
        public SoftAPInfo UIGetAPModel()
        {
            try
            {
                return new SoftAPInfo
                {
                    apname = txtapname.Text,
                    appassword = txtappassword.Text,
                    ip = CHex.stringtoip(txtapip.Text),
                    ipmask = CHex.stringtoip(txtapipmask.Text),
                    admin = txtapusername.Text,
                    adminpassword = txtapuserpassword.Text,
                };
            }
            catch (Exception)
            {
            }

            return new SoftAPInfo();
        }

        public WifiInfo UIGetWiFiModel()
        {
            try
            {
                // SelectedIndex -1 cast to byte becomes 255. A baud of "38400" fits in UInt16,
                // while "115200" overflows and the fallback new WifiInfo() is returned.
                return new WifiInfo
                {
                    wifiEnable = (byte)cbxworkmode.SelectedIndex,
                    wifiname = txtwifi.Text,
                    wifipassword = txtwifipassword.Text,
                    ipdhcp = (byte)cbxwifidhcp.SelectedIndex,
                    ip = CHex.stringtoip(txtwifiip.Text),
                    ipmask = CHex.stringtoip(txtwifiipmask.Text),
                    ipgate = CHex.stringtoip(txtwifigateway.Text),
                    ipdns = CHex.stringtoip(txtwifidns.Text),
                    equipname = txtequipname.Text,
                    baud = Convert.ToUInt16(txtbaud.Text),
                };
            }
            catch (Exception)
            {
            }

            return new WifiInfo();
        }

        public ServerInfo UIGetSvrModel(int index)
        {
            try
            {
                // An index other than 0 or 1 returns this object with only its constructor values.
                // A port of "60001" converts, while "70000" throws and the fallback is returned.
                ServerInfo svr = new ServerInfo();
                if (index == 0)
                {
                    svr.workmode = (byte)cbxmode1.SelectedIndex;
                    svr.worktype = (byte)cbxconn1.SelectedIndex;
                    svr.svr = txtdomain1.Text;
                    svr.port = Convert.ToUInt16(txtport1.Text);
                }
                else if (index == 1)
                {
                    svr.workmode = (byte)cbxmode2.SelectedIndex;
                    svr.worktype = (byte)cbxconn2.SelectedIndex;
                    svr.svr = txtdomain2.Text;
                    svr.port = Convert.ToUInt16(txtport2.Text);
                }

                return svr;
            }
            catch (Exception)
            {
            }

            return new ServerInfo();
        }

        public CWifiModel UIGetModel()
        {
            try
            {
                // Each UIGet* call catches its own exceptions, so a bad field gives a fallback
                // part rather than failing the whole model.
                return new CWifiModel
                {
                    softapinfo = UIGetAPModel(),
                    wifiinfo = UIGetWiFiModel(),
                    svr1 = UIGetSvrModel(0),
                    svr2 = UIGetSvrModel(1),
                };
            }
            catch (Exception)
            {
            }

            return new CWifiModel();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicking does nothing.
            wrparamevent?.Invoke("wifiwrite");
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            wrparamevent?.Invoke("wifiread");
        }

        private void BtnDefault_Click(object sender, EventArgs e)
        {
            // This replaces the whole shared CEquipModel, not just its WiFi part.
            CEquipServer.equipinfo.m_model = new CEquipModel();
            ShowInfo();
        }
    }
}
