using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The grid of leads; Datas is the list it shows.
    /// </summary>
    public class LeadGrid : DataGridView
    {
        public List<Lead> Datas { get; } = new List<Lead>();

        /// <summary>
        /// Shows Datas again after it changed.
        /// </summary>
        public void RefreshDatas()
        {
            DataSource = null;
            DataSource = Datas;
        }
    }
}
