// Stand-in for Sunny.UI's UIEditForm (not served on NuGet): an edit dialog with OK and Cancel buttons.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
