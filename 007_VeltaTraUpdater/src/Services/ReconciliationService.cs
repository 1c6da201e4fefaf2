using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Services;

/// <summary>
/// Le rapprochement, au demarrage du service : on ne repart pas d'un hypothetique etat interne qui aurait et reinterprete le monde
/// exterieur, on repart de la verite du disque (P6).  Apres un crash ou une coupure de courant, le chemin <c>current</c> peut
/// encore designer une version que le raccourci <see cref="VeltaTra.Updater.Abstractions.IInstalledProductRegistry"/> sait
/// desinstallee — et inversement.  On juge d'abord le toit, puis ce que le disque dit de lui.
/// </summary>
public sealed class ReconciliationService
{
    private readonly IStateStore _stateStore;
    private readonly IInstallLayout _layout;
    private readonly IInstalledProductRegistry _registry;
    private readonly AgentOptions _options;
    private readonly TimeProvider _timeProvider;
    private readonly ILogger<ReconciliationService> _logger;

    /// <summary>Compose le service.</summary>
    public ReconciliationService(IStateStore stateStore, IInstallLayout layout, IInstalledProductRegistry registry,
        IOptions<AgentOptions> options, TimeProvider timeProvider, ILogger<ReconciliationService> logger)
    {
        _stateStore = stateStore;
        _layout = layout;
        _registry = registry;
        _options = options.Value;
        _timeProvider = timeProvider;
        _logger = logger;
    }

    /// <summary>Rapproche l'etat de fait du disque : constats dans les journaux, etat ecrit seulement quand il change.</summary>
    public async Task<ReconciliationReport> RunAsync(CancellationToken cancellationToken)
    {
        var now = _timeProvider.GetUtcNow();
        var findings = new List<Finding>();

        var cycle = await _stateStore.LoadAsync(cancellationToken);
        if (cycle is null)
        {
            findings.Add(new Finding(FindingKind.VersionStateDrift, "Aucun etat exploitable : l'agent repart du disque.", FindingAction.Informational));
            // Fresh cycle id: the first 8 of the 32 hex digits of a new GUID in "N" format.
            cycle = UpdateCycle.Fresh(Guid.NewGuid().ToString("N")[..8], now);
        }

        // The order is fixed. The junction is judged first, then the announced self-update, then
        // the interrupted cycle. Inventory comes last and only adds findings; it never changes the
        // cycle.
        cycle = ReconcileJunction(cycle, findings, now);
        cycle = ReconcileSelfUpdate(cycle, findings);
        cycle = ReconcileInterruptedCycle(cycle, findings, now);
        ReconcileInventory(findings);

        foreach (var finding in findings)
        {
            // Only Reported findings log as warnings. Informational ones log as information.
            var level = finding.Action == FindingAction.Reported ? LogLevel.Warning : LogLevel.Information;
            _logger.Log(level, "Reconciliation : {Kind} — {Detail} ({Action}).", finding.Kind, finding.Detail, finding.Action);
        }

        // The state is saved on every run, even with no findings, so a freshly created cycle is
        // persisted too.
        await _stateStore.SaveAsync(cycle, cancellationToken);
        return new ReconciliationReport(cycle, findings);
    }

    /// <summary>
    /// Le toit doit abriter une version dont le service puisse porter le nom : un dossier, l'executable dedans, ce que l'etat et le
    /// SCM attendent des deux.  On ne juge pas ici si cette version est <i>la bonne</i>, seulement si elle est habitable.
    /// </summary>
    private UpdateCycle ReconcileJunction(UpdateCycle cycle, List<Finding> findings, DateTimeOffset now)
    {
        var target = _layout.GetJunctionTarget(_options.CurrentJunction);
        // A junction whose target directory exists is accepted as is. Neither its executable nor
        // its version is checked.
        if (!string.IsNullOrEmpty(target) && Directory.Exists(target))
        {
            return cycle;
        }

        // Only folders with a parsed version and the service executable count. The newest one is
        // only named in the finding and is never pointed to.
        var newest = _layout.ListVersionFolders(_options.InstallsFolder)
            .Where(folder => folder.Version is not null && _layout.HasExecutable(folder, "VeltaTraService.exe"))
            .OrderByDescending(folder => folder.Version!.Value.Parsed)
            .FirstOrDefault();

        var detail = newest is null
            ? $"{_options.CurrentJunction} ne designe rien, et aucune version saine n'est disponible."
            : $"{_options.CurrentJunction} ne designe rien ; la plus recente version saine est {newest.Name}.";
        findings.Add(new Finding(FindingKind.VersionStateDrift, detail, FindingAction.Reported));

        // The junction is not repaired here. Only LastError and the timestamp change, and State is
        // kept.
        return cycle with { LastError = "dangling-junction", LastTransitionUtc = now };
    }

    /// <summary>
    /// Si l'agent annonce en attente un self-update auquel il a survecu (l'<c>ApplyAndStop</c> arrive apres la reponse), la version
    /// qu'il tourne en fait tranche : qu'il porte le nom de la cible et le self-update est termine, sinon il est presume echoue.  La
    /// repartition des <c>ImagePath</c> elle-meme est une restauration d'etat voulu (P2), tranche 4.
    /// </summary>
    private UpdateCycle ReconcileSelfUpdate(UpdateCycle cycle, List<Finding> findings)
    {
        var selfUpdate = cycle.SelfUpdate;
        if (selfUpdate is null)
        {
            return cycle;
        }

        var running = UpdateCycleRunner.AgentVersion;
        // This counts as completed only when both versions parse and SameAs matches. If either
        // version is unreadable, the self-update is reported as not done.
        var completed = VersionIdentity.TryParse(selfUpdate.To, out var to)
            && VersionIdentity.TryParse(running, out var runningVersion)
            && to.SameAs(runningVersion);

        var detail = completed
            ? $"Self-update {selfUpdate.From} → {selfUpdate.To} termine."
            : $"Self-update {selfUpdate.From} → {selfUpdate.To} annonce, mais {running} tourne.";
        findings.Add(new Finding(FindingKind.StaleInFlightMarker, detail,
            completed ? FindingAction.Informational : FindingAction.Reported));

        // SelfUpdate is cleared whatever the outcome, so the same announcement is judged only
        // once. A failed self-update is reported, not retried.
        return cycle with { SelfUpdate = null };
    }

    /// <summary>
    /// Un cycle laisse a mi-chemin : soit il est reporte a la tranche 6 (<c>Switching</c>, <c>RollingBack</c>, ou l'agent a deja
    /// frappe du reseau/du disque de production), soit il ne coute rien et repart ou il s'etait arrete (<c>Verifying</c>,
    /// <c>Installing</c>).  On verifie d'abord que ce qu'il attendait est encore la.
    /// </summary>
    private static UpdateCycle ReconcileInterruptedCycle(UpdateCycle cycle, List<Finding> findings, DateTimeOffset now)
    {
        switch (cycle.State)
        {
            // Switching and RollingBack are left untouched. They are only reported, for later
            // judgment.
            case AgentState.Switching:
            case AgentState.RollingBack:
                findings.Add(new Finding(FindingKind.StaleInFlightMarker,
                    $"L'agent s'est arrete en {cycle.State} : le SCM et l'ImagePath doivent etre juges (tranche 4).",
                    FindingAction.Reported));
                return cycle;

            // This only applies when a package path was recorded and that file is gone. With no
            // recorded path, or with the file present, the cycle resumes as it was.
            case AgentState.Verifying when cycle.DownloadedFile is not null && !File.Exists(cycle.DownloadedFile):
                findings.Add(new Finding(FindingKind.CorruptCacheEntry,
                    "Le paquet a verifier a disparu : retour au telechargement.", FindingAction.Informational));
                return cycle with { State = AgentState.Downloading, DownloadedFile = null, LastTransitionUtc = now };

            case AgentState.Installing when cycle.DownloadedFile is not null && !File.Exists(cycle.DownloadedFile):
                findings.Add(new Finding(FindingKind.CorruptCacheEntry,
                    "Le paquet a installer a disparu : retour au telechargement.", FindingAction.Informational));
                return cycle with { State = AgentState.Downloading, DownloadedFile = null, LastTransitionUtc = now };

            default:
                return cycle;
        }
    }

    /// <summary>
    /// Le quatrieme point de rapprochement (tranche 3.5.3) : le dossier de version sur le disque et le produit enregistre vivent et
    /// meurent ensemble (P3), mais pas forcement dans cet ordre — un dossier sans produit, c'est le build pre-A1 qu'il faut
    /// reclasser ; un produit sans dossier, c'est un repertoire dechire a la main.  On nomme, on ne repare pas : un echec n'arrive
    /// jamais seul (P6), et aucun constat d'ici ne justifie de toucher a l'argent des installs de production.
    /// </summary>
    private void ReconcileInventory(List<Finding> findings)
    {
        // If the upgrade code is unreadable, the inventory check is skipped without any finding or
        // log entry.
        if (!Guid.TryParse(_options.ProductCode.UpgradeCode, out var upgradeCode))
        {
            return;
        }

        var products = _registry.EnumerateFamily(upgradeCode);
        // The list is materialised once and reused by both loops below, so the disk is listed only
        // once.
        var farm = _layout.ListVersionFolders(_options.InstallsFolder)
            .Where(folder => folder.Version is not null && _layout.HasExecutable(folder, "VeltaTraService.exe"))
            .ToList();

        foreach (var folder in farm)
        {
            // A product whose Version does not parse never matches any folder, so it is also
            // reported in the second loop as having no folder.
            var registered = products.Any(product => VersionIdentity.TryParse(product.Version, out var version)
                && version.SameAs(folder.Version!.Value));
            if (!registered)
            {
                findings.Add(new Finding(FindingKind.VersionStateDrift,
                    folder.Name + " : dossier present, aucun produit enregistre (build pre-A1 ?).",
                    FindingAction.Reported));
            }
        }

        foreach (var product in products)
        {
            var folder = farm.Any(folder => folder.Version is VersionIdentity version
                && VersionIdentity.TryParse(product.Version, out var registered)
                && version.SameAs(registered));
            if (!folder)
            {
                findings.Add(new Finding(FindingKind.VersionStateDrift,
                    (product.Version ?? product.ProductCode.ToString("B")) + " : produit enregistre, dossier absent.",
                    FindingAction.Reported));
            }
        }
    }
}
