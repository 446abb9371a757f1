// Plain stand-in for the IPAddressControlLib control: IPAddressControl is a TextBox holding the dotted address as its Text.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }

        public bool AutoHeight
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }
    }
}
