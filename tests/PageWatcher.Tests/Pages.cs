// A small HTTP server on 127.0.0.1 serving pages that a test sets and changes between runs.
using System.Net;
using System.Net.Sockets;
using System.Text;

internal sealed class Pages : IDisposable
{
    private readonly HttpListener listener = new();
    /// <summary>
    /// Keyed by path without the leading slash. Each entry holds the body bytes, Content-Type and
    /// Last-Modified time served for that path. Set replaces an entry in place, so a test can
    /// change a page between runs.
    /// </summary>
    internal readonly Dictionary<string, (byte[] Body, string Type, DateTime Modified)> Served = [];

    internal Pages()
    {
        // Binding a TcpListener to port 0 lets the system pick a free port. The probe is then
        // stopped so the HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Root = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        listener.Prefixes.Add(Root);
        listener.Start();
        _ = Task.Run(Serve);
    }

    internal string Root { get; }

    internal void Set(string path, string html, string type = "text/html; charset=utf-8", Encoding encoding = null, DateTime? modified = null) =>
        Served[path] = ((encoding ?? Encoding.UTF8).GetBytes(html), type, modified ?? new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc));

    /// <summary>
    /// Serves one request at a time until the listener is closed, at which point GetContextAsync
    /// throws and the loop ends. HEAD gets the same headers, Content-Length included, with no body,
    /// and an unknown path gets 404.
    /// </summary>
    private async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); } catch (Exception) { return; }
            var path = context.Request.Url.AbsolutePath.TrimStart('/');
            if (Served.TryGetValue(path, out var page))
            {
                context.Response.ContentType = page.Type;
                context.Response.Headers["Last-Modified"] = page.Modified.ToString("r");
                context.Response.ContentLength64 = page.Body.Length;
                if (context.Request.HttpMethod != "HEAD") context.Response.OutputStream.Write(page.Body, 0, page.Body.Length);
            }
            else
                context.Response.StatusCode = 404;
            context.Response.Close();
        }
    }

    public void Dispose() => listener.Close();
}
