/*
 * Runs the panel as a separate server process for the tests and gives each test a cookie-holding
 * client for it. The fixture picks a free port, starts the server through start.sh, waits until a
 * page answers, and kills the process on dispose. Browser then sends GET requests and form posts
 * as a signed-in user, scraping anti-forgery tokens when asked.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Panel.Tests;

/// <summary>Starts the panel with the README's start command on a free port, and stops it.</summary>
public class PanelFixture : IDisposable
{
    /// <summary>
    /// From a tests/bin/&lt;configuration&gt;/&lt;framework&gt;/ output folder, four levels up
    /// reach the folder above tests, where start.sh and web/ are expected.
    /// </summary>
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
    private readonly Process process;
    public Uri BaseUri { get; }

    public PanelFixture()
    {
        // Port 0 makes the OS choose a free port, and the listener is stopped again so the server
        // can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        BaseUri = new Uri($"http://127.0.0.1:{port}/");
        process = Process.Start(new ProcessStartInfo("bash", $"{Root}/start.sh {port}") { RedirectStandardOutput = true, RedirectStandardError = true });
        using var client = new HttpClient();
        // Polls the setup page, which answers without sign-in, once a second. A failed connection
        // surfaces from .Result as an AggregateException and is retried while tries is below 120;
        // the 121st failure escapes and fails the fixture.
        for (var tries = 0; ; tries++)
        {
            try
            {
                if (client.GetAsync(BaseUri + "Auth/ResetIntialConfig").Result.IsSuccessStatusCode) break;
            }
            catch (AggregateException) when (tries < 120)
            {
            }
            Thread.Sleep(1000);
        }
    }

    /// <summary>A browser's worth of cookies, signed in (through the sign-in stand-in's cookie) as the user named.</summary>
    public Browser As(string userName = null) => new Browser(BaseUri, userName);

    public void Dispose()
    {
        // Sends SIGTERM to the bash process, then waits up to 30 seconds for it to end.
        Process.Start("kill", $"-TERM {process.Id}").WaitForExit();
        process.WaitForExit(30000);
    }
}

/// <summary>
/// Every class marked with the panel collection shares one fixture instance, created before the
/// first test and disposed after the last.
/// </summary>
[CollectionDefinition("panel")]
public class PanelCollection : ICollectionFixture<PanelFixture>
{
}

public class Browser
{
    private readonly HttpClient client;

    public Browser(Uri baseUri, string userName)
    {
        var cookies = new CookieContainer();
        if (userName != null) cookies.Add(baseUri, new Cookie("PanelSignIn", userName));
        // Redirects are not followed, so tests can read the Location header, and the container
        // keeps any cookies the server sets.
        client = new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false }) { BaseAddress = baseUri, Timeout = TimeSpan.FromMinutes(2) };
    }

    public HttpResponseMessage Get(string url, bool ajax = false)
    {
        var request = new HttpRequestMessage(HttpMethod.Get, url);
        // The header marks an ajax call, which the panel answers with partials that have no
        // <html>.
        if (ajax) request.Headers.Add("X-Requested-With", "XMLHttpRequest");
        return client.Send(request);
    }

    public string Page(string url, bool ajax = false)
    {
        var response = Get(url, ajax);
        var text = response.Content.ReadAsStringAsync().Result;
        // The body serves as the failure message, so a server error page shows in the test output.
        Assert.True(response.IsSuccessStatusCode, text);
        return text;
    }

    /// <summary>Posts the fields as a form does (a field may repeat); with tokenFrom, the anti-forgery token of that page too.</summary>
    public string Post(string url, string tokenFrom = null, params (string Name, string Value)[] fields)
    {
        var all = fields.ToList();
        if (tokenFrom != null)
        {
            // Fetches the page with this browser's cookies and scrapes the hidden token; the
            // anti-forgery cookie that page sets stays in the container to pair with it.
            all.Add(("__RequestVerificationToken", Regex.Match(Page(tokenFrom), "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value));
        }
        // A list of pairs, unlike a dictionary, lets a field repeat.
        var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new FormUrlEncodedContent(all.Select(f => new KeyValuePair<string, string>(f.Name, f.Value))) };
        // Every post is sent as ajax, so answers come back as partials or JSON.
        request.Headers.Add("X-Requested-With", "XMLHttpRequest");
        var response = client.Send(request);
        var text = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.IsSuccessStatusCode, text);
        return text;
    }
}
