using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Services;

/// <summary>Repointe la jonction, redemarre le service et le juge.</summary>
/// <remarks>
/// Entre l'arret et le redemarrage, il n'y a plus personne : cette classe
/// fait donc attention a ne laisser ni jonction pendante ni service abandonne.
/// Si le repointage echoue, on revient sur la version precedente et on
/// consigne la raison dans le journal.
/// </remarks>
public sealed class SwitchService
{
    private readonly IInstallLayout layout;
    private readonly IServiceControl serviceControl;
    private readonly IPortProbe portProbe;
    private readonly IActiveRequestsProbe activeRequests;
    private readonly HealthCheckService health;
    private readonly StopPreparationService stopPreparation;
    private readonly ILogger<SwitchService> logger;
    private readonly AgentOptions _options;

    public SwitchService(IInstallLayout layout, IServiceControl serviceControl,
        IPortProbe portProbe, IActiveRequestsProbe activeRequests, HealthCheckService healthCheck,
        StopPreparationService stopPreparation, IOptions<AgentOptions> options, ILogger<SwitchService> logger)
    {
        this.layout = layout;
        this.serviceControl = serviceControl;
        this.portProbe = portProbe;
        this.activeRequests = activeRequests;
        this.health = healthCheck;
        this.stopPreparation = stopPreparation;
        this.logger = logger;
        this._options = options.Value;
    }

    /// <summary>Bascule d'une version a une autre. La precedente doit deja etre installee.</summary>
    public async Task<SwitchOutcome> SwitchAsync(VersionIdentity from, VersionIdentity to, bool isRollback, TimeSpan? stopPreparationBudget, CancellationToken cancellationToken)
    {
        var what = isRollback ? "Retour arriere" : "Bascule";
        logger.LogInformation("{What} {From} → {To} : debut.", what, from.Raw, to.Raw);

        // A rollback always restarts, whatever state the service was in. A normal switch restarts
        // only a service that was running or on its way to running, so a stopped service stays
        // stopped.
        var leaveRunning = isRollback || WasRunning(serviceControl.GetState(_options.Ws100ServiceName));
        if (!leaveRunning)
        {
            logger.LogInformation(
                "{Service} est arrete : bascule sans redemarrage, il restera arrete.",
                _options.Ws100ServiceName);
        }

        var active = await activeRequests.CountAsync(cancellationToken);
        // The count is only logged here; null means it could not be determined.
        logger.LogDebug("Requetes en cours : {Count}.", active?.ToString() ?? "inconnu");

        // Si un budget de preparation est fourni, l'arret passe d'abord par
        // la preparation. Un echec a ce stade tombe en `stop-not-ready` sans
        // toucher a la jonction ni au service.
        if (leaveRunning && stopPreparationBudget is { } budget)
        {
            var preparationOutcome = await stopPreparation.PrepareAsync(
                budget, cancellationToken);
            // Any other preparation outcome goes on to the stop.
            if (preparationOutcome == StopPreparationOutcome.NotReady ||
                preparationOutcome == StopPreparationOutcome.Refused)
                return SwitchOutcome.Failed("stop-not-ready", preparationOutcome.ToString());
        }

        // On a stop timeout the junction and the service are left untouched.
        if (!await serviceControl.StopAsync(_options.Ws100ServiceName, _options.StopTimeout, cancellationToken))
        {
            logger.LogError(
                "{Service} ne s'est pas arrete et n'annonce plus de progression depuis au moins {Timeout} : on ne le force pas.",
                _options.Ws100ServiceName, _options.StopTimeout);
            return SwitchOutcome.Failed("stop-timeout");
        }

        // The port is waited on only when a restart will follow. A null port skips the wait
        // entirely.
        var listeningPort = leaveRunning ? health.ListeningPort() : null;
        bool portHeld;
        try
        {
            portHeld = listeningPort is { } listening &&
                !await portProbe.WaitUntilFreeAsync(listening, _options.PortReleaseTimeout, cancellationToken);
        }
        catch (OperationCanceledException)
        {
            // Nothing has been repointed yet, so restarting here brings back the version that was
            // already in place.
            await RestartAsync(CancellationToken.None);
            throw;
        }
        if (portHeld)
        {
            logger.LogError(
                "Le port {Port} est toujours tenu : retour a {From}.",
                listeningPort, from.Raw);
            // Nothing has been repointed yet, so restarting here brings back the version that was
            // already in place.
            await RestartAsync(CancellationToken.None);
            return SwitchOutcome.Failed("port-held");
        }

        var target = Path.Combine(_options.InstallsFolder, to.Raw);
        try
        {
            // The junction is repointed before the image path is set. The image path goes through
            // the junction rather than a version folder, so it names the same file for every
            // version.
            layout.RepointJunction(_options.CurrentJunction, target, "VeltaTraService.exe");
            serviceControl.SetImagePath(_options.Ws100ServiceName,
                Path.Combine(_options.CurrentJunction, "VeltaTraService.exe"));
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Repointage impossible : retour a {From}.", from.Raw);
            // The junction is put back before any restart so that the restart runs the previous
            // version. This also covers the case where the junction moved but SetImagePath then
            // threw.
            TryRepointBack(from);
            if (leaveRunning)
            {
                await RestartAsync(CancellationToken.None);
            }
            // The failure reason is the same whether or not the junction could be repaired.
            return SwitchOutcome.Failed("dangling-junction", exception.Message);
        }

        if (!leaveRunning)
        {
            // Bascule « au repos » (service arrete, hors retour arriere) :
            // la jonction et le registre sont repointes, on ne demarre pas
            // un service qui etait arrete, et il n'est pas juge.
            logger.LogInformation(
                "{What} {From} → {To} : reussie, service laisse arrete (non juge).",
                what, from.Raw, to.Raw);
            return SwitchOutcome.Ok();
        }

        if (!await serviceControl.StartAsync(_options.Ws100ServiceName, _options.StartTimeout, cancellationToken))
        {
            logger.LogError("{Service} n'a pas demarre en {To}.", _options.Ws100ServiceName, to.Raw);
            // There is no repoint back here: the junction stays on the new version and the caller
            // receives start-timeout.
            return SwitchOutcome.Failed("start-timeout");
        }

        // During a rollback no external-stop check is made, so the health verdict alone decides
        // the outcome.
        var outcome = await JudgeAsync(to, deferOnExternalStop: !isRollback, cancellationToken);
        if (outcome.Succeeded)
            logger.LogInformation("{What} {From} → {To} : reussie.", what, from.Raw, to.Raw);
        return outcome;
    }

    /// <summary>
    /// Juge la version en place, sans repointer ni redemarrer.
    /// Avec <paramref name="deferOnExternalStop"/>, un arret demande pendant
    /// le jugement le suspend au lieu de conclure a l'echec.
    /// </summary>
    public async Task<SwitchOutcome> JudgeAsync(VersionIdentity target, bool deferOnExternalStop, CancellationToken cancellationToken)
    {
        // Un arret demande n'est pas une mauvaise version : pas de retour
        // arriere. Le jugement est suspendu ; on le verifie avant meme
        // d'attendre la sante du service.
        if (deferOnExternalStop) {
            // This runs before the health wait, so a stop that already happened never counts
            // against the version.
            var pending = StoppedBySomeone();
            if (pending is not null)
                return pending;
        }

        var verdict = await health.WaitHealthyAsync(target.Raw, cancellationToken);
        if (verdict.IsHealthy)
        {
            return SwitchOutcome.Ok();
        }
        // Un verdict qui ne tranche pas ne vaut pas un retour arriere : on
        // laisse la version en place et on le dit.
        if (verdict.Outcome == HealthOutcome.NotJudged)
        {
            logger.LogWarning("{To} laissee en place sans jugement : {Detail}.", target.Raw, verdict.Detail);
            // An undecided verdict counts as success, so the caller sees no failure for this
            // version.
            return SwitchOutcome.Ok();
        }
        // Un arret demande peut aussi survenir pendant l'attente : on le
        // reverifie avant de conclure a l'echec.
        if (deferOnExternalStop && StoppedBySomeone() is { } stoppedAfter)
            return stoppedAfter;
        // Every unhealthy verdict other than WrongVersion is reported as health-failed.
        var reason = verdict.Outcome == HealthOutcome.WrongVersion ? "health-wrong-version" : "health-failed";
        logger.LogError(
            "Verdict sur {To} : service demarre mais {Outcome} ({Actual}).",
            target.Raw, verdict.Outcome, verdict.ActualVersion ?? verdict.Detail);
        return SwitchOutcome.Failed(reason, verdict.ActualVersion ?? verdict.Detail);
    }

    private SwitchOutcome? StoppedBySomeone()
    {
        // Only a requested stop suspends the judgment. Any other cause returns null and lets the
        // health verdict stand.
        if (serviceControl.GetStopCause(_options.Ws100ServiceName) is not ServiceStopCause.Requested)
            return null;
        logger.LogWarning(
            "{Service} a ete arrete sur demande : aucun retour arriere, on jugera quand il sera relance.",
            _options.Ws100ServiceName);
        return SwitchOutcome.Failed("stopped-externally", "service arrete sur demande pendant le jugement");
    }

    /// <summary>
    /// Le service « tourne » : en marche, ou en train de demarrer. Un
    /// demarrage en cours compte — si on ne le redemarrait pas alors qu'il
    /// etait sur la voie de tourner, la bascule laisserait un service
    /// arrete a la place de celui qui demarrait.
    /// </summary>
    private static bool WasRunning(ServiceState state)
        => state is ServiceState.StartPending
            or ServiceState.Running
            or ServiceState.ContinuePending
            or ServiceState.PausePending;

    private async Task RestartAsync(CancellationToken cancellationToken)
    {
        // A failed restart is only logged, and the caller's failure reason stays the same.
        if (!await serviceControl.StartAsync(_options.Ws100ServiceName, _options.StartTimeout, cancellationToken))
            logger.LogCritical("{Service} n'a pas pu etre relance apres un abandon de bascule.", _options.Ws100ServiceName);
    }

    private void TryRepointBack(VersionIdentity from)
    {
        try
        {
            layout.RepointJunction(_options.CurrentJunction, Path.Combine(_options.InstallsFolder, from.Raw), "VeltaTraService.exe");
        }
        catch (Exception exception)
        {
            // The exception is swallowed so that the caller still returns the original repoint
            // failure.
            logger.LogCritical(exception, "La jonction ne designe plus rien d'utilisable et n'a pas pu etre reparee : intervention requise.");
        }
    }
}
