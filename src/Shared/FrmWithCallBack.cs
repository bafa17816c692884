using System.Windows.Forms;

namespace Obsalin.Shared
{
    /// <summary>
    /// Base of the program's main windows.
    /// </summary>
    public class FrmWithCallBack : Form
    {
    }
}
