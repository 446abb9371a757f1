// Plain stand-in for DevComponents DotNetBar: AdvPropertyGrid, a WinForms PropertyGrid filling the control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class AdvPropertyGrid : Control, ISupportInitialize
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, HelpVisible = false };

        public AdvPropertyGrid()
        {
            // Added first, so controls the Designer docks in later (a top tool bar) keep their place.
            Controls.Add(grid);
        }

        public object SelectedObject
        {
            get { return grid.SelectedObject; }
            set { grid.SelectedObject = value; }
        }

        public Color GridLinesColor
        {
            get { return grid.LineColor; }
            set { grid.LineColor = value; }
        }

        public ePropertyGridHelpType HelpType
        {
            get { return grid.HelpVisible ? ePropertyGridHelpType.Panel : ePropertyGridHelpType.None; }
            set { grid.HelpVisible = value == ePropertyGridHelpType.Panel; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
