using VeltaTra.Updater.Domain;
using VeltaTra.Updater.Infrastructure.Windows;

namespace VeltaTra.Updater.Abstractions;

/// <summary>
/// Reads the installed product entry and the version folders on disk.
/// </summary>
public interface IVersionInventory
{
    Task<InstalledProduct?> GetInstalledAsync(UpgradeCode upgradeCode, CancellationToken ct);
    IReadOnlyList<AgentVersionOnDisk> EnumerateBackOfficeVersions(DataDir dataDir);
}

/// <summary>
/// Version is a plain string, unlike the VersionIdentity in AgentVersionOnDisk, so comparing the
/// two needs a conversion.
/// </summary>
public sealed record InstalledProduct(
    Guid ProductCode,
    string Version,
    string InstallLocation);

public sealed record AgentVersionOnDisk(
    VersionIdentity Version,
    string FolderPath);
