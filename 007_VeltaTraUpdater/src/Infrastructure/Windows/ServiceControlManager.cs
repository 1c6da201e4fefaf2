/*
 * Drives Windows services through sc.exe. Each state read runs "sc query" and parses the STATE and
 * WIN32_EXIT_CODE lines. Stop and start send the command, then poll every 500 ms until the wanted
 * state or the deadline. SetImagePath throws on a nonzero sc exit, while TrySendCommand only
 * reports success. The ready-to-stop signal is a named global event that is opened only if it
 * already exists.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using VeltaTra.Updater.Abstractions;

namespace VeltaTra.Updater.Infrastructure.Windows;

/// <summary>
/// Le gestionnaire de services Windows par sc.exe : etat et code de sortie (query), arret,
/// demarrage, ImagePath (config binPath=), commandes personnalisees (control).
/// </summary>
public sealed partial class ScServiceControl : IServiceControl, ISafeStopChannel
{
    /// <summary>Jalon « pret a s'arreter » que WS100 possede et libere en partant.</summary>
    public const string ReadyToStopEventName = @"Global\VeltaTra.ReadyToStop";

    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(500);
    private readonly ILogger<ScServiceControl> _logger;

    public ScServiceControl(ILogger<ScServiceControl> logger) => _logger = logger;

    public ServiceState GetState(string serviceName) => Query(serviceName).State;

    public ServiceStopCause GetStopCause(string serviceName)
    {
        var (state, exitCode) = Query(serviceName);
        // A null exit code, when the line is missing, is not 0 and counts as Unexpected, the same
        // as 1067.
        if (state != ServiceState.Stopped) return ServiceStopCause.NotStopped;
        // 0 : arrete sur demande ; 1067 et autres : le processus s'est termine de lui-meme.
        return exitCode == 0 ? ServiceStopCause.Requested : ServiceStopCause.Unexpected;
    }

    public async Task<bool> StopAsync(string serviceName, TimeSpan timeout, CancellationToken cancellationToken)
    {
        if (GetState(serviceName) == ServiceState.Stopped) return true;
        // The exit code of "sc stop" is ignored; only the polled state decides. The same timeout
        // bounds both sc and the wait, so the call can take nearly twice as long.
        await ProcessRunner.RunAsync("sc", ["stop", serviceName], timeout, cancellationToken);
        return await WaitForAsync(serviceName, ServiceState.Stopped, timeout, cancellationToken);
    }

    public async Task<bool> StartAsync(string serviceName, TimeSpan timeout, CancellationToken cancellationToken)
    {
        if (GetState(serviceName) == ServiceState.Running) return true;
        var (exitCode, output) = await ProcessRunner.RunAsync("sc", ["start", serviceName], timeout, cancellationToken);
        // A null code, from a timeout or a missing sc, also fails here and is logged with the
        // output.
        if (exitCode is not 0)
        {
            _logger.LogError("sc start {Service} : {Output}", serviceName, output.Trim());
            return false;
        }
        return await WaitForAsync(serviceName, ServiceState.Running, timeout, cancellationToken);
    }

    public void SetImagePath(string serviceName, string imagePath)
    {
        var (exitCode, output) = ProcessRunner.Run("sc", "config", serviceName, "binPath=", imagePath);
        if (exitCode is not 0)
            throw new InvalidOperationException($"sc config {serviceName} : {output.Trim()}");
    }

    /// <summary>
    /// The command goes as its decimal text; true only when sc exits with 0.
    /// </summary>
    public bool TrySendCommand(string serviceName, int command)
        => ProcessRunner.Run("sc", "control", serviceName, command.ToString()).ExitCode is 0;

    public IReadyToStopSignal? TryOpenReadyToStop()
    {
        try
        {
            // False when the service has not created the event, meaning it offers no prepared
            // stop.
            return EventWaitHandle.TryOpenExisting(ReadyToStopEventName, out var handle) ? new ReadyToStopEvent(handle) : null;
        }
        catch (PlatformNotSupportedException)
        {
            // Pas d'evenements nommes hors de Windows : le service n'offre pas d'arret prepare.
            return null;
        }
    }

    private async Task<bool> WaitForAsync(string serviceName, ServiceState wanted, TimeSpan timeout, CancellationToken cancellationToken)
    {
        var deadline = DateTime.UtcNow + timeout;
        while (DateTime.UtcNow < deadline)
        {
            if (GetState(serviceName) == wanted) return true;
            await Task.Delay(PollInterval, cancellationToken);
        }
        // A last check after the deadline counts a state reached during the final delay.
        return GetState(serviceName) == wanted;
    }

    private (ServiceState State, int? ExitCode) Query(string serviceName)
    {
        var (exitCode, output) = ProcessRunner.Run("sc", "query", serviceName);
        // A failed or timed-out query gives Unknown with no exit code.
        if (exitCode is not 0) return (ServiceState.Unknown, null);
        var state = StateLine().Match(output);
        var win32 = ExitCodeLine().Match(output);
        // "STATE : 4 RUNNING" gives Running by casting the number, and "WIN32_EXIT_CODE : 1067
        // (0x42b)" gives 1067.
        return (state.Success ? (ServiceState)int.Parse(state.Groups[1].Value) : ServiceState.Unknown,
            win32.Success ? int.Parse(win32.Groups[1].Value) : null);
    }

    [GeneratedRegex(@"STATE\s*:\s*(\d+)")]
    private static partial Regex StateLine();

    [GeneratedRegex(@"WIN32_EXIT_CODE\s*:\s*(\d+)")]
    private static partial Regex ExitCodeLine();

    /// <summary>
    /// Owns the opened handle; disposing the signal releases it.
    /// </summary>
    private sealed class ReadyToStopEvent(EventWaitHandle handle) : IReadyToStopSignal
    {
        public bool Wait(TimeSpan timeout) => handle.WaitOne(timeout);
        public void Dispose() => handle.Dispose();
    }
}
