using VeltaTra.Updater.Domain;
using VeltaTra.Updater.Infrastructure.Windows;

namespace VeltaTra.Updater.Abstractions;

public sealed record MsiResult(MsiOutcome Outcome, int ExitCode, string? LogPath = null)
{
    /// <summary>
    /// RebootRequired also counts as success, so check Outcome rather than IsSuccess to detect a
    /// pending reboot.
    /// </summary>
    public bool IsSuccess => Outcome is MsiOutcome.Succeeded or MsiOutcome.RebootRequired;
}

public interface IMsiInstaller
{
    /// <summary>
    /// Installs the MSI for the given license and endpoint within the given timeout.
    /// </summary>
    Task<MsiResult> InstallAsync(MsiPath msiPath, LicenseKey lk, Ws100Endpoint endpoint, TimeSpan timeout, CancellationToken ct);
}
