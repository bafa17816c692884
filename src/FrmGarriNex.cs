/*
 * Collects seller contact leads for a saved list of targets and keeps all progress in a JSON
 * session file, so a run can be stopped and resumed later. The constructor restores that session.
 * BtnProses or BtnContinue call SetProcessStarted, which starts a chain: GetDetail handles one
 * target and then arms TimerWaiting, and each tick calls GetDetail again. The chain ends in
 * SetProcessEnded when no unprocessed target remains or the result limit is reached.
 * Session.ListIds records which targets are done, and NextTarget and the progress bar both read
 * it.
 */
#pragma warning disable IdentifierTypo // Allow misspelled identifier

using Microsoft.Web.WebView2.Core;
using MiniExcelLibs;
using Newtonsoft.Json;
using Obsalin.Shared;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Z.ExtensionMethods;


namespace Obsalin
{
    public partial class FrmGarriNex : FrmWithCallBack
    {
        /// <summary>
        /// Both values are read once from the application config when the type is first used, and
        /// every instance shares them.
        /// </summary>
        internal static string MarketAddress = ConfigurationManager.AppSettings["MarketAddress"];
        internal static string SessionFile = ConfigurationManager.AppSettings["SessionFile"];
        private readonly Random random = new Random();
        internal AppSession Session;

        public FrmGarriNex()
        {
            InitializeComponent();
            // A missing session file gives a fresh, empty session. A saved session may have been
            // written while a run was active, so IsProcessing is reset to keep the form from
            // thinking it is still running.
            Session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession("", "", new AppSettings());
            Session.IsProcessing = false;
            Result.Datas.AddRange(Session.Results);
            Session.SetData(Result.Datas, Session.Logs);
            Result.RefreshDatas();
            LimitResults.Value = Session.TargetLimit;
            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            // Continue is offered only when the last run was a detail run and at least one target
            // is still missing from ListIds.
            BtnContinue.Visible = Session.LastProcess == "DETAIL" && NextTarget() != null;
        }

        private async void FrmGarriNex_Load(object sender, EventArgs e)
        {
            Waiting.Visible = true;
            // CoreWebView2 is null until this await completes, so the filter setup and the
            // navigation must come after it.
            await Browser.EnsureCoreWebView2Async();
            SetFilterUrl();
            Browser.CoreWebView2.Navigate(MarketAddress);
            HideWaiting();
        }

        private void SaveSession(bool updateTime)
        {
            if (updateTime)
                Session.LastUpdate = DateTime.UtcNow;
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        private LeadTarget NextTarget()
        {
            // This scans in target order and returns the first target not yet processed, whether
            // it succeeded or failed before, or null when all are done.
            return Session.Targets.FirstOrDefault(t => !Session.ListIds.Contains(t.Id));
        }

        private async void GetDetail()
        {
            var target = NextTarget();
            // The limit counts every row in Result.Datas, including rows restored or kept from
            // earlier runs. With a limit of 10 and 10 rows already present, the run ends at once.
            if (target == null || Result.Datas.Count >= Session.TargetLimit)
            {
                SetProcessEnded();
                return;
            }
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var user = JsonConvert.DeserializeObject<OlxUser>(await client.DownloadStringTaskAsync(MarketAddress + "/api/users/" + target.SellerId));
                    // When IsSaveOnlyHasPhone is set, a user with a null or empty phone is skipped
                    // but still counted as processed.
                    if (!Session.Cfg.IsSaveOnlyHasPhone || !string.IsNullOrEmpty(user.data.phone))
                    {
                        Result.Datas.Add(new Lead { SellerId = user.data.id, Name = user.data.name, Phone = user.data.phone, TargetId = target.Id });
                        Result.RefreshDatas();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the download, the JSON parse or the field access is logged here and
                // does not stop the run.
                Session.Logs.Add(new Log { Time = DateTime.UtcNow, Message = target.SellerId + ": " + ex.Message });
            }
            // The target is marked done even after a failure, so NextTarget moves past it and it
            // is not retried.
            Session.ListIds.Add(target.Id);
            ProgressStep();
            // Stopping during the await clears IsProcessing, so the next request is not scheduled.
            if (!Session.IsProcessing)
                return;
            Waiting.Visible = true;
            // The upper bound of Random.Next is exclusive, so the +1 makes the maximum reachable.
            // With a minimum of 3 and a maximum of 5, the wait is 3, 4 or 5 seconds, which is 3000
            // to 5000 ms.
            TimerWaiting.Interval = random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1) * 1000;
            TimerWaiting.Start();
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            // HideWaiting stops the timer, so each arming fires only once before GetDetail arms it
            // again.
            HideWaiting();
            GetDetail();
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(true);
        }

        private void LimitResults_ValueChanged(object sender, EventArgs e)
        {
            Session.TargetLimit = (int)LimitResults.Value;
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            // The button toggles. While a run is active, it cancels the pending wait and ends the
            // run.
            if (Session.IsProcessing)
            {
                HideWaiting();
                SetProcessEnded();
                return;
            }
            Session.LastProcess = "DETAIL";
            // A new run starts from scratch. Continue skips this step and keeps ListIds and the
            // existing results.
            Session.ListIds.Clear();
            Result.Datas.Clear();
            Result.RefreshDatas();
            SetProcessStarted();
        }

        private void BtnContinue_Click(object sender, EventArgs e)
        {
            SetProcessStarted();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmGarriNexSetting(Session.Cfg))
            {
                // The settings are replaced and saved only when the dialog returns OK.
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                Session.Cfg = frm.Settings;
                SaveSession(true);
            }
        }

        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = "leads.xlsx" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ExportToExcel(dialog.FileName);
            }
        }

        internal void ExportToExcel(string path)
        {
            MiniExcel.SaveAs(path, Result.Datas, overwriteFile: true);
        }

        private void SetProcessEnded()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;

            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;

            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;

            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            // The time is set here directly, and the save below leaves it unchanged.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }
        void SetProcessStarted()
        {
            BtnContinue.Visible = false;

            // Only a detail run is started. For any other LastProcess value, only the Continue
            // button is hidden.
            if (Session.LastProcess == "DETAIL")
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                Progres.Maximum = Session.Targets.Count;
                // The progress bar resumes from the targets already done. With 50 targets and 20
                // in ListIds, it starts at 20 of 50.
                Progres.Value = Session.Targets.Count(t => Session.ListIds.Contains(t.Id));
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;

                GetDetail();
            }
        }
        void ProgressStep()
        {
            Progres.Value += 1;
        }

        void HideWaiting()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }
        void SetFilterUrl()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // Empty entries are kept because of StringSplitOptions.None. The whole array goes
                // to InitFilterUrl for every resource context.
                var filterUrls = Session.Cfg.FilterUrls.Split("␃", StringSplitOptions.None);
                Browser.InitFilterUrl(filterUrls, CoreWebView2WebResourceContext.All);
            }
        }
    }
}
