using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using DistributionApi;
using Microsoft.Data.Sqlite;
using VeltaTra.Updater.Domain;
using VeltaTra.Updater.Infrastructure.Windows;
using VeltaTra.Updater.Services;
using WixToolset.Dtf.WindowsInstaller;
using Xunit;
using ZALVOTRA.WS100.Environments;

namespace VeltaTra.Updater.Tests;

/// <summary>
/// One update cycle through the agent's own host against the distribution, msiexec and SCM
/// stand-ins; WS100 is the stand-in script the package carries, on a loopback port.
/// </summary>
public class UpdateCycleTests
{
    [Fact]
    public async Task Offer_is_downloaded_verified_installed_switched_and_committed()
    {
        var (cycle, current, answered, _) = await RunCycleAsync(offer: "1.1.0.0", answers: "1.1.0.0");
        Assert.Equal(AgentState.Committed, cycle.State);
        Assert.Equal("1.0.0.0", cycle.Previous!.Version);
        Assert.Equal("1.1.0.0", current);
        Assert.Equal("1.1.0.0", answered);
    }

    [Fact]
    public async Task Wrong_version_after_the_switch_rolls_back_to_the_previous_one()
    {
        var (cycle, current, answered, _) = await RunCycleAsync(offer: "1.2.0.0", answers: "9.9.9.9");
        Assert.Equal(AgentState.RolledBack, cycle.State);
        Assert.Equal(AgentErrors.HealthWrongVersion, cycle.LastError);
        Assert.Equal("rev-1.2.0.0", cycle.RollbackDoneForRevision);
        Assert.Equal("1.0.0.0", current);
        Assert.Equal("1.0.0.0", answered);
    }

    [Fact]
    public async Task Offered_purge_uninstalls_the_version_left_behind()
    {
        var (cycle, _, _, installed) = await RunCycleAsync(offer: "1.3.0.0", answers: "1.3.0.0", purge: ["1.0.0.0"]);
        Assert.Equal(AgentState.Committed, cycle.State);
        Assert.Equal(["1.3.0.0", "1.3.0.0"], installed);
    }

    /// <summary>Installed: the version folders left, then the versions registered.</summary>
    private static async Task<(UpdateCycle Cycle, string? Current, string? Answered, string?[] Installed)> RunCycleAsync(
        string offer, string answers, string[]? purge = null)
    {
        using var root = new TestRoot();
        // Two free loopback ports, one for the service script and one for the distribution API.
        int wsPort = FreePort(), apiPort = FreePort();
        // Process-wide environment settings, each naming a folder under this root, set before any
        // sc call or ProductDatabase use.
        Environment.SetEnvironmentVariable("SCM_STANDIN_ROOT", Path.Combine(root.Path, "scm"));
        Environment.SetEnvironmentVariable("WINDOWS_INSTALLER_STANDIN", Path.Combine(root.Path, "msi"));
        var v1 = Path.Combine(root.Installs, "1.0.0.0");
        Directory.CreateDirectory(v1);
        File.WriteAllText(Path.Combine(v1, "VeltaTraService.exe"), DistributionApiStandIn.ServiceScript("1.0.0.0", wsPort));
        ProductDatabase.Register(new(Guid.NewGuid().ToString("B"), Ws100Environment.UpgradeCode, "1.0.0.0", v1));
        // current is a link to the version folder, and GetJunctionTarget reads it back after the
        // cycle.
        Directory.CreateSymbolicLink(root.Current, v1);
        // One ConfigWebService row with Port set to wsPort and HTTP active, handed to the agent as
        // Agent:Ws100ConfigDb. Pooling is off so closing the connection releases the file.
        var configDb = Path.Combine(root.Path, "Configuration.sqlite");
        using (var connection = new SqliteConnection($"Data Source={configDb};Pooling=False"))
        {
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = "CREATE TABLE ConfigWebService (Address TEXT, Port INTEGER, PortHttps INTEGER, IsHttpActivate INTEGER, IsHttpsActivate INTEGER);" +
                "INSERT INTO ConfigWebService VALUES ('+', $port, 0, 1, 0);";
            command.Parameters.AddWithValue("$port", wsPort);
            command.ExecuteNonQuery();
        }

        // The service's binary path goes through current, so retargeting the link changes which
        // version it runs.
        Sc("create", "VeltaTra", "binPath=", Path.Combine(root.Current, "VeltaTraService.exe"));
        Sc("start", "VeltaTra");
        try
        {
            await WaitListeningAsync(wsPort);
            using var api = new DistributionApiStandIn(apiPort, Path.Combine(root.Path, "dist"), offer, answers,
                Ws100Environment.UpgradeCode, wsPort, urgent: true, purge);
            using var host = root.BuildHost(new()
            {
                ["Agent:DistributionBaseUrl"] = $"http://127.0.0.1:{apiPort}",
                ["Agent:Ws100ConfigDb"] = configDb,
                ["Agent:HealthAttempts"] = "2",
                ["Agent:HealthTimeoutSeconds"] = "2",
            });
            // Reconciliation runs first, and its Corrected result is passed into the runner's
            // single tick.
            var reconciled = (await host.Get<ReconciliationService>().RunAsync(default)).Corrected;
            var (cycle, _) = await host.Get<UpdateCycleRunner>().TickAsync(reconciled, default);
            // Keeps only the last segment of the link target, which is the version folder name.
            var current = Path.GetFileName(new JunctionInstallLayout().GetJunctionTarget(root.Current));
            using var http = new HttpClient();
            // Asks the running service on wsPort for its Version, so the result shows what is
            // actually serving after a switch or rollback.
            var answered = System.Text.Json.JsonDocument.Parse(await http.GetStringAsync($"http://127.0.0.1:{wsPort}/"))
                .RootElement.GetProperty("Version").GetString();
            // Folder names come first and registered versions after, in one array.
            return (cycle, current, answered, [.. Directory.GetDirectories(root.Installs).Select(Path.GetFileName),
                .. ProductDatabase.All().Select(r => r.ProductVersion)]);
        }
        finally
        {
            // Stops the service even when a step throws, before root's disposal deletes the
            // folder.
            Sc("stop", "VeltaTra");
        }
    }

    private static void Sc(params string[] arguments)
    {
        // Output is redirected and drained before waiting, so sc cannot block on a full pipe.
        using var process = Process.Start(new ProcessStartInfo("sc", arguments) { RedirectStandardOutput = true })!;
        process.StandardOutput.ReadToEnd();
        process.WaitForExit();
    }

    private static int FreePort()
    {
        // Port 0 lets the system pick a free port, which is read back and then released.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private static async Task WaitListeningAsync(int port)
    {
        // Up to 50 connection attempts 100 ms apart, about five seconds. If none succeeds it
        // returns quietly and later steps fail instead.
        for (var i = 0; i < 50; i++)
        {
            try
            {
                using var client = new TcpClient();
                await client.ConnectAsync(IPAddress.Loopback, port);
                return;
            }
            catch (SocketException)
            {
                await Task.Delay(100);
            }
        }
    }
}
