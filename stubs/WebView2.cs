// Stand-in for the Edge WebView2 browser, a renderer that does not run on Linux. It keeps the
// request filters it is given and, for a navigation whose URL matches one, raises
// WebResourceRequested; a request that a handler answered is not loaded. It draws the address it
// shows and whether it was blocked, and no more.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>
        /// Completes at once and ignores the environment, unlike WebView2, which creates its
        /// browser process asynchronously.
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            CoreWebView2 = CoreWebView2 ?? new CoreWebView2(this);
            return Task.FromResult(0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (CoreWebView2?.Source != null)
                TextRenderer.DrawText(e.Graphics, CoreWebView2.Source + (CoreWebView2.Blocked ? "  (blocked)" : "  (loaded)"), Font, ClientRectangle, ForeColor);
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All }

    public class CoreWebView2
    {
        private readonly Control view;
        private readonly List<Regex> filters = new List<Regex>();

        internal CoreWebView2(Control view) { this.view = view; }

        internal bool Blocked { get; private set; }
        public string Source { get; private set; }
        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext)
        {
            filters.Add(new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$"));
        }

        public void Navigate(string uri)
        {
            var args = new CoreWebView2WebResourceRequestedEventArgs { Request = new CoreWebView2WebResourceRequest { Uri = uri } };
            if (filters.Any(f => f.IsMatch(uri)))
                WebResourceRequested?.Invoke(this, args);
            Source = uri;
            Blocked = args.Response != null;
            view.Invalidate();
        }
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
        {
            // Content, reason phrase and headers are dropped; the real response carries them.
            return new CoreWebView2WebResourceResponse { StatusCode = statusCode };
        }
    }

    public class CoreWebView2WebResourceRequest
    {
        public string Uri { get; internal set; }
    }

    public class CoreWebView2WebResourceResponse
    {
        public int StatusCode { get; set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequest Request { get; internal set; }
        public CoreWebView2WebResourceResponse Response { get; set; }
    }
}
