using Microsoft.Extensions.Logging;
using VeltaTra.Updater.Abstractions;
using VeltaTra.Updater.Domain;

namespace VeltaTra.Updater.Services;

/// <summary>
/// Le self-update de l'agent : quand une version plus recente de lui-meme se trouve sur le disque, l'agent se retire et ouvre la
/// porte au pere (P5, seul chemin sur).
/// </summary>
public sealed class SelfUpdateService
{
    private readonly IAgentSelfUpdater _selfUpdater;
    private readonly IStateStore _stateStore;
    private readonly TimeProvider _timeProvider;
    private readonly ILogger<SelfUpdateService> _logger;

    /// <summary>Compose le service.</summary>
    public SelfUpdateService(IAgentSelfUpdater selfUpdater, IStateStore stateStore, TimeProvider timeProvider,
        ILogger<SelfUpdateService> logger)
    {
        _selfUpdater = selfUpdater;
        _stateStore = stateStore;
        _timeProvider = timeProvider;
        _logger = logger;
    }

    /// <summary>
    /// Repare le pointeur et, si l'etat le permet et qu'une version plus recente existe, prend le self-update.  Retourne le cycle a
    /// mener (inchange sauf si un self-update vient d'aboutir).
    /// </summary>
    public async Task<UpdateCycle> MaybeApplyAsync(UpdateCycle cycle, CancellationToken cancellationToken)
    {
        var isLiveIdentity = VersionIdentity.TryParse(UpdateCycleRunner.AgentVersion, out var running);
        // The junction is repaired on every call: before the state check, and even when the
        // running version is unreadable, in which case running holds its default value.
        RepairJunction(running);

        // Outside the at-rest states, a running cycle is never interrupted by a self-update.
        if (!AtRest(cycle.State))
        {
            return cycle;
        }

        if (!isLiveIdentity)
        {
            _logger.LogWarning("Version de l'agent illisible : aucun self-update n'est tente.");
            return cycle;
        }

        var newer = _selfUpdater.FindNewerThan(running);
        if (newer is null)
        {
            return cycle;
        }

        _logger.LogWarning("Agent {Running} : la version {Newer} est presente sur le disque. Self-update.", running.Raw, newer.Version.Raw);

        // Etat ecrit AVANT le pivot du pointeur (le rapprochement juge sur le disque, L6), mais apres le repli du pointeur qui le
        // precede — nul n'ecrit un etat qui nommerait un pointeur encore mobile.  Ce qui suit rend la main au pere : l'arret de
        // l'agent n'est jamais un echec (P5), l'etat ecrit dira « self-update termine » et le pere reprendra seul.
        var next = (cycle with { LastError = null, LastTransitionUtc = _timeProvider.GetUtcNow() }) with { SelfUpdate = new SelfUpdateInfo { From = running.Raw, To = newer.Version.Raw } };
        // The state is saved before ApplyAndStopAsync, because the agent may stop during that
        // call. The next start then finds SelfUpdate and reconciles it.
        await _stateStore.SaveAsync(next, cancellationToken);
        await _selfUpdater.ApplyAndStopAsync(newer, cancellationToken);
        // next is only returned when ApplyAndStopAsync comes back without stopping the process.
        return next;
    }

    /// <summary>Repare le toit avant tout : c'est ce qui empeche le pere de hisser un executable que rien ne sert.</summary>
    private void RepairJunction(VersionIdentity running)
    {
        try
        {
            // A failed repair is logged and swallowed, so it never blocks the rest of the cycle.
            _selfUpdater.RepairJunction(running);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Could not repair updater\\current.");
        }
    }

    /// <summary>Au repos : inactif ou echec (prudent, L1/P2).</summary>
    private static bool AtRest(AgentState state) =>
        state is AgentState.Idle or AgentState.Failed;
}
