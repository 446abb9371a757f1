/*
 * Shows whatever object SetObject passes in a property grid. Every quick-config menu item routes
 * to one click handler, which passes the clicked item's tag to InitAI, but only when the shown
 * object is a CDAMParam.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JYModel;
namespace JYFrmView
{
    public partial class FrmProperty : Form
    {
        public FrmProperty()
        {
            InitializeComponent();
        }
        public void SetObject(object obj)
        {
            advPropertyGrid1.SelectedObject = obj;
        }


        #region
        void cmdai_Click(object sender, EventArgs e)
        {
            string aitype = (sender as ButtonItem).Tag.ToString();
            // With no object shown, or with any other type, the click does nothing.
            if (advPropertyGrid1.SelectedObject
                is CDAMParam)
                (advPropertyGrid1.SelectedObject
                as CDAMParam).InitAI(aitype);
        }

        #endregion



    }
}
