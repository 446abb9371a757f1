// Plain stand-in for DevComponents DotNetBar: MetroForm is a plain Form.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : Form
    {
    }
}
