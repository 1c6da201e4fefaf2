using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Configuration;

namespace VeltaTra.Updater.Services;

/// <summary>La preparation de l'arret a aboutit comme elle pouvait : le demandeur prend le verdict cote service, pas cote agent.</summary>
public enum StopPreparationOutcome
{
    /// <summary>Le service dit qu'il est pret, ou n'est plus demarre.</summary>
    Ready,

    /// <summary>Le service voit son operation au-dela du plafond, ou refuse d'annuler : la bascule devient un renvoi, rien n'a bouge.</summary>
    NotReady,

    /// <summary>Le service est trop vieux pour offrir l'arret prepare : a lui seul, ce n'est pas un echec (P5).</summary>
    NotOffered,

    /// <summary>Le service a refuse la <b>demande</b> d'arret prepare (pas l'annulation) : le chemin legacy prend le relais.</summary>
    Refused,
}

/// <summary>
/// La preparation de l'arret de l'agent (spec §D.5.4) : tenir le service en etat de devenir Stopped, attendre que celui-ci dise
/// <i>maintenant</i>, annuler si le temps manque.  L'agent n'a pas son mot : qu'<c>VeltaTraService</c> finisse sa file ou
/// s'arrete n'est plus l'affaire de l'<c>ImagePath</c>, seul sort vu de l'agent, le verdict. 
/// </summary>
/// <remarks>
/// Le canal est compte dans le budget <b>global</b>, pas pose en surplus (P4 : « L'arret de l'agent n'est jamais un echec »).  Delai
/// et attente sont nommes : ce sont des chiffres que personne ne devrait avoir lus dans un bloc local.
/// </remarks>
public sealed class StopPreparationService
{
    /// <summary>Intervalle entre deux lectures du verrou : une seconde, assez peu pour compter, assez pour finir tot.</summary>
    internal static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(1);

    /// <summary>Commande de service demandant la preparation de l'arret.</summary>
    private const int PrepareStopCommand = 202;

    /// <summary>Commande de service annulant la preparation de l'arret.</summary>
    private const int CancelPrepareStopCommand = 201;

    private readonly ISafeStopChannel _channel;
    private readonly IServiceControl _serviceControl;
    private readonly AgentOptions _options;
    private readonly TimeProvider _timeProvider;
    private readonly ILogger<StopPreparationService> _logger;

    /// <summary>Compose le service.</summary>
    public StopPreparationService(ISafeStopChannel channel, IServiceControl serviceControl, IOptions<AgentOptions> options,
        TimeProvider timeProvider, ILogger<StopPreparationService> logger)
    {
        _channel = channel;
        _serviceControl = serviceControl;
        _options = options.Value;
        _timeProvider = timeProvider;
        _logger = logger;
    }

    /// <summary>
    /// Demande l'arret prepare et attend le verdict, jusqu'a <paramref name="budget"/> (spec §4.4 : le delai vient du budget
    /// d'orchestration, pas de l'agent).  Tout ce chemin est synchrone au fond (P/Win32) : il tourne dans un task pour que
    /// le demandeur ne bloque rien.  Retourne apres moins si le service n'est plus demarre (arrete par tout autre moyen : le
    /// contournement s'applique tout seul) ou si l'agent doit s'arreter.
    /// </summary>
    public async Task<StopPreparationOutcome> PrepareAsync(TimeSpan budget, CancellationToken cancellationToken)
    {
        // A zero or negative budget throws before any command is sent.
        ArgumentOutOfRangeException.ThrowIfLessThanOrEqual(budget, TimeSpan.Zero);
        // CancellationToken.None makes the work always start. Cancellation is observed inside the
        // loop instead, so the cancel command is sent before the exception is thrown.
        return await Task.Run(() => Prepare(budget, cancellationToken), CancellationToken.None);
    }

    /// <summary>Le verdict, synchrone : le moment du verrou, la demande, l'attente, et l'annulation en cas de depassement.</summary>
    private StopPreparationOutcome Prepare(TimeSpan budget, CancellationToken cancellationToken)
    {
        // The using disposes the signal on every exit path. A null signal means the service offers
        // no prepared stop, and no command is sent.
        using var readyToStop = _channel.TryOpenReadyToStop();
        if (readyToStop is null)
        {
            _logger.LogInformation("{Service} n'offre pas d'arret prepare (version sans arret sur) : arret Windows direct.",
                _options.Ws100ServiceName);
            return StopPreparationOutcome.NotOffered;
        }

        // On refusal nothing was prepared, so no cancel command follows.
        if (!_channel.TrySendCommand(_options.Ws100ServiceName, PrepareStopCommand))
        {
            _logger.LogError("{Service} : commande de preparation de l'arret refusee par le gestionnaire de services. Rien n'a bouge.",
                _options.Ws100ServiceName);
            return StopPreparationOutcome.Refused;
        }

        _logger.LogInformation("{Service} : arret prepare, attente de l'operation en cours (au plus {Budget}).",
            _options.Ws100ServiceName, budget);

        return WaitUntilReady(readyToStop, budget, cancellationToken);
    }

    /// <summary>
    /// Attend le jalon du service, jusqu'a son delai, un arret de l'agent ou un arret du service par tout autre moyen (le renvoi du
    /// pere sur P2 en fait partie : le service refuse ses propres arrets jusqu'a ce qu'il serve).  A la sortie d'echec, l'annulation
    /// est tentee — sans elle, le gestionnaire de services reste barre jusqu'a la fin de l'operation puis 60 s (Af4.5).
    /// </summary>
    private StopPreparationOutcome WaitUntilReady(IReadyToStopSignal readyToStop, TimeSpan budget,
        CancellationToken cancellationToken)
    {
        // The deadline comes from TimeProvider, so a substituted clock controls when the wait
        // ends. The wait itself still uses real time.
        var deadline = _timeProvider.GetUtcNow() + budget;

        // The do-while runs at least one poll, even when the budget is shorter than PollInterval.
        // Each pass waits up to 1 s plus a state query, so the return can overshoot the deadline
        // by about one pass. For example, a 30 s budget gives roughly 30 polls.
        do
        {
            // Contrat §D.5.6 : l'agent <i>regarde</i> le jalon, il ne <i>prend</i> pas l'evenement nomme — c'est le service qui en est
            // proprietaire et le libere en partant.  Poll nu.
            if (readyToStop.Wait(PollInterval))
            {
                _logger.LogInformation("{Service} est pret a s'arreter.", _options.Ws100ServiceName);
                return StopPreparationOutcome.Ready;
            }

            var state = _serviceControl.GetState(_options.Ws100ServiceName);
            // Any state other than Running counts as Ready, including stop pending and unknown
            // states.
            if (state != ServiceState.Running)
            {
                _logger.LogInformation("{Service} n'est plus demarre ({State}) pendant la preparation : la bascule continue.",
                    _options.Ws100ServiceName, state);
                return StopPreparationOutcome.Ready;
            }

            // Cancellation is only noticed between polls, after the wait and the state check. The
            // prepared stop is cancelled first, then OperationCanceledException is thrown.
            if (cancellationToken.IsCancellationRequested)
            {
                Cancel("l'agent s'arrete");
                cancellationToken.ThrowIfCancellationRequested();
            }
        } while (_timeProvider.GetUtcNow() < deadline);

        // On timeout, the prepared stop is cancelled, and NotReady tells the caller to defer the
        // switch.
        Cancel($"pas pret au bout de {budget}");
        return StopPreparationOutcome.NotReady;
    }

    /// <summary>Annule l'arret prepare : la file du service reprend, le service redevient arretable.  Refus = incident, le trace est explicite.</summary>
    private void Cancel(string reason)
    {
        // The result of the cancel is only logged. The outcome returned by the caller is the same
        // whether the cancel was accepted or refused.
        var accepted = _channel.TrySendCommand(_options.Ws100ServiceName, CancelPrepareStopCommand);
        if (accepted)
        {
            _logger.LogWarning("{Service} : arret prepare annule ({Reason}). Le service continue, rien n'a bouge.",
                _options.Ws100ServiceName, reason);
        }
        else
        {
            _logger.LogError("{Service} : annulation de l'arret prepare refusee ({Reason}). Le service refuse les appels jusqu'a la fin de son operation, puis 60 s.",
                _options.Ws100ServiceName, reason);
        }
    }
}
