// Plain stand-in for DevComponents DotNetBar: ButtonX, a Button showing its symbol colour and its sub-items as a drop-down menu.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Draws a set Symbol with a non-empty SymbolColor as a filled circle, not as DotNetBar's font
    /// glyph, and never reads ColorTable, Style or SymbolSet. On click it lists SubItems in a
    /// ContextMenuStrip whose entries raise each item's Click.
    /// </summary>
    public class ButtonX : Button
    {
        private Color symbolColor = Color.Empty;
        private string symbol = "";

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();

        public string Symbol
        {
            get { return symbol; }
            set { symbol = value ?? ""; Invalidate(); }
        }

        public Color SymbolColor
        {
            get { return symbolColor; }
            set { symbolColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (symbol != "" && !symbolColor.IsEmpty)
            {
                // A coloured symbol shows as a filled round mark in its colour at the left.
                int d = Math.Max(6, Math.Min(Height - 8, (int)(SymbolSize > 0 ? SymbolSize : 12)));
                var rc = new Rectangle(5, (Height - d) / 2, d, d);
                using (var b = new SolidBrush(symbolColor))
                    e.Graphics.FillEllipse(b, rc);
                e.Graphics.DrawEllipse(Pens.Gray, rc);
            }
            if (SubItems.Count > 0)
            {
                int x = Width - 14, y = Height / 2 - 2;
                e.Graphics.FillPolygon(Brushes.Black, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (SubItems.Count == 0)
                return;
            var menu = new ContextMenuStrip();
            foreach (BaseItem item in SubItems)
            {
                BaseItem it = item;
                menu.Items.Add(it.Text, null, (s, a) => it.RaiseClick());
            }
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(this, new Point(0, Height));
        }
    }
}
