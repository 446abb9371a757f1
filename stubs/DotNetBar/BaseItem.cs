// Plain stand-in for DevComponents DotNetBar: menu and tab items (BaseItem, ButtonItem).
using System;
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Plain item data; Click fires only through RaiseClick.
    /// </summary>
    public class BaseItem
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public bool GlobalItem { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
    }
}
