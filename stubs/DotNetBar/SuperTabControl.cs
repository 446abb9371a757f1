// Plain stand-in for DevComponents DotNetBar: SuperTabControl, a tab strip over panels that shows the selected tab's AttachedControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// MenuBox and CloseBox are only kept: this stub draws neither box, so no tab can be closed or
    /// listed from the strip.
    /// </summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
    }

    /// <summary>
    /// Carries no data here, while DotNetBar's version gives the old and new tab, so handlers must
    /// read SelectedTabIndex instead.
    /// </summary>
    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }

    public class SuperTabItemCollection : Collection<BaseItem>
    {
        private readonly SuperTabControl owner;

        internal SuperTabItemCollection(SuperTabControl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only AddRange calls TabsChanged. A tab added with Add is painted at the next repaint,
        /// but its AttachedControl is not shown or hidden until another change or EndInit.
        /// </summary>
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Items.Add(item);
            owner.TabsChanged();
        }
    }

    public class SuperTabControl : Control, ISupportInitialize
    {
        private int selectedIndex = -1;
        private readonly List<Rectangle> tabRects = new List<Rectangle>();
        private Font tabFont;
        private Font selectedTabFont;

        public SuperTabControl()
        {
            Tabs = new SuperTabItemCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public SuperTabItemCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        /// <summary>
        /// Kept but never read, so tabs cannot be dragged to a new order here.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }

        public Font TabFont
        {
            get { return tabFont ?? Font; }
            set { tabFont = value; PerformLayout(); Invalidate(); }
        }

        public Font SelectedTabFont
        {
            get { return selectedTabFont ?? TabFont; }
            set { selectedTabFont = value; Invalidate(); }
        }

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set
            {
                // Before the tabs are added the index is only kept; an index past the tabs is ignored.
                if (Tabs.Count == 0)
                {
                    selectedIndex = value;
                    return;
                }
                if (value < 0 || value >= Tabs.Count || value == selectedIndex)
                    return;
                selectedIndex = value;
                ShowSelected();
                SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
            }
        }

        private int StripHeight
        {
            get { return Math.Max(TabFont.Height, SelectedTabFont.Height) + 10; }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight)); }
        }

        internal void TabsChanged()
        {
            if (Tabs.Count > 0 && (selectedIndex < 0 || selectedIndex >= Tabs.Count))
                selectedIndex = 0;
            ShowSelected();
        }

        private void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                Control c = (Tabs[i] as SuperTabItem)?.AttachedControl;
                if (c == null)
                    continue;
                c.Visible = i == selectedIndex;
                if (i == selectedIndex)
                    c.BringToFront();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int h = StripHeight;
            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, h);
            g.DrawLine(SystemPens.ControlDark, 0, h - 1, Width, h - 1);
            tabRects.Clear();
            int x = 2;
            for (int i = 0; i < Tabs.Count; i++)
            {
                bool sel = i == selectedIndex;
                Font f = sel ? SelectedTabFont : TabFont;
                int w = TextRenderer.MeasureText(g, Tabs[i].Text, f).Width + 12;
                var rc = new Rectangle(x, 3, w, h - 3);
                tabRects.Add(rc);
                using (var b = new SolidBrush(sel ? BackColor : Color.FromArgb(225, 230, 238)))
                    g.FillRectangle(b, rc);
                g.DrawRectangle(SystemPens.ControlDark, rc.X, rc.Y, rc.Width, rc.Height - (sel ? 0 : 1));
                if (sel)
                    using (var p = new Pen(BackColor))
                        g.DrawLine(p, rc.X + 1, h - 1, rc.Right - 1, h - 1);
                TextRenderer.DrawText(g, Tabs[i].Text, f, rc, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                x += w + 1;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < tabRects.Count; i++)
            {
                if (tabRects[i].Contains(e.Location))
                {
                    SelectedTabIndex = i;
                    break;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowSelected();
        }
    }
}
