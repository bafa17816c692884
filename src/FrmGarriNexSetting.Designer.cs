using Newtonsoft.Json;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmGarriNexSetting
    {
        /// <summary>
        /// A copy of the settings, edited in the grid; the caller takes it when the dialog closes with OK.
        /// </summary>
        public AppSettings Settings { get; }

        public FrmGarriNexSetting(AppSettings cfg)
        {
            Settings = JsonConvert.DeserializeObject<AppSettings>(JsonConvert.SerializeObject(cfg));
            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = Settings };
            Controls.Add(grid);
            grid.BringToFront();
            Text = "Settings";
            ClientSize = new System.Drawing.Size(420, 480);
        }
    }
}
