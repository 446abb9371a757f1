/*
 * Lets a user write values to ten analog output channels and listens for parameter-info events
 * while the form is open. Load subscribes ShowParam to the static event and FormClosing
 * unsubscribes it, so the static list does not keep calling a closed form. Each 设定 button's tag
 * picks its channel. The matching text box is parsed as a short and queued as a "WAO" operation.
 */
using System;
using System.Windows.Forms;

namespace JYFrmView
{
    public partial class FrmShowAO : Form
    {
        public FrmShowAO()
        {
            InitializeComponent();
        }

        #region Frm
        private void Frm_Load(object sender, EventArgs e)
        {
            EquipDriver.CEquipDelegateEvent.ParamInfoThread += new EquipDriver.CEquipDelegateEvent.ParamInfoDelegate(ShowParam);
        }

        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh delegate built on the same target and method compares equal, so this removes
            // the handler added in Frm_Load.
            EquipDriver.CEquipDelegateEvent.ParamInfoThread -= new EquipDriver.CEquipDelegateEvent.ParamInfoDelegate(ShowParam);
        }
        #endregion

        #region 一般统计参数
        /// <summary>
        /// Tags outside 1..10 are ignored. When the model combo is at index 1, 400 is added to the
        /// channel. For example, button 3 with text "125" queues "403_125"; at any other index it
        /// queues "3_125".
        /// </summary>
        private void btnWriteParam_Click(object sender, EventArgs e)
        {
            bool ISNEW = cbxAOType.SelectedIndex == 1;
            int k = Convert.ToInt16((sender as Button).Tag);
            if (k <= 0) return;
            if (k > 10) return;
            int addr = k;
            if (ISNEW)
                addr = 400 + k;
            TextBox[] aotxtlist = new TextBox[] { txtao1, txtao2, txtao3, txtao4, txtao5, txtao6, txtao7, txtao8, txtao9, txtao10 };
            short aovalue;
            if (!short.TryParse(aotxtlist[k - 1].Text, out aovalue))
            {
                MessageBox.Show("参数转换异常");
                return;
            }
            EquipDriver.CEquipServer.equipinfo.AddOprParam("WAO", "", string.Format("{0}_{1}", addr, aovalue));//拼接实时数值，用下划线拆分
        }
        #endregion


        #region SET TXT
        private void ShowParam(string opr, byte[] info)
        {
            ushort[] s = null;
            if (info != null)
            {
                // Payload bytes become 16-bit words two at a time, so a trailing odd byte is
                // dropped.
                s = new ushort[info.Length / 2];
                for (int i = 0; i < info.Length / 2; i++)
                {
                    s[i] = JYModbus.CMethord.bytetou16(info,i*2);
                }
            }
            // Invoke runs the block on the form's UI thread and blocks the caller until it
            // finishes.
            this.Invoke(new EventHandler(delegate (object e, EventArgs l)
            {
                if (opr != null)
                {
                    if (opr == "reg0_6")
                    {
                        if(s!=null)
                        {
                            int m = s.Length;
                        }
                    }
                }
            }));
        }   
        #endregion

        #region wr-event
        public delegate void WROprHandler(string opr,string regtype);
        public event WROprHandler wroprevent;
        #endregion
    }
}
