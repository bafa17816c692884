using Microsoft.Web.WebView2.Core;
using MiniExcelLibs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class GarriNexTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public GarriNexTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "api", "users"));
            FrmGarriNex.SessionFile = Path.Combine(dir, "session.json");
            // Sellers are read from files under this folder, e.g. seller 101 from api/users/101 as
            // written by Profile.
            FrmGarriNex.MarketAddress = new Uri(dir).AbsoluteUri;
            // Lets awaits in the form resume on this thread, which Pump drives with DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // Calls to Open inside asserts leave forms open; they are closed before the folder
            // goes.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Directory.Delete(dir, true);
        }

        private void Profile(int id, string phone)
        {
            var json = JsonConvert.SerializeObject(new { data = new { id, name = "Seller " + id, phone } });
            File.WriteAllText(Path.Combine(dir, "api", "users", id.ToString()), json);
        }

        private static FrmGarriNex Open(Action<AppSession> setup = null)
        {
            if (setup != null)
            {
                // Equal minimum and maximum fix the wait between profile requests at one value.
                var session = new AppSession("t", "t", new AppSettings { IntervalDetailMin = 1, IntervalDetailMax = 1 });
                setup(session);
                // Written before the form is built, since the form reads this file on startup.
                File.WriteAllText(FrmGarriNex.SessionFile, JsonConvert.SerializeObject(session));
            }
            var form = new FrmGarriNex();
            form.Show();
            Pump(() => !form.Waiting.Visible);
            return form;
        }

        private static void Pump(Func<bool> done)
        {
            // Gives up after 30 seconds, and the assert then fails the test.
            var until = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private static void AddTargets(AppSession session, params int[] sellerIds)
        {
            session.Targets.AddRange(sellerIds.Select(id => new LeadTarget { Id = "t" + id, SellerId = id.ToString() }));
        }

        [Fact]
        public void RunListsLeadsLogsMissingProfilesAndSkipsThoseWithoutPhone()
        {
            Profile(101, "+84901");
            Profile(103, null);
            Profile(104, "+84904");
            // 102 has no profile file, so it is logged; 103 has no phone, so it is skipped.
            var form = Open(s => { AddTargets(s, 101, 102, 103, 104); s.Cfg.IsSaveOnlyHasPhone = true; s.IsProcessing = true; });

            form.BtnProses.PerformClick();
            Assert.Equal("Stop", form.BtnProses.Text);
            Pump(() => !form.Session.IsProcessing);

            Assert.Equal(new[] { "101:t101", "104:t104" }, form.Result.Datas.Select(l => l.SellerId + ":" + l.TargetId));
            Assert.Contains("102", form.Session.Logs.Single().Message);
            Assert.True(form.BtnExportToExcel.Visible);
            // Progress counts every target, including the missing and skipped ones.
            Assert.Equal(4, form.Progres.Value);
            Assert.Equal(DateTimeKind.Utc, form.Session.LastUpdate.Kind);
            var saved = JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(FrmGarriNex.SessionFile));
            Assert.Equal(4, saved.ListIds.Count);
            Assert.Equal(2, saved.Results.Count);
        }

        [Fact]
        public void StopThenContinueAfterRestartResumesWhereItStopped()
        {
            Profile(101, "+84901");
            Profile(102, "+84902");
            Profile(103, "+84903");
            var form = Open(s => AddTargets(s, 101, 102, 103));
            form.BtnProses.PerformClick();
            // Stops once the first lead is in, so two targets remain for Continue.
            Pump(() => form.Result.Datas.Count == 1);
            form.BtnProses.PerformClick();
            Assert.False(form.Session.IsProcessing || form.TimerWaiting.Enabled);
            form.Close();

            // With no setup, the new form reuses the session the closed form saved.
            form = Open();
            Assert.True(form.BtnContinue.Visible);
            form.BtnContinue.PerformClick();
            Pump(() => !form.Session.IsProcessing);

            Assert.Equal(new[] { 101, 102, 103 }, form.Result.Datas.Select(l => l.SellerId));
            // A finished run leaves nothing to continue.
            Assert.False(Open().BtnContinue.Visible);
        }

        [Fact]
        public void FilterUrlsBlockOnlyMatchingNavigations()
        {
            // Two patterns: shop.example/blocked/1 matches the second, ads.example/x the first,
            // item/1 neither.
            var form = Open(s => s.Cfg.FilterUrls = "http://ads.example/*␃*/blocked/*");
            var codes = new List<int>();
            // Added after the form's own handler, so the response is already set.
            form.Browser.CoreWebView2.WebResourceRequested += (sender, e) => codes.Add(e.Response.StatusCode);

            form.Browser.CoreWebView2.Navigate("http://shop.example/blocked/1");
            form.Browser.CoreWebView2.Navigate("http://shop.example/item/1");
            form.Browser.CoreWebView2.Navigate("http://ads.example/x");

            Assert.Equal(new[] { 403, 403 }, codes);
        }

        [Fact]
        public void SettingsAreKeptWithOkAndDroppedWithCancel()
        {
            var form = Open();
            EditSettings(form, 9, dialog => dialog.AcceptButton);
            EditSettings(form, 20, dialog => dialog.CancelButton);

            Assert.Equal(9, form.Session.Cfg.IntervalDetailMax);
            // A new form reads the saved session: 9 was kept and 20 was dropped.
            Assert.Equal(9, Open().Session.Cfg.IntervalDetailMax);
        }

        private static void EditSettings(FrmGarriNex form, int intervalDetailMax, Func<Form, IButtonControl> button)
        {
            // Queued because PerformClick below blocks until the modal dialog closes.
            form.BeginInvoke(new Action(() =>
            {
                var dialog = Application.OpenForms.OfType<FrmGarriNexSetting>().Single();
                dialog.Settings.IntervalDetailMax = intervalDetailMax;
                button(dialog).PerformClick();
            }));
            form.BtnOtherOptions.PerformClick();
        }

        [Fact]
        public void ExportWritesOneRowPerLead()
        {
            var form = Open();
            form.Result.Datas.Add(new Lead { SellerId = 7, Name = "Seven", Phone = "+847", TargetId = "a7" });
            form.Result.Datas.Add(new Lead { SellerId = 8, Name = "Eight", TargetId = "a8" });
            var path = Path.Combine(dir, "leads.xlsx");

            form.ExportToExcel(path);

            // Comparing serialized JSON checks every property in order, including the missing
            // phone.
            Assert.Equal(JsonConvert.SerializeObject(form.Result.Datas), JsonConvert.SerializeObject(MiniExcel.Query<Lead>(path)));
        }

        [Fact]
        public void UserPayloadLoadsImagesLowercasePincodeAndLocationArray()
        {
            // 5000000001 exceeds the int range, and Json.NET matches "pincode" to Pincode ignoring
            // case.
            var user = JsonConvert.DeserializeObject<OlxUser>(@"{""data"":{""id"":5,""images"":[{""id"":5000000001,""url"":""u""}],
                ""showroom_address"":{""pincode"":""700000""},""locations"":[{""city"":""HCM""}]}}");

            Assert.Equal(5000000001, user.data.images.Single().id);
            Assert.Equal("700000", user.data.showroom_address.Pincode);
            Assert.Equal("HCM", (string)((JArray)user.data.locations)[0]["city"]);
        }
    }
}
