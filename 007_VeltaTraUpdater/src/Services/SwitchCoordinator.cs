/*
 * Moves an update cycle from a staged version to a running one. AwaitWindow parks a staged cycle
 * in WaitingForWindow. TrySwitchAsync switches only when the conditions yield a stop-preparation
 * budget. ReJudgeAsync re-checks a cycle left in HealthChecking. Every state change returns a new
 * UpdateCycle, mostly via UpdateStateMachine transitions, falling back to the input cycle when a
 * transition carries no cycle. A failed switch either returns to waiting, defers, or goes through
 * RollBackAsync, which switches back to the previous version or ends in rollback-failed.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;
namespace VeltaTra.Updater.Services;
public sealed class SwitchCoordinator
{
    private readonly AgentOptions _options;
    private readonly SwitchService _switchService;
    private readonly TimeProvider _time;
    private readonly ILogger<SwitchCoordinator> _log;
    public SwitchCoordinator(SwitchService switchService,
        IOptions<AgentOptions> options,
        TimeProvider timeProvider,
        ILogger<SwitchCoordinator> logger)
    {
        _switchService = switchService;
        _time = timeProvider;
        _log = logger;
        _options = options.Value;
    }
    public UpdateCycle AwaitWindow(UpdateCycle cycle)
    {
        switch (cycle.State)
        {
            case AgentState.Staged:
            case AgentState.AwaitingSwitchRequest:
                _log.LogInformation("Version {Version} posee : bascule dans la fenetre de maintenance.",
                    cycle.Target?.Version);
                // The ?? keeps the input cycle when the transition result carries no cycle.
                return UpdateStateMachine.OnWaitingForWindow(cycle, _time.GetUtcNow()).Cycle ?? cycle;
            default:
                return cycle;
        }
    }
    public async Task<UpdateCycle> TrySwitchAsync(UpdateCycle cycle, SwitchConditions? conditions,
        CancellationToken cancellationToken)
    {
        if (cycle.State != AgentState.WaitingForWindow || cycle.Target is null)
            return cycle;
        if (conditions is null)
            return cycle;
        // A null budget means the window is closed, so the cycle stays in WaitingForWindow for a
        // later call.
        TimeSpan? budget = PreparationBudget(conditions);
        if (budget is null)
            return cycle; // la fenetre n'est pas ouverte, on reste a l'attente
        return await SwitchAsync(cycle, budget.Value, cancellationToken);
    }
    private TimeSpan? PreparationBudget(SwitchConditions conditions)
    {
        if (conditions.IsUrgent)
        {
            _log.LogInformation("Cible urgente : la fenetre de maintenance est ignoree.");
            // Urgent targets skip window evaluation entirely and get the maximum budget.
            return StopPreparationBudget.Maximum;
        }
        // A missing window only adds a warning; Evaluate still receives the null window.
        if (conditions.Window is null)
        {
            _log.LogWarning("Reponse sans fenetre de maintenance : fenetre par defaut {Start}-{End}, heure de la machine.",
                MaintenanceWindowPolicy.DefaultWindow.Start, MaintenanceWindowPolicy.DefaultWindow.End);
        }
        DateTimeOffset now = _time.GetUtcNow();
        WindowVerdict verdict = MaintenanceWindowPolicy.Evaluate(conditions.Window, now, TimeZoneInfo.Local);
        TimeSpan? budget = StopPreparationBudget.For(verdict, isUrgent: false);
        // Closed-window results log at Debug and open ones at Information.
        _log.Log(budget is null ? LogLevel.Debug : LogLevel.Information,
            "Fenetre de maintenance : {State} (reste {Remaining}, ouvre dans {OpensIn}), preparation de l'arret : {Budget}.",
            verdict.State, verdict.Remaining, verdict.OpensIn, budget);
        return budget;
    }
    private async Task<UpdateCycle> SwitchAsync(UpdateCycle cycle, TimeSpan stopPreparationBudget,
        CancellationToken cancellationToken)
    {
        DateTimeOffset now = _time.GetUtcNow();
        // An unreadable target fails the cycle at once, before any transition or service call.
        if (!VersionIdentity.TryParse(cycle.Target!.Version, out VersionIdentity target))
            return cycle with { State = AgentState.Failed, LastError = "invalid-request", LastTransitionUtc = now };
        // Switching still goes ahead; previous keeps whatever TryParse left, and RollBackAsync
        // treats an empty or null Raw as having nowhere to return.
        if (!VersionIdentity.TryParse(cycle.Previous?.Version, out VersionIdentity previous))
            _log.LogWarning("Aucune version precedente lisible : cette bascule sera sans retour.");
        Transition start = UpdateStateMachine.OnSwitchStarted(cycle, now);
        // A refused start leaves the cycle untouched.
        if (!start.Accepted)
            return cycle;
        cycle = start.Cycle;
        SwitchOutcome outcome = await _switchService.SwitchAsync(previous, target, isRollback: false, stopPreparationBudget, cancellationToken);
        if (outcome.Succeeded)
        {
            // Switched is applied before Healthy, so the second transition sees the cycle the
            // first one produced.
            cycle = UpdateStateMachine.OnSwitched(cycle, _time.GetUtcNow()).Cycle ?? cycle;
            return UpdateStateMachine.OnHealthy(cycle, _time.GetUtcNow()).Cycle ?? cycle;
        }
        // These errors come before any change, so the cycle goes straight back to WaitingForWindow
        // with the error recorded, bypassing the state machine.
        if (outcome.Error is "stop-not-ready" or "stop-timeout" or "port-held")
        {
            _log.LogWarning("Bascule abandonnee avant tout changement ({Error}).", outcome.Error);
            return cycle with { State = AgentState.WaitingForWindow, LastError = outcome.Error,
                LastTransitionUtc = _time.GetUtcNow() };
        }
    
        if (outcome.Error == "stopped-externally")
            return Defer(cycle, outcome); // le service a ete arrete a la main -> on laisse en suspens
        // Every other error, including a null one, triggers a rollback.
        return await RollBackAsync(cycle, previous, target, outcome, cancellationToken);
    }
    public async Task<UpdateCycle> ReJudgeAsync(UpdateCycle cycle, CancellationToken cancellationToken)
    {
        // Only a HealthChecking cycle with a readable target is re-judged; anything else is
        // returned as is.
        if (cycle.State != AgentState.HealthChecking || cycle.Target is null ||
            !VersionIdentity.TryParse(cycle.Target.Version, out VersionIdentity target))
            return cycle; // rien en suspens ou version invalide, ne touchons à rien pour l'instant
        // With deferOnExternalStop set, a manually stopped service can come back as
        // stopped-externally, which leaves the cycle waiting below.
        SwitchOutcome outcome = await _switchService.JudgeAsync(target, deferOnExternalStop: true, cancellationToken);
        if (outcome.Succeeded)
        {
            _log.LogInformation("{Target} est relance et sain : la bascule en suspens est confirmee.", target.Raw);
            return UpdateStateMachine.OnHealthy(cycle, _time.GetUtcNow()).Cycle ?? cycle;
        }
        if (outcome.Error == "stopped-externally")
        {
            _log.LogDebug("{Target} est toujours arrete sur demande : on attend encore.", target.Raw);
            return cycle;
        }
        // The parse result is ignored, so an unreadable previous reaches RollBackAsync and ends in
        // rollback-failed.
        VersionIdentity.TryParse(cycle.Previous?.Version, out VersionIdentity previous);
        return await RollBackAsync(cycle, previous, target, outcome, cancellationToken);
    }
    private UpdateCycle Defer(UpdateCycle cycle, SwitchOutcome outcome)
    {
        DateTimeOffset now = _time.GetUtcNow();
        _log.LogWarning("Bascule faite mais non jugee : {Detail}. La version precedente reste sur le disque.",
            outcome.Detail ?? outcome.Error);
        // The cycle is advanced to switched but not marked healthy, and the error is kept on it.
        cycle = UpdateStateMachine.OnSwitched(cycle, now).Cycle ?? cycle;
        return cycle with { LastError = outcome.Error, LastTransitionUtc = now };
    }
    private async Task<UpdateCycle> RollBackAsync(UpdateCycle cycle, VersionIdentity previous,
        VersionIdentity target, SwitchOutcome outcome, CancellationToken cancellationToken)
    {
        // A null error is recorded as health-failed.
        Transition entered = UpdateStateMachine.OnUnhealthy(cycle, outcome.Error ?? "health-failed", _time.GetUtcNow());
        if (!entered.Accepted)
        {
            _log.LogError("Retour arriere refuse ({Reason}) : la machine reste sur {Target}.",
                entered.RefusalReason, target.Raw);
            // A refused rollback marks the cycle Failed while the target stays installed.
            return cycle with { State = AgentState.Failed, LastError = outcome.Error, LastTransitionUtc = _time.GetUtcNow() };
        }
        cycle = entered.Cycle;
        if (string.IsNullOrEmpty(previous.Raw))
        {
            _log.LogCritical("Aucune version ou revenir : intervention humaine requise.");
            return UpdateStateMachine.OnRollbackFailed(cycle, _time.GetUtcNow()).Cycle ?? cycle;
        }
        // Roles are reversed: the target is replaced by the previous version, with no
        // stop-preparation budget.
        SwitchOutcome rolledBack = await _switchService.SwitchAsync(target, previous, isRollback: true, stopPreparationBudget: null, cancellationToken: cancellationToken);
        if (rolledBack.Succeeded)
        {
            _log.LogWarning("Retour arriere sur {Previous} reussi.", previous.Raw);
            return UpdateStateMachine.OnRolledBack(cycle, _time.GetUtcNow()).Cycle ?? cycle;
        }
        _log.LogCritical("Retour arriere sur {Previous} EN ECHEC ({Error}) : l'agent ne touche plus a rien.",
            previous.Raw, rolledBack.Error);
        return UpdateStateMachine.OnRollbackFailed(cycle, _time.GetUtcNow()).Cycle ?? cycle;
    }
}
