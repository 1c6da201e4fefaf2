using VeltaTra.Updater.Contracts.V1;

namespace VeltaTra.Updater.Domain;

/// <summary>
/// The bounded history carried in the agent status contract: the ten most
/// recent (state, error) steps, oldest first, so a fleet dashboard
/// can show the path an agent took to get where it is without every transition
/// being uploaded individually.
/// </summary>
/// <remarks>
/// Appending lives here — not folded into the state store — because
/// it is a domain rule with no I/O involved.
/// </remarks>
public static class StateHistory
{
    /// <summary>Ten is the contract's stated bound.</summary>
    public const int Capacity = 10;

    /// <summary>
    /// <paramref name="history"/> with one new terminal step added, bounded to
    /// <see cref="Capacity"/> and unchanged when the step is an immediate
    /// repeat of the last one recorded.
    /// </summary>
    /// <remarks>
    /// An immediate repeat is not recorded, so an agent that keeps failing the
    /// same way does not crowd the other, more informative states out of the
    /// window.
    /// </remarks>
    public static IReadOnlyList<AgentStateHistoryEntry> Append(
        IReadOnlyList<AgentStateHistoryEntry> history,
        UpdateCycle cycle,
        DateTimeOffset nowUtc)
    {
        // A null history starts empty.
        IReadOnlyList<AgentStateHistoryEntry> current =
            history ?? Array.Empty<AgentStateHistoryEntry>();

        string contractState = StateProjection.ToContractState(cycle.State);

        // Compares the projected contract word, not the local state, so Downloading then
        // Installing with the same error count as a repeat.
        if (current.Count > 0
            && current[current.Count - 1].State == contractState
            && current[current.Count - 1].Error == cycle.LastError)
        {
            return current;
        }

        AgentStateHistoryEntry entry = new()
        {
            AtUtc = nowUtc,
            State = contractState,
            Error = cycle.LastError
        };

        if (current.Count < Capacity)
        {
            return [.. current, entry];
        }

        List<AgentStateHistoryEntry> bounded = new(Capacity);
        // With a full window of ten, this skips 10 - 10 + 1 = 1 and keeps the newest nine plus the
        // new entry. A longer incoming list is trimmed to ten the same way.
        bounded.AddRange(current.Skip(current.Count - Capacity + 1));
        bounded.Add(entry);
        return bounded;
    }
}
