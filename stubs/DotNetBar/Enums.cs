// Plain stand-in for DevComponents DotNetBar: the enum values the forms' Designer files set.
namespace DevComponents.DotNetBar
{
    /// <summary>
    /// DotNetBar's eDotNetBarStyle has further members such as Office2003 and Metro, and a Designer
    /// file naming one of them does not compile here.
    /// </summary>
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Windows7 }

    public enum eButtonColor { Office2007WithBackground, BlueWithBackground, OrangeWithBackground }

    public enum eSymbolSet { Awesome, Material }

    public enum eCornerType { Default, Square }

    public enum eBorderType { None, SingleLine }

    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText, ButtonFaceDisabled }

    public enum ePropertyGridHelpType { None, Panel }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnAutoSizeMode { NotSet, None, Fill }

    public enum GridLines { None, Horizontal, Vertical, Both }

    public enum SelectionGranularity { Cell, Row }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    /// <summary>Cell content alignment; the values match System.Drawing.ContentAlignment.</summary>
    [System.Flags]
    public enum Alignment
    {
        NotSet = 0,
        TopLeft = 1,
        TopCenter = 2,
        TopRight = 4,
        MiddleLeft = 16,
        MiddleCenter = 32,
        MiddleRight = 64,
        BottomLeft = 256,
        BottomCenter = 512,
        BottomRight = 1024
    }
}
