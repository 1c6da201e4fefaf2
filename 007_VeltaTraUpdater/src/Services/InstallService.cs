/*
 * Moves an update cycle that is in the Installing state, with a target and a downloaded file, to
 * its next state through UpdateStateMachine. If the target version folder already exists with its
 * executable, installation is skipped. Otherwise the package is verified again, the installer runs
 * into the install root with a per-version log, and each installer outcome is mapped to a busy,
 * deferred or failed transition. A reported success counts only once the version becomes visible
 * in the installs folder. The version running before the switch is then passed on as the previous
 * one.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Services;

public sealed class InstallService
{
    private readonly IPackageInstaller _installer;
    private readonly IPackageVerifier _verifier;
    private readonly IInstalledProductRegistry _registry;
    private readonly IInstallLayout _layout;
    private readonly IInstalledVersionReader _installedVersionReader;
    private readonly TimeProvider _timeProvider;
    private readonly ILogger<InstallService> _logger;
    private readonly AgentOptions _options;

    public InstallService(IPackageInstaller installer, IPackageVerifier verifier,
        IInstalledProductRegistry registry, IInstallLayout layout, IInstalledVersionReader installedVersionReader,
        IOptions<AgentOptions> options, TimeProvider timeProvider, ILogger<InstallService> logger)
    {
        _installer = installer;
        _verifier = verifier;
        _registry = registry;
        _layout = layout;
        _installedVersionReader = installedVersionReader;
        _timeProvider = timeProvider;
        _logger = logger;
        _options = options.Value;
    }

    /// <summary>
    /// Cycles in any other state, or without a target or downloaded file, come back unchanged, so
    /// the method only acts on a cycle that is ready to install.
    /// </summary>
    public async Task<UpdateCycle> RunAsync(UpdateCycle cycle, CancellationToken cancellationToken)
    {
        if (cycle.State != AgentState.Installing || cycle.Target is null || cycle.DownloadedFile is null)
            return cycle;
        // A single timestamp is taken up front and shared by every transition below, whichever
        // path returns.
        var now = _timeProvider.GetUtcNow();
        var target = cycle.Target;

        // La version est deja posee (par un cycle precedent, avant un redemarrage, par exemple) :
        // inutile de relancer msiexec, on passe directement a la bascule.
        if (IsVisible(target.Version))
        {
            _logger.LogInformation("{Version} est deja posee : aucune installation, on passe directement a la bascule.",
                target.Version);
            // When ReadPrevious returns null, a PreviousInfo with version 0.0.0 and no product
            // code is passed instead. Here and below, if the transition result carries no cycle,
            // the input cycle is returned.
            return UpdateStateMachine.OnInstalled(cycle, ReadPrevious() ?? new PreviousInfo { Version = "0.0.0" }, now).Cycle ?? cycle;
        }

        // The package is checked again right before installing, against the expected size, SHA-256
        // and pinned signer subject, so a file altered after download is not handed to the
        // installer.
        var verified = await _verifier.VerifyAsync(cycle.DownloadedFile, target.SizeBytes, target.Sha256,
            _options.PinnedSignerSubject, cancellationToken);
        if (!verified.IsOk)
        {
            var error = VerificationService.ErrorFor(verified.Outcome);
            _logger.LogError("Paquet {Version} REFUSE a la porte de msiexec ({Error}) : {Detail}. Il avait passe la verification : il a donc change depuis, ou ce n'est plus le meme.",
                target.Version, error, verified.Detail);
            // The refused file is removed so a later cycle cannot reuse it; a failed deletion is
            // only logged by TryDelete.
            TryDelete(cycle.DownloadedFile);
            return UpdateStateMachine.OnInstallFailed(cycle, error, now).Cycle ?? cycle;
        }

        // The log name carries the target version, so version 2.4.1 logs to msi-2.4.1.log in
        // LogsFolder, and a retry of that version uses the same path.
        var logPath = Path.Combine(_options.LogsFolder, $"msi-{target.Version}.log");
        var result = await _installer.InstallAsync(cycle.DownloadedFile, _options.InstallRoot, logPath, cancellationToken);

        // A busy installer goes to OnInstallBusy, while a timeout or a missing session goes to
        // OnInstallDeferred with its own reason; any other non-success outcome is treated as a
        // failure.
        if (result.Outcome == MsiOutcome.AnotherInstallRunning)
            return UpdateStateMachine.OnInstallBusy(cycle, now).Cycle ?? cycle;

        if (result.Outcome == MsiOutcome.TimedOut)
            return UpdateStateMachine.OnInstallDeferred(cycle, "msiexec-timeout", now).Cycle ?? cycle;

        if (result.Outcome == MsiOutcome.NoSession)
            return UpdateStateMachine.OnInstallDeferred(cycle, "msiexec-no-session", now).Cycle ?? cycle;

        if (!result.IsSuccess)
            return UpdateStateMachine.OnInstallFailed(cycle, "msiexec-failed", now).Cycle ?? cycle;

        if (!IsVisible(target.Version))
        {
            // msiexec dit oui mais le dossier n'y est pas : on ne bascule JAMAIS sur un dossier
            // introuvable, meme si l'installeur a declare un succes.
            _logger.LogError("msiexec a reussi mais {Version} n'est pas visible dans {Installs}.",
                target.Version, _options.InstallsFolder);
            return UpdateStateMachine.OnInstallFailed(cycle, "install-not-visible", now).Cycle ?? cycle;
        }

        // The previous version is read only after the new folder is confirmed, and is passed to
        // OnInstalled together with the cycle.
        var previous = ReadPrevious();
        _logger.LogInformation("{Version} posee a cote de {Previous} : pret a basculer.",
            target.Version, previous?.Version ?? "(aucune)");
        return UpdateStateMachine.OnInstalled(cycle, previous ?? new PreviousInfo { Version = "0.0.0" }, now).Cycle ?? cycle;
    }

    /// <summary>
    /// IOException and UnauthorizedAccessException are caught and logged as warnings, so a locked
    /// or protected file does not turn a refused package into an exception from RunAsync; other
    /// exception types still propagate.
    /// </summary>
    private void TryDelete(string path)
    {
        try
        {
            if (File.Exists(path))
                File.Delete(path);
        }
        catch (IOException exception)
        {
            _logger.LogWarning(exception, "Paquet refuse impossible a supprimer : {Path}.", path);
        }
        catch (UnauthorizedAccessException exception)
        {
            _logger.LogWarning(exception, "Paquet refuse impossible a supprimer : {Path}.", path);
        }
    }

    /// <summary>
    /// A version is visible only when its folder is listed and contains VeltaTraService.exe.
    /// Folders with an unparsed version never match, and an unparsable requested version matches
    /// nothing.
    /// </summary>
    private bool IsVisible(string version)
    {
        // The first folder whose parsed version is SameAs the requested one is taken, and only
        // that folder is checked for the executable; the requested version is reparsed for each
        // candidate.
        var folder = _layout.ListVersionFolders(_options.InstallsFolder)
            .FirstOrDefault(candidate => candidate.Version is { } parsed
                && VersionIdentity.TryParse(version, out var wanted)
                && parsed.SameAs(wanted));
        return folder is not null && _layout.HasExecutable(folder, "VeltaTraService.exe");
    }

    /// <summary>
    /// Ce qui tourne actuellement, avec son code produit (la cle du retour arriere).
    /// Une version sans cle (portable, copiee a la main) reste retournable.
    /// </summary>
    private PreviousInfo? ReadPrevious()
    {
        var installed = _installedVersionReader.Read();
        if (installed is null) return null;
        // productCode stays null when the configured UpgradeCode is not a GUID, the effective
        // version does not parse, or no registered product of the family has the same version.
        Guid? productCode = null;
        if (Guid.TryParse(_options.ProductCode.UpgradeCode, out var upgradeCode)
            && VersionIdentity.TryParse(installed.Effective, out var version))
        {
            productCode = _registry.EnumerateFamily(upgradeCode)
                .FirstOrDefault(p => VersionIdentity.TryParse(p.Version, out var registered) && registered.SameAs(version))
                ?.ProductCode;
        }
        // Version is the folder name, not the effective version string that was used for the
        // registry match.
        return new PreviousInfo { Version = installed.FolderName, ProductCode = productCode };
    }
}
