using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Contracts.V1;
using VeltaTra.Updater.Domain;
using VeltaTra.Updater.Infrastructure.Distribution;

namespace VeltaTra.Updater.Services;

/// <summary>
/// La boucle de l'agent : rapprochement au demarrage, puis a chaque passage : cloture du cycle
/// fini, self-update, rejugement en suspens, verification aupres de l'API, telechargement,
/// verification, installation, bascule dans la fenetre, purge, et attente selon l'API.
/// </summary>
public sealed class UpdateCycleRunner : BackgroundService
{
    /// <summary>Version de l'agent qui tourne.</summary>
    public static string AgentVersion { get; } =
        typeof(UpdateCycleRunner).Assembly.GetName().Version?.ToString() ?? "0.0.0.0";

    private readonly ReconciliationService _reconciliation;
    private readonly SelfUpdateService _selfUpdate;
    private readonly DistributionClient _distribution;
    private readonly VerificationService _verification;
    private readonly InstallService _install;
    private readonly SwitchCoordinator _switch;
    private readonly PurgeService _purge;
    private readonly IInstalledVersionReader _installedVersion;
    private readonly ISageVersionReader _sageVersion;
    private readonly IStateStore _stateStore;
    private readonly AgentOptions _options;
    private readonly TimeProvider _time;
    private readonly ILogger<UpdateCycleRunner> _logger;
    private int _checkFailures;

    public UpdateCycleRunner(ReconciliationService reconciliation, SelfUpdateService selfUpdate,
        DistributionClient distribution, VerificationService verification, InstallService install,
        SwitchCoordinator switchCoordinator, PurgeService purge, IInstalledVersionReader installedVersion,
        ISageVersionReader sageVersion, IStateStore stateStore, IOptions<AgentOptions> options,
        TimeProvider timeProvider, ILogger<UpdateCycleRunner> logger)
    {
        _reconciliation = reconciliation;
        _selfUpdate = selfUpdate;
        _distribution = distribution;
        _verification = verification;
        _install = install;
        _switch = switchCoordinator;
        _purge = purge;
        _installedVersion = installedVersion;
        _sageVersion = sageVersion;
        _stateStore = stateStore;
        _options = options.Value;
        _time = timeProvider;
        _logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        var cycle = (await _reconciliation.RunAsync(stoppingToken)).Corrected;
        await Task.Delay(_options.FirstPollDelay, _time, stoppingToken);
        while (!stoppingToken.IsCancellationRequested)
        {
            var (next, advice) = await TickAsync(cycle, stoppingToken);
            cycle = next;
            _logger.LogInformation("Etat {State} ; prochain passage dans {Delay}.", cycle.State, advice.NextDelay);
            await Task.Delay(advice.NextDelay, _time, stoppingToken);
        }
    }

    /// <summary>Un passage de la boucle ; rend le cycle et le delai avant le suivant.</summary>
    public async Task<(UpdateCycle Cycle, TickAdvice Advice)> TickAsync(UpdateCycle cycle, CancellationToken cancellationToken)
    {
        // Un cycle fini (Committed, RolledBack, Failed) est clos avant toute nouvelle offre.
        cycle = UpdateStateMachine.OnCycleClosed(cycle, _time.GetUtcNow()).Cycle ?? cycle;
        cycle = await _selfUpdate.MaybeApplyAsync(cycle, cancellationToken);
        cycle = await _switch.ReJudgeAsync(cycle, cancellationToken);

        var check = await _distribution.CheckAsync(_installedVersion.Read()?.Effective, cancellationToken);
        if (check.Outcome != DistributionOutcome.Ok || check.Response is null)
        {
            _checkFailures++;
            _logger.LogWarning("API de distribution : {Outcome} {Code}.", check.Outcome, check.Problem?.Code);
            await _stateStore.SaveAsync(cycle, cancellationToken);
            return (cycle, new TickAdvice(
                BackoffPolicy.Next(_checkFailures, check.RetryAfter, _options.DefaultPollInterval), check.Outcome.ToString()));
        }
        _checkFailures = 0;
        var response = check.Response;
        var now = _time.GetUtcNow();

        if (response.Flags.Excluded)
        {
            cycle = UpdateStateMachine.OnDeclaredState(cycle, AgentState.Excluded, now).Cycle ?? cycle;
        }
        else if (response.UpdateAvailable && response.Target is { } offered)
        {
            if ((offered.MinSageVersion is not null || offered.MaxSageVersion is not null)
                && VersionIdentity.TryParse(_sageVersion.Read(), out var sage)
                && !sage.IsWithin(offered.MinSageVersion, offered.MaxSageVersion))
            {
                cycle = UpdateStateMachine.OnDeclaredState(cycle, AgentState.SageIncompatible, now).Cycle ?? cycle;
            }
            else
            {
                var transition = UpdateStateMachine.OnUpdateAvailable(cycle, offered, response.ManifestRevision,
                    response.Flags.KillSwitch, now);
                if (transition.Accepted)
                    cycle = transition.Cycle!;
                else
                    _logger.LogInformation("Offre {Version} non prise : {Reason}.", offered.Version, transition.RefusalReason);
            }
        }
        else if (cycle.State is AgentState.Excluded or AgentState.SageIncompatible)
        {
            cycle = UpdateStateMachine.OnDeclaredState(cycle, AgentState.Idle, now).Cycle ?? cycle;
        }

        TimeSpan? retry = null;
        if (cycle.State == AgentState.Downloading && response.Target is { } target
            && target.Version == cycle.Target?.Version)
        {
            (cycle, retry) = await DownloadAsync(cycle, target, cancellationToken);
        }
        // L'etat est ecrit apres chaque etape : le rapprochement repart de la derniere ecrite.
        await _stateStore.SaveAsync(cycle, cancellationToken);
        cycle = await _verification.RunAsync(cycle, cancellationToken);
        await _stateStore.SaveAsync(cycle, cancellationToken);
        cycle = await _install.RunAsync(cycle, cancellationToken);
        cycle = _switch.AwaitWindow(cycle);
        await _stateStore.SaveAsync(cycle, cancellationToken);
        cycle = await _switch.TrySwitchAsync(cycle,
            new SwitchConditions(response.MaintenanceWindow, response.Flags.Urgent), cancellationToken);
        await _stateStore.SaveAsync(cycle, cancellationToken);

        if (response.Flags.PurgeVersions.Count > 0)
            await PurgeAsync(cycle, response.Flags.PurgeVersions, cancellationToken);

        var atRest = cycle.State is AgentState.Idle or AgentState.Committed or AgentState.RolledBack
            or AgentState.Failed or AgentState.Excluded or AgentState.SageIncompatible;
        var seconds = atRest ? response.Polling.IntervalSeconds : response.Polling.ActiveIntervalSeconds;
        var delay = retry ?? TimeSpan.FromSeconds(seconds + Random.Shared.Next(0, Math.Max(0, response.Polling.JitterSeconds) + 1));
        return (cycle, new TickAdvice(delay, cycle.LastError));
    }

    private async Task<(UpdateCycle, TimeSpan?)> DownloadAsync(UpdateCycle cycle, UpdateTarget target,
        CancellationToken cancellationToken)
    {
        var path = Path.Combine(_options.DownloadsFolder, $"VeltaTra-{target.Version}.msi");
        var result = await _distribution.DownloadAsync(target, path, cancellationToken);
        var now = _time.GetUtcNow();
        if (result.Outcome == DistributionOutcome.Ok)
            return (UpdateStateMachine.OnDownloaded(cycle, path, now).Cycle ?? cycle, null);

        _logger.LogWarning("Telechargement de {Version} en echec : {Outcome} {Detail}.", target.Version, result.Outcome, result.Detail);
        var failed = UpdateStateMachine.OnDownloadAttemptFailed(cycle, _options.DownloadAttemptsPerRevision, now).Cycle ?? cycle;
        return (failed, BackoffPolicy.Next(failed.Attempts.Download, result.RetryAfter, _options.DefaultPollInterval));
    }

    private async Task PurgeAsync(UpdateCycle cycle, IReadOnlyList<string> requested, CancellationToken cancellationToken)
    {
        VersionIdentity? current = VersionIdentity.TryParse(_installedVersion.Read()?.Effective, out var live) ? live : null;
        VersionIdentity? previous = VersionIdentity.TryParse(cycle.Previous?.Version, out var kept) ? kept : null;
        // L'agent ne s'execute depuis installs\<version> que s'il y est depose avec WS100.
        var agentFolder = Path.GetFullPath(AppContext.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar);
        VersionIdentity? carrier = string.Equals(Path.GetDirectoryName(agentFolder), Path.GetFullPath(_options.InstallsFolder),
                StringComparison.OrdinalIgnoreCase)
            && VersionIdentity.TryParse(Path.GetFileName(agentFolder), out var carrying) ? carrying : null;
        await _purge.RunAsync(current, previous, carrier, requested, cancellationToken);
    }
}
