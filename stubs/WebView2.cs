// Stand-in for the WebView2 WinForms control and its CoreWebView2 (Microsoft.Web.WebView2), whose
// Edge runtime cannot run under Mono. It shows the address or text it was given, and answers the
// outerHTML script by fetching the page over HTTP, returning the HTML JSON-encoded as WebView2 does.
// Only the members the project calls are here.
using System.Net.Http;
using System.Text.Json;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public sealed class CoreWebView2
    {
        private static readonly HttpClient Client = new();
        private readonly WinForms.WebView2 owner;

        internal CoreWebView2(WinForms.WebView2 owner) => this.owner = owner;

        public void Navigate(string uri) => owner.Source = new Uri(uri);

        public void NavigateToString(string htmlContent)
        {
            owner.Source = new Uri("about:blank");
            owner.Text = htmlContent;
        }

        public async Task<string> ExecuteScriptAsync(string javaScript)
        {
            if (javaScript != "document.documentElement.outerHTML;") return "null";
            if (!owner.Source.IsAbsoluteUri || owner.Source.Scheme == "about") return JsonSerializer.Serialize(owner.Text);
            return JsonSerializer.Serialize(await Client.GetStringAsync(owner.Source).ConfigureAwait(true));
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private Uri source = new("about:blank");

        public CoreWebView2 CoreWebView2 { get; private set; }

        public Uri Source
        {
            get => source;
            set
            {
                source = value;
                Text = value.ToString();
            }
        }

        public Task EnsureCoreWebView2Async()
        {
            CoreWebView2 ??= new CoreWebView2(this);
            return Task.CompletedTask;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.Black, TextFormatFlags.WordBreak);
        }
    }
}
