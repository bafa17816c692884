#pragma warning disable IdentifierTypo // Allow misspelled identifier

using AngleSharp.Text;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using Obsalin;
using Obsalin.Shared;
using Sunny.UI;
using System;
using System.Linq;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using Z.ExtensionMethods;


namespace Obsalin
{
    public partial class FrmGarriNex : FrmWithCallBack
    {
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

            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }
        void ShowBtnContinue()
        {
            BtnContinue.Visible = false;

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
                var filterUrls = Session.Cfg.FilterUrls.Split("␃", StringSplitOptions.None);
                Browser.InitFilterUrl(filterUrls, CoreWebView2WebResourceContext.All);
            }
        }
    }
}
