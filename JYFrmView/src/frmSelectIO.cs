/*
 * Edits one Modbus operation object in a dialog. On Load, ShowModel copies the object into the
 * controls, and GetModel copies the controls back into the same object when 确定 or 输出内容 is pressed.
 * The operation type is an index into lstOpr, and the combo box and tab strip are kept on the same
 * index by two mirrored handlers. For the DO整体操作 type, each of the 32 DO buttons keeps its channel
 * state as its symbol colour, and that colour is encoded as one character of param. Load must run
 * first because it builds listCheck, which the other methods use.
 */
using JYModel.ASR;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JYFrmView
{
    public partial class FrmSelectIO : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// The constructor replaces this default with the caller's object, so GetModel changes that
        /// object in place.
        /// </summary>
        public JYModel.ASR.COprModbus selOpr = new JYModel.ASR.COprModbus();
        /// <summary>
        /// Stays null until Load runs. Entry i is the button for DO i+1 and matches character i of
        /// param.
        /// </summary>
        DevComponents.DotNetBar.ButtonX[] listCheck = null;
        /// <summary>
        /// The position of each entry must match the combo index and the tab index. The strings
        /// must equal oprType values for ShowModel to find a match and for GetModel's switch to
        /// pick a case.
        /// </summary>
        string[] lstOpr = new string[] { "禁用", "DO整体操作", "打开DO", "关闭DO", "打开一段时间后关闭", "关闭一段时间后打开", "控制AO输出" ,"自定义ASCII","自定义HEX"};
        public FrmSelectIO(COprModbus _mb)
        {
            InitializeComponent();
            selOpr = _mb;
            // A null argument gets a fresh object, so the dialog still opens and GetModel has an
            // object to fill.
            if (selOpr == null)
                selOpr = new COprModbus();
        }
        private void FrmSelectIO_Load(object sender, EventArgs e)
        {
            // Keep this order in step with the buttons' Tags 1 to 32 so that param character i
            // maps to DO i+1.
            listCheck = new DevComponents.DotNetBar.ButtonX[] 
            {btndo1,btndo2,btndo3,btndo4,btndo5,btndo6,btndo7,btndo8,btndo9,btndo10,
            btndo11,btndo12,btndo13,btndo14,btndo15,btndo16,
            btndo17,btndo18,btndo19,btndo20,btndo21,btndo22,btndo23,btndo24,btndo25,btndo26,btndo27,btndo28,btndo29,btndo30,btndo31,btndo32   
            };
            // Selecting index 0 here passes through cbxOpr_SelectedIndexChanged and shows the
            // first tab. ShowModel then moves both controls to the stored type, or leaves them at
            // 0 if no entry matches.
            ComboBoxExAppend(cbxOpr, 0, lstOpr);
            ShowModel();
        }
        void ComboBoxExAppend(ComboBox cbx, int selindex, string[] itemtext)
        {
            cbx.Items.AddRange(itemtext);
            cbx.SelectedIndex = selindex;
        }

        public void ShowModel()
        {
            // Any exception is swallowed with no message, so a bad param leaves the controls only
            // partly filled.
            try
            {
                if (selOpr == null)
                    return;

                // There is no break, but the entries are distinct, so at most one index matches.
                for (int i = 0; i < lstOpr.Length; i++)
                {
                    if (lstOpr[i] == selOpr.oprType)//0禁用1DO整体操作2打开Do3关闭Do4打开一段时间后关闭5关闭一段时间后打开
                    {
                        cbxOpr.SelectedIndex = i;
                    }
                }
                switch (selOpr.oprType)
                {
                    case "禁用":
                        break;
                    case "DO整体操作":
                        // Each character sets one button colour. For example, "1032" gives DO1
                        // Lime, DO2 Black, DO3 Purple and DO4 LightGray. Buttons past the end of
                        // param keep their current colour, and characters after the 32nd are
                        // ignored.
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
                        break;
                    case "自定义HEX":
                        txtCustomInfo.Text = selOpr.param.ToString();
                        break;

                }
                txtContent.Text = selOpr.GetContent(selOpr.content);
            }
            catch (Exception ex)
            {

            }
        }//显示实体类
        public COprModbus GetModel()
        {
            try
            {
                // The combo index picks the type string. An index of -1 throws and the exception
                // lands in the catch below.
                selOpr.oprType = lstOpr[cbxOpr.SelectedIndex];
                switch (selOpr.oprType)
                {
                    case "禁用":
                        break;
                    case "DO整体操作":
                        StringBuilder sb = new StringBuilder();
                        // This reverses the map in ShowModel and always writes 32 characters. Any
                        // colour other than the three named ones writes '2', so a '2' or an
                        // unknown character read by ShowModel comes back as '2'. For example, all
                        // Lime with DO3 Purple gives "11311111…".
                        for (int i = 0; i < listCheck.Length; i++)
                        {
                            Color color = listCheck[i].SymbolColor;
                            if (color == Color.Lime)
                                sb.Append("1");
                            else if (color == Color.Black)
                                sb.Append("0");
                            else if (color == Color.Purple)
                                sb.Append("3");
                            else
                                sb.Append("2");
                        }
                        selOpr.param = sb.ToString();
                        break;
                    case "打开DO":

                        selOpr.opr_io = Convert.ToUInt16(txtOpenDO.Text);
                        break;
                    case "关闭DO":
                        selOpr.opr_io = Convert.ToUInt16(txtCloseDO.Text);
                        break;
                    case "打开一段时间后关闭":
                        selOpr.opr_io = Convert.ToUInt16(txtOpenOneDO.Text);
                        // Parsing and then reformatting normalises the time text, so "007" is
                        // stored as "7". A value that is not a number between 0 and 65535 goes to
                        // the catch.
                        selOpr.param = Convert.ToUInt16(txtOpenOneTime.Text).ToString();
                        break;
                    case "关闭一段时间后打开":
                        selOpr.opr_io = Convert.ToUInt16(txtCloseOneDO.Text);
                        selOpr.param = Convert.ToUInt16(txtCloseOneTime.Text).ToString();
                        break;
                    case "控制AO输出":
                        selOpr.opr_io = Convert.ToUInt16(txtWAO.Text);
                        // Full-width commas become ASCII commas and one trailing comma is dropped.
                        // "1，2，" becomes "1,2", but "1,," only becomes "1,".
                        selOpr.param = txtWAOInfo.Text.Trim().Replace("，", ",");
                        if (selOpr.param.EndsWith(",") == true)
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
                // content comes from the text box through GetContent, not from the fields set
                // above.
                selOpr.content= selOpr.GetContent(txtContent.Text);
            }
            catch (Exception ex)
            {
                // Empty or non-numeric text, a negative value or a value above 65535 ends up here.
                // Fields assigned before the failing conversion keep their new values, and the
                // dialog stays open so 确定 does not confirm them.
                MessageBox.Show("参数转换异常");
                this.DialogResult = DialogResult.None;
            }
            // selOpr is returned even after a failed conversion, with whatever fields were set
            // before the failure.
            return selOpr;
        }
        private void btnOPR_click(object sender, EventArgs e)//确定取消点击事件
        {
            string btnTag = (sender as DevComponents.DotNetBar.ButtonX).Tag.ToString();
            // Before Load has run, clicks do nothing.
            if (listCheck == null)
                return;
            switch (btnTag)
            {
                case "输出内容":
                    // GetModel recomputes content, and the text box then shows the result.
                    GetModel();
                    txtContent.Text =  selOpr.content;
                    break;

                // The button's DialogResult closes the form after this handler unless GetModel
                // failed, so GetModel has already updated selOpr by the time the caller reads it.
                case "确定":
                    GetModel();
                    txtContent.Text =  selOpr.content;
                    break;
                case "取消":
                    break;
                // The bulk buttons only recolour the DO buttons. selOpr is not updated until
                // GetModel runs.
                case "打开全部":
                    foreach (var item in listCheck)
                    {
                        item.SymbolColor = Color.Lime;
                    }
                    break;
                case "关闭全部":
                    foreach (var item in listCheck)
                    {
                        item.SymbolColor = Color.Black;
                    }
                    break;
                case "取反全部":
                    foreach (var item in listCheck)
                    {
                        item.SymbolColor = Color.Purple;
                    }
                    break;
                case "忽略全部":
                    foreach (var item in listCheck)
                    {
                        item.SymbolColor = Color.LightGray;
                    }
                    break;
            }
        }
        private void btnDO_click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = (sender as DevComponents.DotNetBar.ButtonX);
            int iDO = Convert.ToInt16(((sender as DevComponents.DotNetBar.ButtonX)).Tag.ToString());
            // Each click moves one step through the cycle Lime, Black, Purple, LightGray and back
            // to Lime. Any other colour counts as LightGray and goes to Lime.
            if (btn.SymbolColor == Color.Lime)//对象[i]是打开，要变成关闭
            {
                btn.SymbolColor = Color.Black;
            }
            else if (btn.SymbolColor == Color.Black)//对象[i]是关闭，要变成取反
            {
                btn.SymbolColor = Color.Purple;
            }
            else if (btn.SymbolColor == Color.Purple)//对象[i]是取反，要变成忽略
            {
                btn.SymbolColor = Color.LightGray;
            }
            else//对象[i]是忽略，要变成打开
            {
                btn.SymbolColor = Color.Lime;
            }
        }//DO按钮点击事件


        private void cbxOpr_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbxOpr.SelectedIndex;
            if (index == -1)
                index = 0;
            // The check stops the two mirrored handlers from setting each other again once both
            // hold the same index. A -1 from the combo box maps to the first tab.
            if (tabMain.SelectedTabIndex != index)
                tabMain.SelectedTabIndex = index;
        }

        private void tabMain_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Picking a tab changes the operation type that GetModel will store.
            cbxOpr.SelectedIndex = tabMain.SelectedTabIndex;
        }
    }
}
