/*
 * Edits one Modbus command object in a dialog. The combo box and the tab strip both choose the
 * operation type and are kept at the same index. ShowModel copies the object into the fields of
 * the matching tab when the form loads. GetModel writes the current tab's fields back when 确定 or
 * 输出内容 is clicked. For "DO整体操作", each of the 32 DO buttons keeps its state as a symbol colour, and
 * the 32 states are saved as a 32-character string of 0/1/2/3.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;
using JYUtil;
using JYModel.ASR;

namespace JYFrmView
{
    public partial class FrmJA02SelectIO : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Holds DO buttons 1..32 in channel order, so index i matches character i of param. It
        /// stays null until Load, and btnOPR_click ignores every click until then.
        /// </summary>
        ButtonX[] listCheck = null;
        /// <summary>
        /// The constructor replaces this with the caller's object, so GetModel writes straight into
        /// the instance the caller passed in.
        /// </summary>
        public COprModbus selOpr = new COprModbus();
        /// <summary>
        /// An entry's position here is both the combo index and the tab index. oprType stores the
        /// entry's text, which is why ShowModel and GetModel switch on these literal strings.
        /// </summary>
        string[] lstOpr = new string[] { "禁用", "DO整体操作", "打开DO", "关闭DO", "打开一段时间后关闭", "关闭一段时间后打开", "控制AO输出", "自定义ASCII", "自定义HEX"}; 
        public FrmJA02SelectIO(COprModbus _mb)
        {
            InitializeComponent();
            // A null argument falls back to a fresh object, so ShowModel and GetModel always have
            // something to work on.
            selOpr = _mb;
            if (selOpr == null)
                selOpr = new COprModbus();
        }

        private void FrmSelectIO_Load(object sender, EventArgs e)
        {
            // This must be built before ShowModel, which indexes into it.
            listCheck = new ButtonX[] { btndo1,btndo2,btndo3,btndo4,btndo5,btndo6,btndo7,btndo8,btndo9,btndo10,
                btndo11,btndo12,btndo13,btndo14,btndo15,btndo16 ,btndo17,btndo18,btndo19,btndo20,btndo21,btndo22,
                btndo23,btndo24,btndo25,btndo26,btndo27,btndo28 ,btndo29,btndo30,btndo31,btndo32
            };
            // Setting SelectedIndex to 0 fires cbxOpr_SelectedIndexChanged, so the first tab is
            // shown before ShowModel selects the stored type.
            ComboBoxExAppend(cbxOpr, 0, lstOpr);
            ShowModel();
        }

        private void ComboBoxExAppend(ComboBox cbx, int selindex, string[] itemtext)
        {
            cbx.Items.AddRange(itemtext);
            cbx.SelectedIndex = selindex;
        }

        public void ShowModel()
        {
            // Any exception stops the filling quietly and leaves the remaining controls at their
            // designer defaults.
            try
            {
                if (selOpr == null)
                    return;
                for (int i = 0; i < lstOpr.Length; i++)
                {
                    // If oprType matches no entry, the combo keeps index 0 from Load. A match also
                    // switches the tab through the combo handler.
                    if (lstOpr[i] == selOpr.oprType)
                        cbxOpr.SelectedIndex = i;
                }

                switch (selOpr.oprType)
                {
                    case "DO整体操作":
                        // Only the first 32 characters are read. A shorter param leaves the later
                        // buttons at their designer colour. For example, "10" makes DO1 Lime and
                        // DO2 Black, and any character other than 0, 1 or 3 shows LightGray.
                        for (int i = 0; i < selOpr.param.Length && i < 32; i++)
                        {
                            if (selOpr.param[i] == '0')
                            {
                                listCheck[i].SymbolColor = Color.Black;
                            }
                            else if (selOpr.param[i] == '1')
                            {
                                listCheck[i].SymbolColor = Color.Lime;
                            }
                            else if (selOpr.param[i] == '3')
                            {
                                listCheck[i].SymbolColor = Color.Purple;
                            }
                            else
                            {
                                listCheck[i].SymbolColor = Color.LightGray;
                            }

                        }
                        break;
                    case "打开DO":
                        txtOpenDO.Text = selOpr.opr_io.ToString(); 
                        break;
                    case "关闭DO":
                        txtCloseDO.Text = selOpr.opr_io.ToString(); 
                        break;
                    case "打开一段时间后关闭":
                        txtOpenOneDO.Text = selOpr.opr_io.ToString();
                        txtOpenOneTime.Text = selOpr.param.ToString(); 
                        break;
                    case "关闭一段时间后打开":
                        txtCloseOneDO.Text = selOpr.opr_io.ToString();
                        txtCloseOneTime.Text = selOpr.param.ToString(); 
                        break;
                    case "控制AO输出":
                        txtWAO.Text = selOpr.opr_io.ToString(); 
                        txtWAOInfo.Text = selOpr.param.ToString(); 
                        break;
                    case "自定义ASCII":
                        txtCustomInfo.Text = selOpr.param.ToString();
                        break ;
                   case "自定义HEX":
                        txtCustomInfo.Text = selOpr.param.ToString();
                        break ;
                }
                // The content text is shown for every type, including "禁用", which has no case
                // above.
                txtContent.Text = selOpr.GetContent(selOpr.content);
            }
            catch (Exception)
            { 

            }
        }

        public COprModbus GetModel()
        {
            try
            {
                // A SelectedIndex of -1 throws here, and the catch below handles it.
                selOpr.oprType = lstOpr[cbxOpr.SelectedIndex];
                switch (selOpr.oprType)
                {
                    case "DO整体操作":
                        Color c;
                        StringBuilder sb = new StringBuilder();
                        // Every button contributes exactly one character: Lime→1, Black→0,
                        // Purple→3, anything else→2. For example, DO1 Lime, DO2 Black and the rest
                        // grey give "10" followed by thirty '2's. These are the reverse of
                        // ShowModel's mapping.
                        for (int i = 0; i < listCheck.Length; i++)
                        {
                            c = listCheck[i].SymbolColor;
                            if (c == Color.Lime)
                                sb.Append("1");
                            else if (c == Color.Black)
                                sb.Append("0");
                            else if (c == Color.Purple)
                                sb.Append("3");
                            else
                                sb.Append("2");
                        }
                        selOpr.param = sb.ToString();
                        break;
                    case "打开DO":
                        // Convert.ToUInt16 throws on empty text, non-numeric text or values above
                        // 65535, and the catch reports it.
                        selOpr.opr_io = Convert.ToUInt16(txtOpenDO.Text);
                        break;
                    case "关闭DO":
                        selOpr.opr_io = Convert.ToUInt16(txtCloseDO.Text);
                        break;
                    case "打开一段时间后关闭":
                        selOpr.opr_io = Convert.ToUInt16(txtOpenOneDO.Text);
                        // Parsing and then formatting again normalises the text, so " 015" is
                        // stored as "15". The tab labels this value in 0.1s units.
                        selOpr.param = Convert.ToUInt16(txtOpenOneTime.Text).ToString();
                        break;
                    case "关闭一段时间后打开":
                        selOpr.opr_io = Convert.ToUInt16(txtCloseOneDO.Text);
                        selOpr.param = Convert.ToUInt16(txtCloseOneTime.Text).ToString();
                        break;
                    case "控制AO输出":
                        selOpr.opr_io = Convert.ToUInt16(txtWAO.Text);
                        // Full-width commas become ASCII commas and one trailing comma is dropped.
                        // For example, "100，200，" becomes "100,200".
                        selOpr.param = txtWAOInfo.Text.Trim().Replace("，", ",");
                        if (selOpr.param.EndsWith(","))
                        {
                            selOpr.param = selOpr.param.Substring(0, selOpr.param.Length - 1);
                        }

                        break;
                    case "自定义ASCII":
                        selOpr.param = txtCustomInfo.Text;
                        break;
                    case "自定义HEX":
                        selOpr.param = txtCustomInfo.Text;
                        break;
                }
                // This runs last, so any failure in the switch leaves content unchanged.
                selOpr.content = selOpr.GetContent(txtContent.Text);
            }
            catch (Exception)
            {
                // Only the fields set before the failure are updated, and the dialog stays open so
                // 确定 does not confirm them.
                MessageBox.Show("参数转换异常"); 
                this.DialogResult = DialogResult.None;
            }

            return selOpr;
        }

        private void btnOPR_click(object sender, EventArgs e)
        {
            string sFlag = (sender as ButtonX).Tag.ToString();
            if (listCheck == null)
                return;
            switch (sFlag)
            {
                case "输出内容":
                    {
                        // Even this preview writes into selOpr, which is the caller's object.
                        GetModel();
                        txtContent.Text = selOpr.content;
                    }
                    break;
                case "确定":
                     {
                        // btnSave has DialogResult OK, so the form closes after this unless
                        // GetModel failed, and the caller reads selOpr.
                        GetModel();
                        // For 确定, the form closes through btnSave's DialogResult.
                        txtContent.Text = selOpr.content;
                    }
                    break;
                case "取消":
                    // Closing is left to buttonX1's DialogResult.Cancel, so nothing is written
                    // back.
                    break;
                // These labels must equal the Tag strings set in the designer, because dispatch is
                // by Tag text.
                case "打开全部":
                    for (int i = 0; i < listCheck.Length; i++)
                    {
                        listCheck[i].SymbolColor = Color.Lime;
                    }
                    break;
                case "关闭全部":
                    for (int i = 0; i < listCheck.Length; i++)
                    {
                        listCheck[i].SymbolColor = Color.Black;
                    }
                    break;
                case "取反全部":
                    for (int i = 0; i < listCheck.Length; i++)
                    {
                        listCheck[i].SymbolColor = Color.Purple;
                    }
                    break;
                case "忽略全部":
                    for (int i = 0; i < listCheck.Length; i++)
                    {
                        listCheck[i].SymbolColor = Color.LightGray;
                    }
                    break;
            }
        }

        private void btnDO_click(object sender, EventArgs e)
        {
            ButtonX bxControl = sender as ButtonX;
            int iDO = Convert.ToInt16((sender as ButtonX).Tag.ToString());

            // Each click moves to the next state in the cycle Lime→Black→Purple→LightGray→Lime,
            // which GetModel encodes as 1→0→3→2. An unexpected colour restarts the cycle at Lime.
            if (bxControl.SymbolColor == Color.Lime)
            {
                bxControl.SymbolColor = Color.Black;
            }
            else if (bxControl.SymbolColor == Color.Black)
            {
                bxControl.SymbolColor = Color.Purple;
            }
            else if (bxControl.SymbolColor == Color.Purple)
            {
                bxControl.SymbolColor = Color.LightGray;
            }
            else
            {
                bxControl.SymbolColor = Color.Lime;
            }
        }

        private void cbxOpr_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iTabIndex = cbxOpr.SelectedIndex;
            // A cleared combo (-1) is shown on the first tab.
            if (iTabIndex == -1)
                iTabIndex = 0;
            // The equality check stops this handler and tabMain_SelectedTabChanged from setting
            // each other back and forth.
            if (tabMain.SelectedTabIndex != iTabIndex)
                tabMain.SelectedTabIndex = iTabIndex;
        }

        private void tabMain_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // This relies on the tab order matching the order of lstOpr.
            cbxOpr.SelectedIndex = tabMain.SelectedTabIndex;
        }

    }
}
