// Plain stand-in for DevComponents DotNetBar SuperGrid: a grid model shown through a DataGridView, button columns as button cells.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public class CellVisualStyle
    {
        public Alignment Alignment { get; set; }
    }

    public class CellVisualStyles
    {
        public CellVisualStyle Default { get; } = new CellVisualStyle();
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public class GridButtonXEditControl : ButtonX
    {
        /// <summary>The cell whose button was clicked.</summary>
        public GridCell EditorCell { get; internal set; }

        internal void RaiseClick(GridCell cell)
        {
            EditorCell = cell;
            OnClick(EventArgs.Empty);
        }
    }

    public class GridCell
    {
        internal GridCell(GridRow row)
        {
            GridRow = row;
        }

        public GridRow GridRow { get; }
        /// <summary>
        /// Setting Value on a row already shown does not repaint the view here, unlike SuperGrid;
        /// the new value appears only after the next Rebuild.
        /// </summary>
        public object Value { get; set; }
    }

    public class GridRow
    {
        private readonly Dictionary<string, GridCell> cells = new Dictionary<string, GridCell>();

        public object Tag { get; set; }

        public GridCell this[string name]
        {
            get
            {
                GridCell cell;
                if (!cells.TryGetValue(name, out cell))
                {
                    cell = new GridCell(this);
                    cells[name] = cell;
                }
                return cell;
            }
        }
    }

    public class GridColumn
    {
        private Control editControl;

        public string Name { get; set; } = "";
        public string HeaderText { get; set; } = "";
        public int Width { get; set; } = 100;
        public int FillWeight { get; set; } = 100;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();
        public Alignment InfoImageAlignment { get; set; }
        public Type EditorType { get; set; }

        /// <summary>The column's editor (one per column, made from EditorType), or null for plain text columns.</summary>
        public Control EditControl
        {
            get
            {
                if (editControl == null && EditorType != null)
                    editControl = (Control)Activator.CreateInstance(EditorType);
                return editControl;
            }
        }

        internal bool IsButton
        {
            get { return EditorType != null && typeof(GridButtonXEditControl).IsAssignableFrom(EditorType); }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumn this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }
    }

    /// <summary>
    /// Only AddRange, Remove, RemoveAt and Clear call Changed. A row put in with Add or Insert
    /// shows only at the next rebuild, unlike SuperGrid, which shows it at once.
    /// </summary>
    public class GridRowCollection : Collection<GridRow>
    {
        private readonly GridPanel panel;

        internal GridRowCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        public void AddRange(IEnumerable<GridRow> rows)
        {
            foreach (GridRow row in rows)
                Items.Add(row);
            panel.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            panel.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            panel.Changed();
        }
    }

    public class GridPanel
    {
        internal GridPanel(SuperGridControl owner)
        {
            Owner = owner;
            Rows = new GridRowCollection(this);
        }

        internal SuperGridControl Owner { get; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridRowCollection Rows { get; }
        /// <summary>
        /// UseAlternateColumnStyle, like InfoImageAlignment, FilterExprColors and LicenseKey, is
        /// kept but never read by this stub.
        /// </summary>
        public bool UseAlternateColumnStyle { get; set; }
        public GridLines GridLines { get; set; } = GridLines.Both;
        public bool MultiSelect { get; set; } = true;
        public SelectionGranularity SelectionGranularity { get; set; }
        public bool ShowRowHeaders { get; set; } = true;
        public bool UseAlternateRowStyle { get; set; }

        /// <summary>A new row for this grid, not yet added to Rows.</summary>
        public GridRow NewRow()
        {
            return new GridRow();
        }

        internal void Changed()
        {
            Owner.Rebuild();
        }
    }

    /// <summary>
    /// Unlike SuperGrid, which paints its own grid, this shows the model through a read-only
    /// DataGridView that Rebuild clears and refills from PrimaryGrid. The view stays empty until
    /// the handle exists, and each refill drops the current selection.
    /// </summary>
    public class SuperGridControl : Control
    {
        private readonly DataGridView view = new DataGridView();

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel(this);
            view.Dock = DockStyle.Fill;
            view.ReadOnly = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.AllowUserToResizeRows = false;
            view.CellContentClick += View_CellContentClick;
            view.DoubleClick += (s, e) => BeginInvoke(new Action(() => OnDoubleClick(e)));
            Controls.Add(view);
        }

        public GridPanel PrimaryGrid { get; }
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
        public string LicenseKey { get; set; }

        /// <summary>The row holding the current cell.</summary>
        public GridRow ActiveRow
        {
            get { return view.CurrentRow?.Tag as GridRow; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            view.DefaultCellStyle.Font = Font;
            view.ColumnHeadersDefaultCellStyle.Font = Font;
            view.RowTemplate.Height = Font.Height + 8;
            view.ColumnHeadersHeight = Font.Height + 8;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            view.BackgroundColor = BackColor;
        }

        // Column and grid settings are read when the control is shown; row changes show at once.
        internal void Rebuild()
        {
            if (!IsHandleCreated)
                return;
            GridPanel p = PrimaryGrid;
            view.Rows.Clear();
            view.Columns.Clear();
            foreach (GridColumn col in p.Columns)
            {
                DataGridViewColumn c = col.IsButton ? (DataGridViewColumn)new DataGridViewButtonColumn() : new DataGridViewTextBoxColumn();
                c.Name = col.Name;
                c.HeaderText = col.HeaderText;
                c.Width = Math.Max(c.MinimumWidth, col.Width);
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (col.AutoSizeMode == ColumnAutoSizeMode.Fill)
                {
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    c.FillWeight = Math.Max(1, col.FillWeight);
                }
                c.DefaultCellStyle.Alignment = ToContentAlignment(col.CellStyles.Default.Alignment);
                view.Columns.Add(c);
            }
            view.RowHeadersVisible = p.ShowRowHeaders;
            view.MultiSelect = p.MultiSelect;
            view.SelectionMode = p.SelectionGranularity == SelectionGranularity.Row ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            view.CellBorderStyle = p.GridLines == GridLines.Horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
                : p.GridLines == GridLines.Vertical ? DataGridViewCellBorderStyle.SingleVertical
                : p.GridLines == GridLines.Both ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
            view.AlternatingRowsDefaultCellStyle.BackColor = p.UseAlternateRowStyle ? Color.FromArgb(240, 244, 250) : Color.Empty;
            foreach (GridRow row in p.Rows)
            {
                int i = view.Rows.Add(p.Columns.Select(c => row[c.Name].Value).ToArray());
                view.Rows[i].Tag = row;
            }
        }

        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= PrimaryGrid.Columns.Count)
                return;
            GridColumn col = PrimaryGrid.Columns[e.ColumnIndex];
            var row = view.Rows[e.RowIndex].Tag as GridRow;
            var button = col.EditControl as GridButtonXEditControl;
            // Raised after the grid's own mouse handling, since the handlers may rebuild the rows.
            if (row != null && button != null)
                BeginInvoke(new Action(() => button.RaiseClick(row[col.Name])));
        }

        private static DataGridViewContentAlignment ToContentAlignment(Alignment a)
        {
            // A combination keeps its last (lowest placed) part, e.g. TopLeft|MiddleCenter shows as MiddleCenter.
            int v = (int)a, bit = 0;
            for (int b = 1; b <= v && b > 0; b <<= 1)
                if ((v & b) != 0)
                    bit = b;
            return (DataGridViewContentAlignment)bit;
        }
    }
}
