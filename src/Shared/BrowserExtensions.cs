using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin.Shared
{
    public static class BrowserExtensions
    {
        /// <summary>
        /// Blocks every request whose URL matches one of the patterns: it is answered with 403 and not loaded.
        /// </summary>
        public static void InitFilterUrl(this WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
            foreach (var url in urls)
                browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
            browser.CoreWebView2.WebResourceRequested += (sender, e) =>
                e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }
    }
}
