using System.Net.NetworkInformation;
using VeltaTra.Updater.Abstractions;

namespace VeltaTra.Updater.Infrastructure.Windows;

/// <summary>Attend qu'aucun processus n'ecoute plus sur le port (table des ecoutes TCP).</summary>
public sealed class TcpPortProbe : IPortProbe
{
    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(500);

    public async Task<bool> WaitUntilFreeAsync(int port, TimeSpan timeout, CancellationToken cancellationToken)
    {
        var deadline = DateTime.UtcNow + timeout;
        while (IsListening(port))
        {
            if (DateTime.UtcNow >= deadline) return false;
            await Task.Delay(PollInterval, cancellationToken);
        }
        return true;
    }

    private static bool IsListening(int port)
        => IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(endpoint => endpoint.Port == port);
}

/// <summary>WS100 ne publie pas le nombre de ses requetes en cours : inconnu.</summary>
public sealed class UnpublishedActiveRequestsProbe : IActiveRequestsProbe
{
    public Task<int?> CountAsync(CancellationToken cancellationToken) => Task.FromResult<int?>(null);
}
