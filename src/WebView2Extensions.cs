using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin.Shared
{
    public static class WebView2Extensions
    {
        /// <summary>
        /// Once the browser's core has started, answers requests to the given URLs with 403 and shows the
        /// browser; until then it stays hidden, and a core that fails to start is reported.
        /// </summary>
        public static void InitFilterUrl(this WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
            browser.CoreWebView2InitializationCompleted += (sender, e) =>
            {
                if (!e.IsSuccess)
                {
                    App.Debug(e.InitializationException.Message, "Browser");
                    return;
                }
                foreach (var url in urls)
                {
                    browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
                }
                browser.CoreWebView2.WebResourceRequested += (s, args) =>
                    args.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
                browser.Visible = true;
            };
        }
    }
}
