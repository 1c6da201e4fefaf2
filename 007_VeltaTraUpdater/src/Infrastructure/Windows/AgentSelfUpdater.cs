/*
 * Handles the agent's own upgrade: it picks the newest agent folder under the updater installs
 * folder that is newer than the running version. It points the current junction at that folder and
 * the service ImagePath at the executable through the junction, then asks the host to stop.
 * RepairJunction points current back at the running version's folder when the link is missing or
 * dangling.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Infrastructure.Windows;

/// <summary>
/// Auto-mise a jour : une version plus recente de l'agent sous updater\installs devient
/// updater\current, l'ImagePath du service de l'agent y pointe, puis l'agent s'arrete.
/// </summary>
public sealed class AgentSelfUpdater : IAgentSelfUpdater
{
    public const string AgentExecutable = "VeltaTra.Updater.exe";

    private readonly IInstallLayout _layout;
    private readonly IServiceControl _serviceControl;
    private readonly IHostApplicationLifetime _lifetime;
    private readonly AgentOptions _options;
    private readonly ILogger<AgentSelfUpdater> _logger;

    public AgentSelfUpdater(IInstallLayout layout, IServiceControl serviceControl, IHostApplicationLifetime lifetime,
        IOptions<AgentOptions> options, ILogger<AgentSelfUpdater> logger)
    {
        _layout = layout;
        _serviceControl = serviceControl;
        _lifetime = lifetime;
        _options = options.Value;
        _logger = logger;
    }

    /// <summary>
    /// Skips unparsable folder names and folders without the executable, then keeps the highest
    /// version, or null. Example: running 2.0 with folders 1.9, 2.1 and 2.3, where 2.3 has no
    /// executable, gives 2.1.
    /// </summary>
    public AgentVersionOnDisk? FindNewerThan(VersionIdentity running)
        => _layout.ListVersionFolders(_options.UpdaterInstallsFolder)
            .Where(folder => folder.Version is { } version && version.CompareTo(running) > 0
                && _layout.HasExecutable(folder, AgentExecutable))
            .OrderByDescending(folder => folder.Version!.Value)
            .Select(folder => new AgentVersionOnDisk(folder.Version!.Value, folder.Path))
            .FirstOrDefault();

    public Task ApplyAndStopAsync(AgentVersionOnDisk version, CancellationToken cancellationToken)
    {
        // RepointJunction throws when the executable is missing, so the ImagePath is not changed
        // in that case.
        _layout.RepointJunction(_options.UpdaterCurrentJunction, version.FolderPath, AgentExecutable);
        _serviceControl.SetImagePath(_options.UpdaterServiceName, Path.Combine(_options.UpdaterCurrentJunction, AgentExecutable));
        _logger.LogWarning("updater\\current designe {Version} : l'agent s'arrete.", version.Version.Raw);
        // StopApplication only requests shutdown; the returned task is already complete.
        _lifetime.StopApplication();
        return Task.CompletedTask;
    }

    public void RepairJunction(VersionIdentity running)
    {
        var target = _layout.GetJunctionTarget(_options.UpdaterCurrentJunction);
        // Nothing is done when current resolves to an existing directory, or when the running
        // version has no raw text to name a folder.
        if ((target is not null && Directory.Exists(target)) || running.Raw is null) return;
        var folder = Path.Combine(_options.UpdaterInstallsFolder, running.Raw);
        // Sans dossier pour la version qui tourne, il n'y a rien vers quoi reparer.
        if (!File.Exists(Path.Combine(folder, AgentExecutable))) return;
        _layout.RepointJunction(_options.UpdaterCurrentJunction, folder, AgentExecutable);
        _logger.LogWarning("updater\\current repare vers {Version}.", running.Raw);
    }
}
