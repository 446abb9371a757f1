// Plain stand-in for DevComponents DotNetBar: the simple controls (LabelX, PanelEx, TextBoxX, ComboBoxEx, ProgressBarX, RichTextBoxEx).
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Of Style, this stub draws only a single-line border, in the system's dark control
            // colour; DotNetBar's PanelEx also paints the style's back colours and its border
            // colour.
            if (Style.Border == eBorderType.SingleLine)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
    }

    public class RichTextBoxEx : RichTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }
        // The colour of the progress text here; the bar itself keeps its own colour.
        public new Color ForeColor { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        // The Designer makes it owner-drawn, so the items are drawn here as plain text.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Color fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, fore,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
