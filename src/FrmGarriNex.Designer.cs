namespace Obsalin
{
    partial class FrmGarriNex
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.Category = new System.Windows.Forms.ComboBox();
            this.LimitResults = new System.Windows.Forms.NumericUpDown();
            this.SaveToList = new System.Windows.Forms.ComboBox();
            this.BtnAddList = new System.Windows.Forms.Button();
            this.BtnRefreshList = new System.Windows.Forms.Button();
            this.BtnOtherOptions = new System.Windows.Forms.Button();
            this.BtnActions = new System.Windows.Forms.Button();
            this.BtnProses = new System.Windows.Forms.Button();
            this.BtnContinue = new System.Windows.Forms.Button();
            this.BtnExportToExcel = new System.Windows.Forms.Button();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new System.Windows.Forms.Label();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.Browser = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.Result = new Obsalin.LeadGrid();
            // 
            // panelTop
            // 
            this.panelTop.AutoSize = true;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.Category, this.LimitResults, this.SaveToList, this.BtnAddList, this.BtnRefreshList, this.BtnOtherOptions,
            this.BtnActions, this.BtnProses, this.BtnContinue, this.BtnExportToExcel, this.Progres, this.Waiting});
            // 
            // LimitResults
            // 
            this.LimitResults.Maximum = 1000000;
            this.LimitResults.Minimum = 1;
            this.LimitResults.ValueChanged += new System.EventHandler(this.LimitResults_ValueChanged);
            // 
            // Buttons
            // 
            this.BtnAddList.Text = "Add list";
            this.BtnRefreshList.Text = "Refresh";
            this.BtnOtherOptions.Text = "Settings";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            this.BtnActions.Text = "Actions";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            this.BtnExportToExcel.AutoSize = true;
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.Visible = false;
            this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // 
            // Progres
            // 
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.AutoSize = true;
            this.Waiting.Text = "Waiting...";
            this.Waiting.Visible = false;
            // 
            // Timers
            // 
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            this.timerSaveSetting.Interval = 10000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // Browser
            // 
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Result
            // 
            this.Result.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Result.Height = 200;
            this.Result.ReadOnly = true;
            this.Result.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // FrmGarriNex
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Result);
            this.Controls.Add(this.panelTop);
            this.Text = "GarriNex";
            this.Load += new System.EventHandler(this.FrmGarriNex_Load);
        }

        private System.Windows.Forms.FlowLayoutPanel panelTop;
        internal System.Windows.Forms.ComboBox Category;
        internal System.Windows.Forms.NumericUpDown LimitResults;
        internal System.Windows.Forms.ComboBox SaveToList;
        internal System.Windows.Forms.Button BtnAddList;
        internal System.Windows.Forms.Button BtnRefreshList;
        internal System.Windows.Forms.Button BtnOtherOptions;
        internal System.Windows.Forms.Button BtnActions;
        internal System.Windows.Forms.Button BtnProses;
        internal System.Windows.Forms.Button BtnContinue;
        internal System.Windows.Forms.Button BtnExportToExcel;
        internal System.Windows.Forms.ProgressBar Progres;
        internal System.Windows.Forms.Label Waiting;
        internal System.Windows.Forms.Timer TimerWaiting;
        internal System.Windows.Forms.Timer timerSaveSetting;
        internal System.Windows.Forms.Timer timerSaveToDb;
        internal Microsoft.Web.WebView2.WinForms.WebView2 Browser;
        internal Obsalin.LeadGrid Result;
    }
}
