// Stand-in for the central distribution API (RFC-W02-AGENT): GET /v1/update-check answers one
// update offer (with the versions to purge and the maintenance window it is given), GET
// /packages/<version>.msi serves its package. The package is a stand-in MSI
// (WixToolset.Dtf.WindowsInstaller.StandInPackage) signed with a certificate whose subject is the
// pinned signer; its VeltaTraService.exe is a small script that answers the WS100 version
// endpoint (GET / → {"Version": ...}) on the loopback port.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using WixToolset.Dtf.WindowsInstaller;

namespace DistributionApi;

public sealed class DistributionApiStandIn : IDisposable
{
    public const string SignerSubject =
        "CN=ZALVOTRA-Group S.à r.l., O=ZALVOTRA-Group S.à r.l., L=Sampleville, S=Sample-Canton, C=LU";

    private readonly HttpListener _listener = new();
    private readonly string _offer;
    private readonly string _packagePath;
    private readonly string _sha256;
    private readonly bool _urgent;
    private readonly string[] _purgeVersions;
    private readonly (string Start, string End)? _window;

    /// <param name="offer">Version offered.</param>
    /// <param name="answersVersion">Version the packaged service reports (differs to simulate a bad build).</param>
    /// <param name="purgeVersions">Versions the agent is told to purge.</param>
    /// <param name="window">Daily maintenance window (HH:mm, machine time); none: the agent takes its default.</param>
    public DistributionApiStandIn(int port, string folder, string offer, string answersVersion, string upgradeCode,
        int ws100Port, bool urgent, string[]? purgeVersions = null, (string Start, string End)? window = null)
    {
        _offer = offer;
        _urgent = urgent;
        _purgeVersions = purgeVersions ?? [];
        _window = window;
        Directory.CreateDirectory(folder);
        _packagePath = Path.Combine(folder, offer + ".msi");
        File.Delete(_packagePath); // a restart signs its package anew
        using var key = RSA.Create(2048);
        var request = new CertificateRequest(SignerSubject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var signer = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        StandInPackage.Write(_packagePath,
            new Dictionary<string, string>
            {
                ["ProductCode"] = Guid.NewGuid().ToString("B").ToUpperInvariant(),
                ["UpgradeCode"] = upgradeCode,
                ["ProductVersion"] = offer,
            },
            new Dictionary<string, byte[]> { ["VeltaTraService.exe"] = Encoding.UTF8.GetBytes(ServiceScript(answersVersion, ws100Port)) },
            signer);
        _sha256 = Convert.ToHexStringLower(SHA256.HashData(File.ReadAllBytes(_packagePath)));
        _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        _listener.Start();
        _ = Task.Run(ServeAsync);
    }

    /// <summary>Requests received, for the log.</summary>
    public List<string> Requests { get; } = [];

    /// <summary>A WS100 stand-in script: answers GET / with its version on 127.0.0.1:port.</summary>
    public static string ServiceScript(string version, int port) =>
        "#!/bin/sh\nexec python3 -c '\nimport http.server\nclass H(http.server.BaseHTTPRequestHandler):\n" +
        "    def do_GET(s):\n" +
        $"        b=b\"{{\\\"Version\\\":\\\"{version}\\\"}}\"\n" +
        "        s.send_response(200); s.send_header(\"Content-Type\",\"application/json\"); s.send_header(\"Content-Length\",str(len(b))); s.end_headers(); s.wfile.write(b)\n" +
        "    def log_message(s,*a): pass\n" +
        $"http.server.HTTPServer((\"127.0.0.1\",{port}),H).serve_forever()'\n";

    private async Task ServeAsync()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); }
            catch (Exception e) when (e is HttpListenerException or ObjectDisposedException) { return; }
            var path = context.Request.Url!.AbsolutePath;
            lock (Requests) Requests.Add(path);
            var response = context.Response;
            if (path == "/v1/update-check")
            {
                var installed = context.Request.QueryString["installedVersion"] ?? "";
                var available = installed != _offer;
                var body = JsonSerializer.SerializeToUtf8Bytes(new
                {
                    contractVersion = "1.0",
                    updateAvailable = available,
                    reason = available ? "newer" : "up-to-date",
                    manifestRevision = "rev-" + _offer,
                    installedVersion = installed,
                    target = available ? new
                    {
                        version = _offer,
                        packageUrl = $"{context.Request.Url.GetLeftPart(UriPartial.Authority)}/packages/{_offer}.msi",
                        sha256 = _sha256,
                        sizeBytes = new FileInfo(_packagePath).Length,
                    } : null,
                    maintenanceWindow = _window is { } window ? new { start = window.Start, end = window.End } : null,
                    flags = new { killSwitch = false, excluded = false, urgent = _urgent, purgeVersions = _purgeVersions },
                    polling = new { intervalSeconds = 600, jitterSeconds = 0, activeIntervalSeconds = 60 },
                });
                response.ContentType = "application/json";
                await response.OutputStream.WriteAsync(body);
            }
            else if (path == $"/packages/{_offer}.msi")
            {
                await response.OutputStream.WriteAsync(await File.ReadAllBytesAsync(_packagePath));
            }
            else
            {
                response.StatusCode = 404;
            }
            response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}
