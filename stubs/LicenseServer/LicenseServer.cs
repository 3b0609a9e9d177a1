// Stand-in for the licence and update server, which can't be had here. It serves the paths of the
// launcher's server URLs (the launcher reaches it through its HTTP proxy setting): the version
// endpoint answers the latest version id it was started with, and every licence call is refused.
// It never accepts a key, a device or a session, whatever it is sent.
using System.IO;
using System.Net;
using System.Text;

namespace LicenseServer;

public sealed class LicenseServer : IDisposable
{
    private readonly HttpListener listener = new();
    private readonly int latestVersionId;

    /// <summary>
    /// Listens on the port for any host name, since the launcher's requests keep their own host.
    /// </summary>
    public LicenseServer(int port, int latestVersionId)
    {
        this.latestVersionId = latestVersionId;
        listener.Prefixes.Add($"http://*:{port}/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    private void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception ex) when (ex is HttpListenerException or ObjectDisposedException or InvalidOperationException)
            {
                return;
            }
            try
            {
                using HttpListenerResponse response = context.Response;
                (int status, string body) = Answer(context.Request.HttpMethod, context.Request.Url!.AbsolutePath);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                response.StatusCode = status;
                response.ContentType = "application/json";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex) when (ex is ObjectDisposedException or HttpListenerException or IOException)
            {
                // The listener already answered a malformed request, or the client went away.
            }
        }
    }

    /// <summary>
    /// The trial status is a refusal the launcher shows as such (a trial only for payment); the
    /// other licence calls are refused outright with a status no key can pass.
    /// </summary>
    private (int, string) Answer(string method, string path) => (method, path) switch
    {
        ("GET", "/v1/versionId") => (200, $"{{\"versionId\":{latestVersionId}}}"),
        ("POST", "/v1/devstatus") => (200, "{\"status\":\"payment_needed\",\"remainingSeconds\":0}"),
        ("POST", "/v1/key/activation") or ("GET", "/v1/licence/full") or ("GET", "/v1/licence/light-status")
            or ("POST", "/v1/sessions/new-lease") or ("POST", "/v1/sessions/refresh-lease") or ("POST", "/v1/sessions/close-lease")
            => (403, "{\"status\":\"nokey\"}"),
        _ => (404, "{\"status\":\"unknown\"}")
    };

    public void Dispose()
    {
        listener.Close();
    }

    /// <summary>
    /// Arguments: the latest version id to announce (the launcher's own, 9, by default) and the
    /// port (8977 by default). Runs until it is stopped.
    /// </summary>
    public static void Main(string[] args)
    {
        int latest = args.Length > 0 ? int.Parse(args[0]) : 9;
        int port = args.Length > 1 ? int.Parse(args[1]) : 8977;
        using LicenseServer server = new(port, latest);
        Console.WriteLine($"Licence server stand-in on port {port}, latest version {latest}");
        Thread.Sleep(Timeout.Infinite);
    }
}
