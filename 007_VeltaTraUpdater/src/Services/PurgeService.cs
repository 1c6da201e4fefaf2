/*
 * Removes installed versions according to a PurgePlan built from the version folders on disk and
 * the registered products of the configured upgrade family. The plan's findings are logged, with a
 * warning if it removes the rollback target. The planned products are then uninstalled in order,
 * and the planned folders are deleted. A success or an unknown product counts as removed. A busy
 * installer stops the remaining uninstalls, and other failures are logged and skipped. Once these
 * steps finish, the plan is returned to the caller.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Services;

/// <summary>
/// Purge des versions installees : desinstalle par msiexec les produits retenus par le plan,
/// puis supprime les dossiers qui n'ont aucun produit enregistre.
/// </summary>
public sealed class PurgeService
{
    private readonly IPackageInstaller _installer;
    private readonly IInstalledProductRegistry _registry;
    private readonly IInstallLayout _layout;
    private readonly ILogger<PurgeService> _logger;
    private readonly AgentOptions _options;

    public PurgeService(IPackageInstaller installer, IInstalledProductRegistry registry, IInstallLayout layout,
        IOptions<AgentOptions> options, ILogger<PurgeService> logger)
    {
        _installer = installer;
        _registry = registry;
        _layout = layout;
        _logger = logger;
        _options = options.Value;
    }

    /// <summary>
    /// <paramref name="current"/> et <paramref name="previous"/> (ce qui tournait, ce qui etait
    /// leve) et <paramref name="carriesActiveAgent"/> (la version qui porte l'agent actif) sont
    /// transmis au plan de purge.
    /// </summary>
    public async Task<PurgePlan> RunAsync(VersionIdentity? current, VersionIdentity? previous,
        VersionIdentity? carriesActiveAgent, IReadOnlyList<string> requestedVersions, CancellationToken cancellationToken)
    {
        // Without a parseable UpgradeCode the registry cannot be queried, so an empty plan is
        // returned and nothing on disk is touched.
        if (!Guid.TryParse(_options.ProductCode.UpgradeCode, out var upgradeCode))
        {
            _logger.LogError("UpgradeCode illisible : aucune purge n'est tentee.");
            return new PurgePlan();
        }

        var folders = _layout.ListVersionFolders(_options.InstallsFolder);
        var registered = _registry.EnumerateFamily(upgradeCode);
        var plan = PurgePlan.Build(folders, registered, current, previous, carriesActiveAgent, requestedVersions);

        foreach (var finding in plan.Findings)
            _logger.LogWarning("Purge : {What} — {Code}.", finding.What, finding.Code);
        if (plan.RemovesRollbackTarget)
            _logger.LogWarning("La purge demandee emporte la cible du retour arriere : plus aucun retour possible apres ceci.");

        foreach (var item in plan.Uninstall)
        {
            // Cancellation is checked before each uninstall starts, so a cancelled run does not
            // begin the next product.
            cancellationToken.ThrowIfCancellationRequested();
            // The msi-x- prefix keeps uninstall logs apart from the msi- install logs of the same
            // version.
            var logPath = Path.Combine(_options.LogsFolder, $"msi-x-{item.Version}.log");
            var result = await _installer.UninstallAsync(item.ProductCode, logPath, cancellationToken);
            // UnknownProduct is logged the same way as a successful uninstall.
            if (result.IsSuccess || result.Outcome == MsiOutcome.UnknownProduct)
                _logger.LogInformation("Purge : {Version} retiree ({Reason}).", item.Version, item.Reason);
            else if (result.Outcome == MsiOutcome.AnotherInstallRunning)
            {
                // On reprendra la purge au prochain cycle.
                _logger.LogInformation("Purge de {Version} reportee : une autre installation tourne.", item.Version);
                // break ends only the uninstall loop; folder deletion below still runs in this
                // call.
                break;
            }
            else
                _logger.LogError("Purge de {Version} en echec (code {Code}) : {LogPath}.",
                    item.Version, result.ExitCode, result.LogPath);
        }

        // Folders are deleted after the uninstalls, and a locked folder is left for a later cycle
        // without stopping the others.
        foreach (var folder in plan.DeleteFolders)
            TryDeleteFolder(folder);

        return plan;
    }

    private void TryDeleteFolder(string path)
    {
        try
        {
            // recursive: true removes the folder together with everything under it.
            Directory.Delete(path, recursive: true);
            _logger.LogInformation("Purge : dossier {Path} supprime (aucun produit enregistre).", path);
        }
        catch (IOException exception)
        {
            _logger.LogWarning(exception, "Purge : dossier {Path} verrouille, report au prochain cycle.", path);
        }
        catch (UnauthorizedAccessException exception)
        {
            _logger.LogWarning(exception, "Purge : dossier {Path} verrouille, report au prochain cycle.", path);
        }
    }
}
